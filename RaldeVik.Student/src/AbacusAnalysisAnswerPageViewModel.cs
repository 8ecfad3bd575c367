/*
 * Shows one answer analysis: a title, subtitle and picture passed in by the caller, a loading flag
 * that is cleared once they are set, and a command that closes the page.
 */
using System;
using FreshMvvm;
using RaldeVik.Shared.Model;
using Xamarin.Forms;
using System.Windows.Input;
namespace RaldeVik.Student
{
    public class AbacusAnalysisAnswerPageViewModel : FreshBasePageModel
    {
        /// <summary>
        /// Starts true so the view can show a loading state until Init has filled in the text and
        /// picture.
        /// </summary>
        bool _isLoading = true;
        string _title;
        string _subTitle;
        string _picture;

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                if (_isLoading == value) return;
                _isLoading = value;
                RaisePropertyChanged(nameof(IsLoading));
            }
        }
        public string Title
        {
            get { return _title; }
            set
            {
                if (string.Equals(_title, value, StringComparison.Ordinal)) return;
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }
        public string SubTitle
        {
            get { return _subTitle; }
            set
            {
                if (string.Equals(_subTitle, value, StringComparison.Ordinal)) return;
                _subTitle = value;
                RaisePropertyChanged(nameof(SubTitle));
            }
        }
        public string Picture
        {
            get { return _picture; }
            set
            {
                if (string.Equals(_picture, value, StringComparison.Ordinal)) return;
                _picture = value;
                RaisePropertyChanged(nameof(Picture));
            }
        }
        public override void Init(object initData)
        {
            base.Init(initData);

            // initData must be an object array with at least three entries in the order subtitle,
            // picture, title; each entry is turned into text with ToString.
            var para = initData as object[];

            SubTitle = para[0].ToString();
            Picture = para[1].ToString();
            Title = para[2].ToString();

            IsLoading = false;
        }
        public ICommand ClosedCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // Pops as a modal page with animation, then completes the command task.
                    await CoreMethods.PopPageModel(null, true, true);
                    tcs.SetResult(true);
                });
            }
        }

    }
}
