/*
 * Drives a popup web page from a PopupWebPageData passed in at Init. It shows one of the data's
 * URLs. On close, it writes whether the user agreed back into the same data object and returns
 * that object to the caller through PopPageModel.
 */
using FreshMvvm;
using RaldeVik.Shared.Model;
using System;
using System.Windows.Input;

namespace RaldeVik.Student
{
    public class PopupWebPageViewModel : FreshBasePageModel
    {
        PopupWebPageData _data;

        string _url;
        public string Url
        {
            get => _url;
            set
            {
                _url = value;
                RaisePropertyChanged(nameof(Url));
            }
        }

        int _selectContent;
        public int SelectContent
        {
            get => _selectContent;
            set
            {
                _selectContent = value;
                RaisePropertyChanged(nameof(SelectContent));
            }
        }

        public bool IsAgreement { get; private set; }
        public bool AskForAgree { get; private set; }

        /// <summary>
        /// Set by the page: the web view lets go of its content before the page closes.
        /// </summary>
        public Action Closing { get; set; }

        public override void Init(object initData)
        {
            base.Init(initData);
            // The cast throws if initData is not a PopupWebPageData. Init must run before any
            // command, because Select and Close read _data.
            _data = (PopupWebPageData)initData;
            IsAgreement = _data.Type == PopupWebPageType.Agreement;
            AskForAgree = _data.AskForAgree;
            Select(0);
        }

        void Select(int index)
        {
            SelectContent = index;
            // Urls must hold an entry for every index a command can pass, or this throws.
            Url = _data.Urls[index];
        }

        /// <summary>
        /// "0" shows the first page (the user agreement), "1" the second (the privacy policy).
        /// </summary>
        public ICommand ContentCommand => new FreshAwaitCommand((obj, tcs) =>
        {
            Select(int.Parse(obj.ToString()));
            tcs.SetResult(true);
        });

        public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await Close(false);
            tcs.SetResult(true);
        });

        public ICommand AgreeCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await Close(true);
            tcs.SetResult(true);
        });

        System.Threading.Tasks.Task Close(bool agreed)
        {
            // Closing runs first, so the web view lets go of its content before the pop. Result is
            // set before PopPageModel, so the caller sees it in the returned data.
            Closing?.Invoke();
            _data.Result = agreed;
            return CoreMethods.PopPageModel(_data, false, false);
        }
    }
}
