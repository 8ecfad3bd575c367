using System.ComponentModel;
using RaldeVik.Shared.Service;

namespace RaldeVik.Student
{
    /// <summary>
    /// The logged-in student's state that the pages show: name, head image, messages.
    /// </summary>
    public class GlobalData : INotifyPropertyChanged
    {
        public static GlobalData Current { get; } = new GlobalData();

        public event PropertyChangedEventHandler PropertyChanged;

        string _currentUserName;
        public string CurrentUserName
        {
            get => _currentUserName;
            set
            {
                _currentUserName = value;
                RaisePropertyChanged(nameof(CurrentUserName));
            }
        }

        string _currentHeadImage = "grxx_tx.png";
        public string CurrentHeadImage
        {
            get => _currentHeadImage;
            set
            {
                _currentHeadImage = value;
                RaisePropertyChanged(nameof(CurrentHeadImage));
            }
        }

        /// <summary>
        /// Takes the logged-in student from RaldeVikApp.LoginInfo.
        /// </summary>
        public static void Init()
        {
            var info = RaldeVikApp.LoginInfo;
            Current.CurrentUserName = info.Name;
            Current.CurrentHeadImage = string.IsNullOrEmpty(info.HeadImage) ? "grxx_tx.png" : info.HeadImage;
        }

        void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
