/*
 * Runs exercise sheets end to end: a logged-in student scans a code on the main page, which opens
 * a sheet, a reference answer or an error. The tests answer through the on-screen keyboard and the
 * formula editor, submit, and check the grading on screen and the submissions the server stored.
 * One test drives the answer page's view model directly with sheet data to show that an exercise
 * without titles adds no rows. Scanned and KeyCode are the steps the tests share.
 */
using System.Linq;
using RaldeVik.Shared.Model;
using Xunit;

namespace RaldeVik.Tests
{
    public class ExerciseTests
    {
        /// <summary>
        /// Logs in the seeded student, starts the camera and feeds it a code with the scan command;
        /// the camera must already be scanning, or the scanner view drops the result.
        /// </summary>
        static Device Scanned(string code)
        {
            var device = new Device().Start();
            device.LogIn("13800000001", "123456").Sees("AbacusScanPage").Tap("点击扫描").Sees("camera (scanning");
            return device.Run("scan " + code);
        }

        /// <summary>
        /// Some keyboard keys are found by their element StyleId instead of their text; in these
        /// tests key 1002 moves the cursor to the next blank, as the screen after each press shows.
        /// </summary>
        static Device KeyCode(Device device, string styleId) =>
            device.TapWhere(i => i.Element?.StyleId == styleId, "key " + styleId);

        [Fact]
        public void ASheetIsAnsweredWithKeyboardAndFormulaEditorAndGraded()
        {
            using var device = Scanned("S1001").Sees("第一课 四则运算");
            // The bar after a blank marks where typed input goes.
            device.Tap("3+4=").Sees("3+4= ____|").Key("7");
            KeyCode(device, "1002").Sees("3+4= 7").Sees("12-5= ____|").Key("7");
            KeyCode(device, "1002").Sees("10÷4= ____|").Key("更多...").Sees("MathInputPage");
            // The fraction key opens a numerator, the arrow moves to the denominator, and
            // confirming writes 5/2 back into the blank as text.
            device.Key("a⁄b").Key("5").Key("→").Key("2").Key("确 定").Sees("10÷4= 5/2");
            // The recurring-decimal key puts a combining dot, U+0307, over each digit typed after
            // it.
            device.Tap("1÷3=0.").Key("循环小数").Key("3").Sees("1÷3=0. 3\u0307|");
            KeyCode(device, "1002").Key("5").Sees("2÷3=0. 5\u0307|");
            // Tapping another question removes the cursor bar from the previous blank, so that
            // line now ends right after the dotted 5.
            device.Tap("2×2=").Sees("2÷3=0. 5\u0307\n");

            device.Tap("提 交").Sees("是否提交答案？").Tap("提 交").Sees("显示正确答案");
            // Grading marks each question line with a right or a wrong image, and counting the
            // lines gives four right and one wrong across the five questions.
            Assert.Equal(4, device.Screen.Text.Split('\n').Count(l => l.Contains("[a_right.png]")));
            Assert.Equal(1, device.Screen.Text.Split('\n').Count(l => l.Contains("[a_wrong.png]")));
            // Only the third title's submission is checked, and it holds the fraction as plain
            // text.
            var fractions = device.Server.State.Submissions.Single(s => s.TitleId == "3");
            Assert.Equal(new[] { "5/2" }, fractions.Answers);

            // The result page's count matches the four right answers.
            device.Tap("显示正确答案").Sees("AbacusDisplayResultPage").Sees("我的答案（答对4/5）");
            // Tapping a multi-blank question lists its answers, and tapping one of them shows its
            // reference answer.
            device.Tap("42÷6=7").Sees("AbacusMultiBlanksAnswerListPage").Sees("[1] tap 6×7=42\n  [2] tap 42÷6=7");
            device.Tap("42÷6=7").Sees("参考答案 ──\n  42÷6=7");
        }

        /// <summary>
        /// An exercise that comes without titles (a null Answer) adds no rows; the sheet still opens.
        /// </summary>
        [Fact]
        public void AnExerciseWithoutTitlesAddsNoRows()
        {
            // Answer holds a JSON array of titles with their blanks; the first entry's null Answer
            // adds nothing, so only the second entry's single title appears, numbered 1.
            var sheet = new AnswerPageInitData();
            sheet.Data.Add(new AnswerData { Id = "S3-1", Title = "第三课", Answer = null });
            sheet.Data.Add(new AnswerData { Id = "S3-2", Title = "第三课", Answer = "[{\"Id\":\"1\",\"Blanks\":[{\"Prefix\":\"1+1=\",\"Content\":\"2\",\"Editable\":true}]}]" });
            var answerPage = new Student.AbacusAnswerPageViewModel();
            answerPage.Init(sheet);
            Assert.Equal("第三课", answerPage.Title);
            Assert.Equal(new[] { "1." }, answerPage.AnswerItems.Select(i => i.Id));
        }

        [Fact]
        public void UnfinishedSheetIsWarnedLeavingAsksAndASheetWithoutMarksReturnsToTheMainPage()
        {
            using var device = Scanned("S1002").Sees("第二课 口算");
            // Submitting with empty blanks shows a warning and stays on the sheet; leaving asks
            // for confirmation, and choosing to stay keeps the answer page.
            device.Tap("提 交").Sees("还有未完成的题目").Tap("我知道啦");
            device.Tap("a_btn_back.png").Sees("答案未提交，确定要退出答题吗？").Tap("再想想").Sees("AbacusAnswerPage");

            device.Tap("25+25=").Key("5").Key("0");
            // The don't-know key fills the blank with a marker instead of a value.
            KeyCode(device, "1002").Sees("9×9= ____|").Key("不会").Sees("9×9= (不会)");
            device.Tap("提 交").Sees("是否提交答案？").Tap("提 交").Sees("答案已提交").Tap("确定").Sees("AbacusScanPage");
            // After submitting, this sheet returns to the main page, and the server stored a
            // single result, false, for the title.
            Assert.Equal(new bool?[] { false }, device.Server.State.Submissions.Single(s => s.TitleId == "2").Results);
        }

        [Fact]
        public void AReferenceAnswerShowsAfterAnsweringWithVideoWorkedAnswerAndQuestion()
        {
            // A question code opens the reference answer page, which keeps the answer hidden until
            // the student has answered.
            using var device = Scanned("Q2001").Sees("AbacusReferenceAnswerPage").Sees("先自己做一做");
            Assert.DoesNotContain("5/2", device.Screen.Text);
            // A wrong answer of 2 shows the reference answer 5/2 under the question.
            device.Tap("开始答题").Sees("请输入你的答案").Tap("____").Key("2").Tap("提 交").Sees("回答错误，参考答案\n  10÷4=\n  5/2");

            // The video, analysis and question buttons each open a page, and going back from each
            // one returns to the reference answer page; the analysis page is left with the
            // device's back command.
            device.Tap("a_button_video.png").Sees("web https://api.example/video/q2001.mp4").Tap("a_btn_back.png").Sees("AbacusReferenceAnswerPage");
            device.Tap("a_button_analys.png").Sees("AbacusAnalysisAnswerPage").Run("back").Sees("AbacusReferenceAnswerPage");
            device.Tap("查看题目").Sees("DisplayPicturePage").Tap("a_btn_back.png").Sees("AbacusReferenceAnswerPage");
        }

        [Fact]
        public void AnUnknownCodeShowsTheServersMessageAndHelpOpens()
        {
            // An unknown code shows the message the server returned.
            using var device = Scanned("X0000").Sees("无效的二维码").Tap("确定");
            device.Tap("a_btn_help.png").Sees("web https://api.example/help.html");
        }
    }
}
