/*
 * Drives the page where a student activates a course with a card number and password after the
 * class's course was changed. Init reads which activation is required and either fixes the course
 * or lets the student pick one, which sets currentSelectType and the prompt text. KaikaCommand
 * posts the card to the recharge service and sets the matching activation flag on the shared login
 * info. It then either keeps the page open for the second course or closes it. ClosedCommand asks
 * for confirmation while a required course is still inactive. The static Displaying flag is true
 * from Init until the page is popped.
 */
using System;
using System.Windows.Input;
using Newtonsoft.Json;
using FreshMvvm;
using RaldeVik.Shared;
using System.Collections.Generic;
using RaldeVik.Shared.Service;
namespace RaldeVik.Student
{
    public class AbacusActivateCardPageViewModel : FreshBasePageModel
    {
        /// <summary>
        /// Bound to the input fields; KaikaCommand trims both before sending and clears them after
        /// a successful response.
        /// </summary>
        string _cardID = string.Empty;
        string _cardPassword = string.Empty;
        public string CardID
        {
            get { return _cardID; }
            set
            {

                // The ordinal comparison skips the change notification when the text is unchanged;
                // the same pattern is used by every property setter in this class.
                if (string.Equals(_cardID, value, StringComparison.Ordinal)) return;
                _cardID = value;
                RaisePropertyChanged(nameof(CardID));
            }
        }
        public string CardPassword
        {
            get { return _cardPassword; }
            set
            {

                if (string.Equals(_cardPassword, value, StringComparison.Ordinal)) return;
                _cardPassword = value;
                RaisePropertyChanged(nameof(CardPassword));
            }
        }

        string _labeltext;
        public string LabelText
        {
            get { return _labeltext; }
            set
            {

                if (string.Equals(_labeltext, value, StringComparison.Ordinal)) return;
                _labeltext = value;
                RaisePropertyChanged(nameof(LabelText));
            }
        }

        string _CourseName;
        public string CourseName
        {
            get { return _CourseName; }
            set
            {

                if (string.Equals(_CourseName, value, StringComparison.Ordinal)) return;
                _CourseName = value;
                RaisePropertyChanged(nameof(CourseName));
            }
        }

        string _CourseName_zxs;
        public string CourseName_zxs
        {
            get { return _CourseName_zxs; }
            set
            {

                if (string.Equals(_CourseName_zxs, value, StringComparison.Ordinal)) return;
                _CourseName_zxs = value;
                RaisePropertyChanged(nameof(CourseName_zxs));
            }
        }

        /// <summary>
        /// Set true only when both courses need activation, so the view can offer the course
        /// choice.
        /// </summary>
        bool _IsRadioButtonVisible;
        public bool IsRadioButtonVisible
        {
            get { return _IsRadioButtonVisible; }
            set
            {
                if (_IsRadioButtonVisible == value) return;
                _IsRadioButtonVisible = value;
                RaisePropertyChanged(nameof(IsRadioButtonVisible));

            }
        }

        /// <summary>
        /// -1 means no course chosen yet, 0 selects the course tracked by Actived and 1 the one
        /// tracked by Actived_zxs; the number is sent as the request's type value.
        /// </summary>
        int currentSelectType = -1;//当前开卡类型
        NeedActivedType currentNeedActivedType;
        /// <summary>
        /// Static, so it can be read without this instance: set in Init and cleared whenever the
        /// page is popped by either command.
        /// </summary>
        public static bool Displaying
        {
            get;
            set;
        }

        public override void Init(object initData)
        {
            base.Init(initData);
            // initData is unboxed as NeedActivedType; the branch below then presets the course and
            // the prompt.
            currentNeedActivedType = (NeedActivedType)initData;
            CourseName = RaldeVikApp.LoginInfo.CourseName;
            CourseName_zxs = RaldeVikApp.LoginInfo.CourseName_zxs;
            // ALL leaves the choice open (-1) and shows the radio buttons; ABACUS fixes type 0,
            // and any other kind falls to type 1 with the second course name in the prompt.
            if (currentNeedActivedType == NeedActivedType.ALL)
            {
                currentSelectType = -1;
                IsRadioButtonVisible = true;
                LabelText = "老师对班级进行了课程变更，需要对新课程进行开卡。";
            }
            else if (currentNeedActivedType == NeedActivedType.ABACUS)
            {
                currentSelectType = 0;
                IsRadioButtonVisible = false;
                LabelText = $"老师对班级进行了课程变更，需要对新课程({CourseName})进行开卡。";

            }
            else
            {
                currentSelectType = 1;
                IsRadioButtonVisible = false;
                LabelText = $"老师对班级进行了课程变更，需要对新课程({CourseName_zxs})进行开卡。";
            }
            Displaying = true;

        }

        public ICommand ClosedCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // The command task is completed before any dialog, so the command reports
                    // itself finished while the alert and pop are still pending.
                    tcs.SetResult(true);
                    if (currentNeedActivedType == NeedActivedType.ALL)
                    {
                        // With both courses required, the warning names whichever course is still
                        // inactive, or uses a general message when neither is active; the else
                        // branch is reached whenever Actived is true.
                        if (!RaldeVikApp.LoginInfo.Actived && !RaldeVikApp.LoginInfo.Actived_zxs)
                        {
                            // The page is popped only when the user confirms; choosing cancel
                            // keeps it open.
                            if (await CoreMethods.DisplayAlert("提示", "所有课程未进行开卡，确定要退出开卡页面吗！", "确定", "取消"))
                            {
                                Displaying = false;
                                await CoreMethods.PopPageModel(null, false, true);
                            }
                        }
                        else if (!RaldeVikApp.LoginInfo.Actived)
                        {
                            if (await CoreMethods.DisplayAlert("提示", $"{RaldeVikApp.LoginInfo.CourseName}未进行开卡，确定要退出开卡页面吗！", "确定", "取消"))
                            {
                                Displaying = false;
                                await CoreMethods.PopPageModel(null, false, true);
                            }
                        }
                        else
                        {
                            if (await CoreMethods.DisplayAlert("提示", $"{RaldeVikApp.LoginInfo.CourseName_zxs}未进行开卡，确定要退出开卡页面吗！", "确定", "取消"))
                            {
                                Displaying = false;
                                await CoreMethods.PopPageModel(null, false, true);
                            }
                        }
                    }
                    else if (currentNeedActivedType == NeedActivedType.ABACUS)
                    {
                        // When this course is already active, this command does nothing.
                        if (!RaldeVikApp.LoginInfo.Actived)
                        {
                            if (await CoreMethods.DisplayAlert("提示", $"{RaldeVikApp.LoginInfo.CourseName}未进行开卡，确定要退出开卡页面吗！", "确定", "取消"))
                            {
                                Displaying = false;
                                await CoreMethods.PopPageModel(null, false, true);
                            }
                        }
                    }
                    else
                    {
                        if (!RaldeVikApp.LoginInfo.Actived_zxs)
                        {
                            if (await CoreMethods.DisplayAlert("提示", $"{RaldeVikApp.LoginInfo.CourseName_zxs}未进行开卡，确定要退出开卡页面吗！", "确定", "取消"))
                            {
                                Displaying = false;
                                await CoreMethods.PopPageModel(null, false, true);
                            }
                        }
                    }

                });
            }
        }

        public ICommand KaikaCommand
        {

            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // In ALL mode the user must first pick a course through ClassSelectedCommand;
                    // otherwise an alert is shown and no request is sent.
                    if (currentSelectType == -1)
                    {
                        await CoreMethods.DisplayAlert("提示", "请选择需要开卡的课程！", "确定");
                        tcs.SetResult(true);
                        return;
                    }

                    // Posts the trimmed card number and password plus the course type to the
                    // student/recharge service; for example type 1 asks to activate the course
                    // tracked by Actived_zxs.
                    var result = await RestService.SendRequest(new Dictionary<string, string>{
                        { "cid",CardID.Trim()},
                        {"cpw",CardPassword.Trim() },
                        {"type",currentSelectType.ToString() }
                    }, "student", "recharge");
                    if (result.Code == RequestResultCode.Success)
                    {
                        // Only a Data value of "1" sets an activation flag; any other successful
                        // payload still clears the inputs and continues with the success messages
                        // below.
                        if (result.Data.ToString() == "1")
                        {
                            if (currentSelectType == 0)
                            {
                                RaldeVikApp.LoginInfo.Actived = true;
                            }
                            else
                            {
                                RaldeVikApp.LoginInfo.Actived_zxs = true;
                            }
                        }

                        CardID = string.Empty;
                        CardPassword = string.Empty;

                        // Example: in ALL mode, activating type 0 sets Actived while Actived_zxs
                        // is still false, so the user is told to activate the other course and the
                        // page stays open.
                        if (currentNeedActivedType == NeedActivedType.ALL)
                        {
                            if (!RaldeVikApp.LoginInfo.Actived || !RaldeVikApp.LoginInfo.Actived_zxs)
                            {
                                await CoreMethods.DisplayAlert("提示", "本次开卡成功,请对另一门课程进行开卡！", "确定");
                                tcs.SetResult(true);

                                return;
                            }
                        }
                        await CoreMethods.DisplayAlert("提示", "开卡成功！", "确定");
                        await CoreMethods.PopPageModel(null, false, true);
                        // Cleared only after the pop has been awaited.
                        Displaying = false;

                    }
                    else if (result.Code == RequestResultCode.ErrorParam)
                    {
                        // ErrorParam shows the server's text from Data; other failure codes show
                        // nothing and only complete the command.
                        await CoreMethods.DisplayAlert("提示", result.Data.ToString(), "确定");
                    }
                    // Reached on every path except the two early returns, which complete the task
                    // themselves, so the task is completed once.
                    tcs.SetResult(true);
                });
            }
        }
        public ICommand ClassSelectedCommand
        {
            get
            {
                return new FreshAwaitCommand((obj, tcs) =>
                {
                    try
                    {
                        // The command parameter is converted to a number, e.g. "1" gives 1 and
                        // null gives 0; a value that cannot be converted is ignored and the
                        // previous choice stays.
                        currentSelectType = Convert.ToInt16(obj);
                    }
                    catch
                    {

                    }
                    tcs.SetResult(true);
                });
            }
        }

    }
}
