/*
 * Shows the graded answers of a submitted sheet, titled with the count of right answers among the
 * graded ones. Tapping a blank gathers its whole question. A question with several blanks opens a
 * list page; a single blank shows its answer in an alert.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using FreshMvvm;
using RaldeVik.Shared.Model;

namespace RaldeVik.Student
{
    /// <summary>
    /// After a submit: each blank's answer beside its right answer, with its mark.
    /// </summary>
    public class AbacusDisplayResultPageViewModel : FreshBasePageModel
    {
        public string Title { get; private set; }
        public List<AnswerItemForDisplay> Items { get; private set; }
        public string MyAnswerText { get; private set; }
        public bool IsLoading => false;

        /// <summary>
        /// Takes {title, the answer page's rows}.
        /// </summary>
        public override void Init(object initData)
        {
            base.Init(initData);
            var data = (object[])initData;
            Title = (string)data[0];
            Items = (List<AnswerItemForDisplay>)data[1];
            // Rows with IsRight null are not graded and count on neither side, so rows that are
            // right, wrong and null give 1/2.
            var graded = Items.Where(i => i.IsRight != null).ToList();
            MyAnswerText = $"我的答案（答对{graded.Count(i => i.IsRight == true)}/{graded.Count}）";
        }

        /// <summary>
        /// The right answers of the question the tapped blank belongs to.
        /// </summary>
        public ICommand ShowAnswerCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            var start = Items.FindIndex(i => i.RightAnswer == obj);
            // Rows without an Id continue the question above them, so the search walks back to the
            // nearest row that has an Id.
            while (start > 0 && string.IsNullOrEmpty(Items[start].Id))
            {
                start--;
            }
            // The question is its first row plus the Id-less rows after it; rows A, -, -, B give
            // three rows for a tap on either blank after A.
            var question = Items.Skip(start).Take(1).Concat(Items.Skip(start + 1).TakeWhile(i => string.IsNullOrEmpty(i.Id))).ToList();
            if (question.Count > 1)
            {
                await CoreMethods.PushPageModel<AbacusMultiBlanksAnswerListPageViewModel>(question);
            }
            else
            {
                await CoreMethods.DisplayAlert("参考答案", ((AnswerBlank)obj).FullAnswerText, "确定");
            }
            tcs.SetResult(true);
        });

        public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PopPageModel();
            tcs.SetResult(true);
        });
    }
}
