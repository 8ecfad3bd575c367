using System.Windows.Input;
using FreshMvvm;
using RaldeVik.Shared.Model;

namespace RaldeVik.Student
{
    /// <summary>
    /// A message box: it tells (one close button) or asks (cancel and confirm), and hands back a
    /// MessageResult of its content type.
    /// </summary>
    public class AbacusMessagePageViewModel : FreshBasePageModel
    {
        MessageInitData _data;

        public string Message => _data.Message;
        public string CancelButtonText => _data.CancelButtonText;
        public string ConfirmButtonText => _data.ConfirmButtonText;
        public bool IsConfirmButtonVisible => _data.Button == MessageButton.YesNo;

        public override void Init(object initData)
        {
            base.Init(initData);
            _data = (MessageInitData)initData;
        }

        public ICommand CancelCommand => Answer(false);
        public ICommand ConfirmCommand => Answer(true);
        public ICommand ClosedCommand => Answer(false);

        ICommand Answer(bool result)
        {
            return new FreshAwaitCommand(async (obj, tcs) =>
            {
                await CoreMethods.PopPageModel(new MessageResult { ContentType = _data.ContentType, Result = result }, true, false);
                tcs.SetResult(true);
            });
        }
    }
}
