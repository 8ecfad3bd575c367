/*
 * Pins the input checks in CommonConstant with table cases: mobile numbers, names, password
 * formats, and turning formula-editor LaTeX into the plain-text answers sent to the server.
 */
using RaldeVik.Shared;
using Xunit;

namespace RaldeVik.Tests
{
    /// <summary>
    /// The checks the account pages rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Eleven digits starting with 13 pass; a second digit of 2 fails, and so do one digit
        /// fewer or one more.
        /// </summary>
        [Theory]
        [InlineData("13800000001", true)]
        [InlineData("12800000001", false)]
        [InlineData("1380000000", false)]
        [InlineData("138000000012", false)]
        public void MobileNumbers(string number, bool valid) => Assert.Equal(valid, CommonConstant.CheckMobilephone(number));

        /// <summary>
        /// Two characters pass and one fails; a space fails, and so does a sixteen-character name.
        /// </summary>
        [Theory]
        [InlineData("小明", true)]
        [InlineData("Ming2", true)]
        [InlineData("明", false)]
        [InlineData("小 明", false)]
        [InlineData("一二三四五六七八九十一二三四五六", false)]
        public void Names(string name, bool valid) => Assert.Equal(valid, CommonConstant.CheckName(name));

        /// <summary>
        /// Six letters and digits pass; five characters, twenty-one characters, or a symbol fail.
        /// </summary>
        [Theory]
        [InlineData("abc123", true)]
        [InlineData("abc12", false)]
        [InlineData("abc123abc123abc123abc", false)]
        [InlineData("abc12!", false)]
        public void Passwords(string password, bool valid) => Assert.Equal(valid, CommonConstant.CheckPasswordFormat(password));

        /// <summary>
        /// Answers go to the server as text: what the formula editor and the keyboard write.
        /// </summary>
        [Theory]
        [InlineData("7", "7")]
        [InlineData("\\frac{5}{2}", "5/2")]
        [InlineData("\\frac{1+2}{3}", "(1+2)/3")]
        [InlineData("\\frac{\\sqrt{2}}{2}", "√2/2")]
        [InlineData("0.\\dot{3}", "0.3\u0307")]
        [InlineData("2^{10}", "2^10")]
        [InlineData("3\\times \\pi", "3×π")]
        [InlineData("\\left(1+2\\right)", "(1+2)")]
        public void LatexToText(string latex, string text) => Assert.Equal(text, CommonConstant.LaTextToText(latex));
    }
}
