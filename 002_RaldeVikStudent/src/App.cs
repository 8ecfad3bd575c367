using System;
using FreshMvvm;
using RaldeVik.Shared;
using RaldeVik.Shared.Service;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    public class App : RaldeVikApp
    {
        /// <summary>
        /// True when the app comes back to the front, false when it goes to the background.
        /// </summary>
        public event Action<bool> StateChanged;

        public App()
        {
            FreshPageModelResolver.PageModelMapper = new PageModelMapper();
            MainPage = new FreshNavigationContainer(ResolvePage<LoginViewModel>(null));
        }

        /// <summary>
        /// Resolves a page model's page with CoreMethods that can show popup pages.
        /// </summary>
        static Page ResolvePage<T>(object data) where T : FreshBasePageModel
        {
            var page = FreshPageModelResolver.ResolvePageModel<T>(data);
            var pageModel = page.GetModel();
            pageModel.CoreMethods = new PopupablePageModelCoreMethods(page, pageModel);
            return page;
        }

        public void LoadAbacusPage()
        {
        }

        public override void Relogin(string message, bool kickedOut)
        {
        }

        protected override void OnSleep()
        {
            StateChanged?.Invoke(false);
        }

        protected override void OnResume()
        {
            StateChanged?.Invoke(true);
        }

        /// <summary>
        /// XxxPageViewModel shows XxxPage, LoginViewModel LoginPage.
        /// </summary>
        class PageModelMapper : IFreshPageModelMapper
        {
            public string GetPageTypeName(Type pageModelType)
            {
                return pageModelType.AssemblyQualifiedName.Replace("PageViewModel", "Page").Replace("ViewModel", "Page");
            }
        }
    }
}
