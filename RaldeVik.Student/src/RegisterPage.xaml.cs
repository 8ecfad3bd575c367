/*
 * A page built from compiled XAML, shown without the navigation bar when pushed inside a
 * NavigationPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : ContentPage
    {
        public RegisterPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
