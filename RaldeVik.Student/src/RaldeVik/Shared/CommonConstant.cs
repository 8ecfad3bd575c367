using Newtonsoft.Json;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace RaldeVik.Shared {
	public static class CommonConstant {
		public const string URL_USER_AGREEMENT = "https://api.example/user_agreement.html";
		public const string URL_PRIVACY_POLICY = "https://api.example/privacy_policy.html";

		/// <summary>
		/// A mainland mobile number: 11 digits starting with 13 to 19.
		/// </summary>
		public static bool CheckMobilephone(string number) {
			return number != null && Regex.IsMatch(number, @"^1[3-9]\d{9}$");
		}

		/// <summary>
		/// 2-15 Chinese characters, letters or digits.
		/// </summary>
		public static bool CheckName(string name) {
			return name != null && Regex.IsMatch(name, @"^[\u4e00-\u9fa5A-Za-z0-9]{2,15}$");
		}

		/// <summary>
		/// 6-20 letters and digits.
		/// </summary>
		public static bool CheckPasswordFormat(string password) {
			return password != null && Regex.IsMatch(password, @"^[A-Za-z0-9]{6,20}$");
		}

		static readonly (string Latex, string Text)[] Symbols = {
			("times", "×"), ("div", "÷"), ("cdot", "·"), ("pi", "π"), ("geq", "≥"), ("leq", "≤"),
			("neq", "≠"), ("angle", "∠"), ("square", ""), ("left", ""), ("right", ""),
		};

		/// <summary>
		/// An answer as plain text: \frac{a}{b} → a/b, \sqrt{x} → √x, \dot{3} → 3̇ (a repeating
		/// digit), x^{2} → x^2, symbols as their characters; a group of more than one term is
		/// bracketed.
		/// </summary>
		public static string LaTextToText(string latex) {
			if (string.IsNullOrEmpty(latex)) {
				return latex;
			}
			var text = latex.Replace("\\%", "%");
			foreach (var symbol in Symbols) {
				text = Regex.Replace(text, @"\\" + symbol.Latex + @"(?![a-zA-Z])\s?", symbol.Text);
			}
			string before;
			do {
				before = text;
				text = Regex.Replace(text, @"\\d?frac\{([^{}]*)\}\{([^{}]*)\}", m => Term(m.Groups[1].Value) + "/" + Term(m.Groups[2].Value));
				text = Regex.Replace(text, @"\\sqrt\{([^{}]*)\}", m => "√" + Term(m.Groups[1].Value));
				text = Regex.Replace(text, @"\\dot\{([^{}]*)\}", m => m.Groups[1].Value + "\u0307");
				text = Regex.Replace(text, @"([\^_])\{([^{}]*)\}", m => m.Groups[1].Value + Term(m.Groups[2].Value));
				text = Regex.Replace(text, @"(?<![a-zA-Z}^_])\{([^{}]*)\}", "$1");
			} while (text != before);
			return text;
		}

		static string Term(string text) {
			return Regex.IsMatch(text, @"[+\-×÷/·]") ? "(" + text + ")" : text;
		}

		public static string DecodeBase64(string text) {
			return Encoding.UTF8.GetString(Convert.FromBase64String(text));
		}

		public static string EncodeToBase64(object value) {
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));
		}
	}
}
