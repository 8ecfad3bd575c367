/*
 * Shows the answer sheet for one or more question entries and submits it. Init parses each entry's
 * JSON Answer into title items, tags them with the entry Id and flattens their blanks into the
 * AnswerItems rows the page binds to. The submit and close commands push a message page, and its
 * MessageResult comes back through ReverseInit. ReverseInit then either pops the page, or encodes
 * and sends the answers and, when results are requested, marks each editable row right or wrong
 * and clears Editable. Rows and titles are linked only through the shared blank objects held in
 * RightAnswer.
 */
using FreshMvvm;
using Newtonsoft.Json;
using RaldeVik.Shared;
using RaldeVik.Shared.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    public class AbacusAnswerPageViewModel : FreshBasePageModel
    {
        /// <summary>
        /// Kept from Init for ReverseInit, which walks Data again and reads IsSingle and
        /// ShowAnswerAfterSubmit.
        /// </summary>
        AnswerPageInitData _initData;
        /// <summary>
        /// Holds every parsed title from all entries; Init sets each one's Code to its entry Id,
        /// and ReverseInit selects titles by that Code both when building the submission and when
        /// applying graded results.
        /// </summary>
        List<AnswerTitleItem> _titleList = new List<AnswerTitleItem>();

        bool editable = true;
        /// <summary>
        /// Stays true until graded results are applied. While true, closing asks for confirmation
        /// and submitting validates and asks; afterwards they just close or open the result page.
        /// </summary>
        public bool Editable
        {
            get { return editable; }
            set
            {
                if (editable == value)
                    return;
                editable = value;
                RaisePropertyChanged("Editable");
            }
        }
        string title = string.Empty;
        public string Title
        {
            get { return title; }
            set
            {
                if (string.Equals(title, value, StringComparison.Ordinal))
                    return;
                title = value;
                RaisePropertyChanged("Title");
            }
        }

        List<AnswerItemForDisplay> answerItems;
        /// <summary>
        /// object.Equals on a List compares references, so reassigning the same list raises no
        /// change, and edits made inside the list are not announced here.
        /// </summary>
        public List<AnswerItemForDisplay> AnswerItems
        {
            get { return answerItems; }
            set
            {
                if (object.Equals(AnswerItems, value))
                    return;
                answerItems = value;
                RaisePropertyChanged("AnswerItems");
            }
        }

        public override void Init(object initData)
        {
            base.Init(initData);
            _initData = (AnswerPageInitData)initData;

            var answers = new List<AnswerItemForDisplay>();
            var count = 0;
            var orderNumber = 0;
            foreach (var data in _initData.Data)
            {
                // A null or empty Answer adds no titles or rows for that entry.
                string answer = data.Answer?.ToString();
                if (!string.IsNullOrEmpty(answer))
                {
                    var answerTitles = JsonConvert.DeserializeObject<List<AnswerTitleItem>>(answer);
                    _titleList.AddRange(answerTitles);

                    foreach (var answerTitle in answerTitles)
                    {
                        answerTitle.Code = data.Id;
                        // Only the first blank of each title carries a number. With IsSingle false
                        // and titles of 2 and 1 blanks, the Ids are "1.", "", "2." and Order is 0,
                        // 1, 2; with IsSingle true every Id is empty.
                        var num = (!_initData.IsSingle) ? ((++count).ToString() + ".") : string.Empty;
                        foreach (var blank in answerTitle.Blanks)
                        {
                            // RightAnswer holds the blank object itself, which ReverseInit
                            // compares against to find a title's rows. Non-editable blanks get
                            // "---" as their answer, and that text is also what gets submitted for
                            // them.
                            answers.Add(new AnswerItemForDisplay() { Id = num, RightAnswer = blank, Answer = (blank.Editable) ? string.Empty : "---", Order = orderNumber++ });
                            if (!blank.Editable)
                            {
                                blank.Tag = blank.Content;
                                blank.Content = "---";
                            }
                            num = string.Empty;
                        }
                    }
                }
            }
            // Indexing Data[0] needs at least one entry, and the page title comes from the first
            // entry only.
            Title = _initData.Data[0].Title;
            AnswerItems = answers;
        }

        public override async void ReverseInit(object returnedData)
        {
            // Receives the choice made on the message page pushed by SubmitCommand or
            // ClosedCommand.
            if (returnedData is MessageResult)
            {
                MessageResult result = (MessageResult)returnedData;
                if (result.ContentType == MessageContentType.SubmitAnswer)
                {
                    if (result.Result == true)
                    {
                        var codeAnswers = new List<CodeAnswerForSubmit>();
                        Dictionary<string, string> param;
                        foreach (var data in _initData.Data)
                        {
                            var codeAnswer = new CodeAnswerForSubmit() { Code = data.Id };
                            foreach (var item in _titleList.Where(x => x.Code == data.Id))
                            {
                                var titleAnswer = new TitleAnswerForSubmit() { Id = item.Id, GroupId = item.GroupId };
                                // Pairs every blank of the title with every row and keeps the row
                                // whose RightAnswer is that blank. Answers therefore come out in
                                // blank order, one per blank, after LaTextToText conversion.
                                titleAnswer.BlankAnswers = item.Blanks.SelectMany(tt => AnswerItems, (tt, an) => new { tt, an }).Where(a => a.tt == a.an.RightAnswer).Select(a => new BlankAnswerForSubmit() { Answer = CommonConstant.LaTextToText(a.an.Answer) }).ToList();
                                codeAnswer.TitleAnswers.Add(titleAnswer);
                            }
                            codeAnswers.Add(codeAnswer);
                        }
                        // The whole list goes out as one Base64-encoded field, and is_single is
                        // added only in single mode.
                        param = new Dictionary<string, string>() { { "answer", CommonConstant.EncodeToBase64(codeAnswers) } };
                        if (_initData.IsSingle)
                        {
                            param["is_single"] = "1";
                        }
                        var requestResult = await RestService.SendRequest(param, "qrcode", "submit_answer2");
                        // On failure the server's message is shown and Editable stays true, so the
                        // student can submit again.
                        if (requestResult.Code != RequestResultCode.Success)
                        {
                            await CoreMethods.PushPageModel<AbacusMessagePageViewModel>(new MessageInitData() { Message = requestResult.Data.ToString(), Button = MessageButton.Ok, CancelButtonText = "确 定", ContentType = MessageContentType.NormalText }, true, false);
                            return;
                        }

                        // When no results are to be shown, the page pops and Editable is left
                        // unchanged.
                        if (!_initData.ShowAnswerAfterSubmit)
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await CoreMethods.PopPageModel(true, false, false);
                            });
                            return;
                        }

                        if (!string.IsNullOrEmpty(requestResult.Data.ToString()))
                        {
                            var results = JsonConvert.DeserializeObject<List<CodeAnswerForSubmit>>(requestResult.Data.ToString());
                            foreach (var codeResult in results)
                            {
                                foreach (var titleAnswer in _titleList.Where(x => x.Code == codeResult.Code))
                                {
                                    var answerItems = titleAnswer.Blanks.SelectMany(tt => AnswerItems, (tt, an) => new { tt, an }).Where(a => a.tt == a.an.RightAnswer).Select(a => a.an);
                                    // First throws if the server returned no title with this Id.
                                    // GroupId is compared only when the local title has one.
                                    var titleResult = codeResult.TitleAnswers.First(x => x.Id == titleAnswer.Id && (string.IsNullOrEmpty(titleAnswer.GroupId) || x.GroupId == titleAnswer.GroupId));
                                    // The server's BlankAnswers are read by position, so they must
                                    // hold one entry for every blank of the title, including the
                                    // non-editable ones skipped here.
                                    for (int i = 0; i < answerItems.Count(); ++i)
                                    {
                                        var item = answerItems.ElementAt(i);
                                        if (item.RightAnswer.Editable)
                                        {
                                            item.IsRight = titleResult.BlankAnswers[i].Result;
                                        }
                                    }
                                }
                            }
                        }
                        // Locks the sheet even when the server returned no result text.
                        Editable = false;
                    }
                }
                else if (result.ContentType == MessageContentType.Exist && result.Result == true)
                {
                    // A confirmed exit from ClosedCommand leaves without submitting.
                    await CoreMethods.PopPageModel(null);
                }
            }
        }

        public ICommand ClosedCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    if (Editable)
                    {
                        await CoreMethods.PushPageModel<AbacusMessagePageViewModel>(new MessageInitData() { Message = "答案未提交，确定要退出答题吗？", Button = MessageButton.YesNo, CancelButtonText = "再想想", ConfirmButtonText = "退出", ContentType = MessageContentType.Exist }, true, false);
                    }
                    else
                    {
                        await CoreMethods.PopPageModel(null);
                    }
                    tcs.SetResult(true);
                });
            }
        }

        public ICommand SubmitCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    if (Editable)
                    {
                        // Any editable row with an empty answer blocks submission; the awaited
                        // command is still completed before returning.
                        if (AnswerItems.FirstOrDefault(x => string.IsNullOrEmpty(x.Answer) && x.RightAnswer.Editable) != null)
                        {
                            await CoreMethods.PushPageModel<AbacusMessagePageViewModel>(new MessageInitData() { Message = "还有未完成的题目，或者选择“不会”跳过。", Button = MessageButton.Ok, ContentType = MessageContentType.NormalText }, true, false);
                            tcs.SetResult(true);
                            return;
                        }
                        await CoreMethods.PushPageModel<AbacusMessagePageViewModel>(new MessageInitData() { Message = "是否提交答案？", Button = MessageButton.YesNo, CancelButtonText = "再想想", ConfirmButtonText = "提 交", ContentType = MessageContentType.SubmitAnswer }, true, false);
                    }
                    else
                    {
                        // Once graded, submit opens the result page with the title and the same
                        // row list, now carrying IsRight.
                        await CoreMethods.PushPageModel<AbacusDisplayResultPageViewModel>(new object[] { Title, AnswerItems }, false, true);
                    }
                    tcs.SetResult(true);
                });
            }
        }
    }
}
