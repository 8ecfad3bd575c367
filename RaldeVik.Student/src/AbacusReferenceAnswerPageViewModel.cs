/*
 * Shows one scanned question's reference answer. The video, analysis and picture buttons each show
 * only when their field is non-empty. When AnswerFirst is set, the page steps through three states
 * held in the Show flags: first a to-answer button, then an input box, and, once the server grades
 * the typed answer, the answer box. TipText carries the prompt for each state and at the end says
 * whether the answer was right.
 */
using System.Collections.Generic;
using System.Windows.Input;
using FreshMvvm;
using Newtonsoft.Json;
using RaldeVik.Shared;
using RaldeVik.Shared.Model;

namespace RaldeVik.Student
{
    /// <summary>
    /// The reference answer of one scanned question; when the question asks it, the student
    /// answers first (graded by the server) and then sees it. Video, worked answer and the
    /// question's picture open from here.
    /// </summary>
    public class AbacusReferenceAnswerPageViewModel : FreshBasePageModel
    {
        ReferenceQuestion _question;

        public string Title => _question.Title;
        public AnswerBlank Answer => _question.Answer;
        public bool Background7Visible => true;
        public bool ShowVideoButton => !string.IsNullOrEmpty(_question.Video);
        public bool ShowAnalysButton => !string.IsNullOrEmpty(_question.Analysis);
        public bool ShowQuestionButton => !string.IsNullOrEmpty(_question.Picture);

        string _tipText;
        public string TipText
        {
            get => _tipText;
            set
            {
                _tipText = value;
                RaisePropertyChanged(nameof(TipText));
            }
        }

        string _inputAnswer = string.Empty;
        public string InputAnswer
        {
            get => _inputAnswer;
            set
            {
                _inputAnswer = value;
                RaisePropertyChanged(nameof(InputAnswer));
            }
        }

        bool _showToAnswerButton;
        public bool ShowToAnswerButton
        {
            get => _showToAnswerButton;
            set
            {
                _showToAnswerButton = value;
                RaisePropertyChanged(nameof(ShowToAnswerButton));
            }
        }

        bool _showInputBox;
        public bool ShowInputBox
        {
            get => _showInputBox;
            set
            {
                _showInputBox = value;
                RaisePropertyChanged(nameof(ShowInputBox));
            }
        }

        bool _showAnswerBox;
        public bool ShowAnswerBox
        {
            get => _showAnswerBox;
            set
            {
                _showAnswerBox = value;
                RaisePropertyChanged(nameof(ShowAnswerBox));
            }
        }

        public override void Init(object initData)
        {
            base.Init(initData);
            _question = (ReferenceQuestion)initData;
            // AnswerFirst sets the starting state: true shows only the to-answer button, false
            // goes straight to the answer box, and the input box starts hidden in both cases.
            ShowToAnswerButton = _question.AnswerFirst;
            ShowAnswerBox = !_question.AnswerFirst;
            TipText = _question.AnswerFirst ? "先自己做一做，提交后再看参考答案" : "参考答案";
        }

        public ICommand ToAnswerCommand => new FreshAwaitCommand((obj, tcs) =>
        {
            // Moves from the first state to the second; nothing after Init shows the to-answer
            // button again.
            ShowToAnswerButton = false;
            ShowInputBox = true;
            TipText = "请输入你的答案";
            tcs.SetResult(true);
        });

        /// <summary>
        /// The server grades the answer; then the reference answer shows.
        /// </summary>
        public ICommand SubmitCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // The command completes before the request, so the button is free again while the
            // server grades. An empty input only changes the tip and sends nothing.
            tcs.SetResult(true);
            if (string.IsNullOrEmpty(InputAnswer))
            {
                TipText = "请先输入答案";
                return;
            }
            // The request holds a list of code answers; here it has one code with one title and
            // one blank, sent with is_single set to 1.
            var answer = new CodeAnswerForSubmit { Code = _question.Code };
            answer.TitleAnswers.Add(new TitleAnswerForSubmit
            {
                Id = _question.TitleId,
                BlankAnswers = new List<BlankAnswerForSubmit> { new BlankAnswerForSubmit { Answer = CommonConstant.LaTextToText(InputAnswer) } },
            });
            // The list is encoded by EncodeToBase64 and sent as the answer field. An error reply
            // shows its Data and leaves the input box open for another try.
            var result = await RestService.SendRequest(new Dictionary<string, string>
            {
                { "answer", CommonConstant.EncodeToBase64(new List<CodeAnswerForSubmit> { answer }) },
                { "is_single", "1" },
            }, "qrcode", "submit_answer2");
            if (result.Code != RequestResultCode.Success)
            {
                await CoreMethods.DisplayAlert("错误", result.Data.ToString(), "确定");
                return;
            }
            // The reply mirrors the sent structure, so the grade sits at the first blank of the
            // first title of the first code. A Result other than true, null included, counts as
            // wrong.
            var graded = JsonConvert.DeserializeObject<List<CodeAnswerForSubmit>>(result.Data.ToString());
            TipText = graded[0].TitleAnswers[0].BlankAnswers[0].Result == true ? "回答正确！参考答案" : "回答错误，参考答案";
            ShowInputBox = false;
            ShowAnswerBox = true;
        });

        public ICommand ShowAnswerCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.DisplayAlert("参考答案", Answer.FullAnswerText, "确定");
            tcs.SetResult(true);
        });

        public ICommand VideoCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // The video field is passed as the web page's init data, and the page is pushed
            // modally.
            await CoreMethods.PushPageModel<Shared.WebPageViewModel>(_question.Video, true);
            tcs.SetResult(true);
        });

        public ICommand AnalysisCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // The analysis page gets the title, the analysis text and a heading, in that order.
            await CoreMethods.PushPageModel<AbacusAnalysisAnswerPageViewModel>(new object[] { Title, _question.Analysis, "解析" }, true);
            tcs.SetResult(true);
        });

        public ICommand QuestionCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PushPageModel<Shared.DisplayPicturePageViewModel>(_question.Picture);
            tcs.SetResult(true);
        });

        public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PopPageModel();
            tcs.SetResult(true);
        });
    }
}
