/*
 * Buys and activates courses end to end: activating two course cards for a student whose courses
 * are not yet active, and buying a function from the goods list. The payment sandbox answers
 * unpaid unless PaymentSandbox.AnswerPaid is set. Results are checked in the server's orders,
 * purchases and student record.
 */
using System.Linq;
using Payments;
using Xunit;

namespace RaldeVik.Tests
{
    public class PurchaseTests
    {
        [Fact]
        public void CourseCardsActivateTheCoursesAfterLoginAndAWrongCardIsRefused()
        {
            using var device = new Device().Start();
            device.LogIn("13800000002", "654321").Sees("AbacusActivateCardPage").Sees("需要对新课程进行开卡");
            // A wrong card password is refused while the card number stays, so only the password
            // is retyped.
            device.Tap("珠心算").Type("卡号", "80000001").Type("密码", "000000").Tap("开 卡").Sees("卡号或密码错误").Tap("确定");
            // After the first card the page asks for the other course's card, and the second card
            // completes activation and leads to the main page.
            device.Type("密码", "111111").Tap("开 卡").Sees("本次开卡成功,请对另一门课程进行开卡！").Tap("确定");
            device.Tap("数学思维").Type("卡号", "80000002").Type("密码", "222222").Tap("开 卡").Sees("开卡成功！").Tap("确定");
            device.Sees("AbacusScanPage").Sees("李小红");
            var student = device.Server.State.FindStudent("13800000002");
            Assert.True(student.Actived && student.Actived_zxs);
        }

        /// <summary>
        /// The main page's goods button opens my subscriptions.
        /// </summary>
        static Device GoodsList()
        {
            var device = new Device().Start();
            device.LogIn("13800000001", "123456").Sees("AbacusScanPage").Tap("a_btn_goods.png");
            // The goods list shows the seeded subscription with its expiry date; the Sees calls
            // wait until the list has loaded.
            return device.Sees("AbacusGoodsListPage").Sees("【珠心算练习】").Sees("有效期至2027-06-30");
        }

        [Fact]
        public void PaymentAppsAnswerUnpaidAndNothingIsBought()
        {
            using var device = GoodsList();
            // Paying without choosing a method asks the user to pick one.
            device.Tap("数学思维").Sees("ZFSelectionPage").Tap("支 付").Sees("请选择支付方式").Tap("确定");
            device.Tap("支付宝").Tap("支 付").Sees("支付未完成").Tap("确定");
            device.Tap("微信支付").Tap("支 付").Sees("支付未完成").Tap("确定");
            device.Tap("取 消").Sees("AbacusGoodsListPage").Tap("white_close.png").Sees("── AbacusScanPage ──");
            // Each payment attempt creates an order on the server even though none is paid, which
            // gives two unpaid orders for the two payment apps.
            Assert.Equal(2, device.Server.State.Orders.Count(o => !o.Paid));
            Assert.DoesNotContain(device.Server.State.Purchases, p => p.StudentId == "10001" && p.GoodsId == "G02");
        }

        [Fact]
        public void APaidOrderBuysTheFunction()
        {
            using var device = GoodsList();
            // AnswerPaid is static, so it is reset in finally; otherwise later tests in the same
            // process would also be paid.
            PaymentSandbox.AnswerPaid = true;
            try
            {
                device.Tap("数学思维").Sees("ZFSelectionPage").Tap("微信支付").Tap("支 付").Sees("支付成功").Tap("确定");
                device.Sees("【数学思维】");
                Assert.Contains(device.Server.State.Purchases, p => p.StudentId == "10001" && p.GoodsId == "G02");
            }
            finally
            {
                PaymentSandbox.AnswerPaid = false;
            }
        }
    }
}
