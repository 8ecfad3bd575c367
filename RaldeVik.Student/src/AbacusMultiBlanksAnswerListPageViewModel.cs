/*
 * Lists the rows of one question with several blanks, passed in as the list itself. A tapped
 * blank's full answer shows in an alert.
 */
using System.Collections.Generic;
using System.Windows.Input;
using FreshMvvm;
using RaldeVik.Shared.Model;

namespace RaldeVik.Student
{
    /// <summary>
    /// The right answers of a question with several blanks.
    /// </summary>
    public class AbacusMultiBlanksAnswerListPageViewModel : FreshBasePageModel
    {
        public List<AnswerItemForDisplay> Items { get; private set; }

        public override void Init(object initData)
        {
            base.Init(initData);
            Items = (List<AnswerItemForDisplay>)initData;
        }

        public ICommand ShowAnswerCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // The command parameter must be an AnswerBlank; any other object throws at the cast.
            await CoreMethods.DisplayAlert("参考答案", ((AnswerBlank)obj).FullAnswerText, "确定");
            tcs.SetResult(true);
        });

        public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PopPageModel();
            tcs.SetResult(true);
        });
    }
}
