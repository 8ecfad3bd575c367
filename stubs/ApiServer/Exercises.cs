// Stand-in for the app server's qrcode controller: what a scanned code names (an answer sheet
// or one question's reference answer) and the grading of submitted answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using RaldeVik.Shared;

namespace RaldeVik.Stubs.ApiServer {
	/// <summary>A blank: Content is its right answer as shown (text or LaTeX); Answer, when set,
	/// is that answer as the plain text a student's answer is graded against.</summary>
	public sealed class BlankData {
		public string Prefix { get; set; } = "";
		public string Suffix { get; set; } = "";
		public string Content { get; set; } = "";
		public string Answer { get; set; }
		public bool Editable { get; set; } = true;
		public int AnswerType { get; set; } = 1;

		internal object ForApp() => new { Prefix, Suffix, Content, Editable, AnswerType };
		internal string RightText => Answer ?? Content;
	}

	public sealed class TitleData {
		public string Id { get; set; } = "";
		public string GroupId { get; set; } = "";
		public List<BlankData> Blanks { get; set; } = new List<BlankData>();
	}

	public sealed class ExerciseData {
		public string Id { get; set; } = "";
		public string Title { get; set; } = "";
		public List<TitleData> Titles { get; set; } = new List<TitleData>();
	}

	/// <summary>An answer sheet: its code and its exercises.</summary>
	public sealed class SheetData {
		public string Code { get; set; } = "";
		public bool IsSingle { get; set; }
		public bool ShowAnswerAfterSubmit { get; set; }
		public List<ExerciseData> Exercises { get; set; } = new List<ExerciseData>();
	}

	/// <summary>One question's reference answer, by its code.</summary>
	public sealed class QuestionData {
		public string Code { get; set; } = "";
		public string TitleId { get; set; } = "";
		public string Title { get; set; } = "";
		public BlankData Answer { get; set; } = new BlankData();
		public bool AnswerFirst { get; set; }
		public string Video { get; set; } = "";
		public string Analysis { get; set; } = "";
		public string Picture { get; set; } = "";
	}

	/// <summary>What a student submitted for one title, and how each blank was graded.</summary>
	public sealed class Submission {
		public string StudentId { get; set; }
		public string Code { get; set; }
		public string TitleId { get; set; }
		public List<string> Answers { get; set; }
		public List<bool?> Results { get; set; }
	}

	internal static class Exercises {
		/// <summary>(session) code → {Type: 1, Sheet} or {Type: 2, Question}.</summary>
		public static ApiAnswer Scan(ApiState state, ApiRequest request, StudentAccount student) {
			string code = request.Get("code").Trim();
			var sheet = state.Data.Sheets.FirstOrDefault(s => s.Code == code);
			if (sheet != null) {
				return ApiAnswer.Ok(new {
					Type = 1,
					Sheet = new {
						Data = sheet.Exercises.Select(e => new {
							e.Id,
							e.Title,
							Answer = e.Titles.Select(t => new { t.Id, t.GroupId, Blanks = t.Blanks.Select(b => b.ForApp()) }),
						}),
						sheet.IsSingle,
						sheet.ShowAnswerAfterSubmit,
					},
				});
			}
			var question = state.Data.Questions.FirstOrDefault(q => q.Code == code);
			if (question != null) {
				return ApiAnswer.Ok(new {
					Type = 2,
					Question = new {
						question.Code,
						question.TitleId,
						question.Title,
						Answer = question.Answer.ForApp(),
						question.AnswerFirst,
						question.Video,
						Analysis = ApiState.Url(request.BaseUrl, question.Analysis),
						Picture = ApiState.Url(request.BaseUrl, question.Picture),
					},
				});
			}
			return ApiAnswer.Fail(RequestResultCode.ErrorParam, "无效的二维码");
		}

		/// <summary>(session) answer (Base64 of the JSON list of codes, titles and blank answers),
		/// is_single → the same list with each blank's Result; a blank that takes no answer has none.</summary>
		public static ApiAnswer Submit(ApiState state, ApiRequest request, StudentAccount student) {
			List<CodeAnswer> answers;
			try {
				answers = JsonSerializer.Deserialize<List<CodeAnswer>>(Encoding.UTF8.GetString(Convert.FromBase64String(request.Get("answer"))));
			} catch (Exception e) when (e is FormatException || e is JsonException) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "答案格式错误");
			}
			if (answers == null || answers.Count == 0) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "没有答案");
			}
			foreach (var code in answers) {
				foreach (var title in code.TitleAnswers ?? new List<TitleAnswer>()) {
					var blanks = BlanksOf(state, code.Code, title.Id, title.GroupId);
					if (blanks == null) {
						return ApiAnswer.Fail(RequestResultCode.ErrorParam, "找不到题目");
					}
					for (int i = 0; i < title.BlankAnswers.Count; i++) {
						var blank = i < blanks.Count ? blanks[i] : null;
						title.BlankAnswers[i].Result = blank != null && blank.Editable
							? Normal(title.BlankAnswers[i].Answer) == Normal(blank.RightText)
							: (bool?)null;
					}
					state.submissions.Add(new Submission {
						StudentId = student.Id,
						Code = code.Code,
						TitleId = title.Id,
						Answers = title.BlankAnswers.Select(b => b.Answer).ToList(),
						Results = title.BlankAnswers.Select(b => b.Result).ToList(),
					});
				}
			}
			return ApiAnswer.Ok(JsonSerializer.Serialize(answers));
		}

		static List<BlankData> BlanksOf(ApiState state, string code, string titleId, string groupId) {
			var question = state.Data.Questions.FirstOrDefault(q => q.Code == code);
			if (question != null) {
				return question.TitleId == titleId ? new List<BlankData> { question.Answer } : null;
			}
			var exercise = state.Data.Sheets.SelectMany(s => s.Exercises).FirstOrDefault(e => e.Id == code);
			var title = exercise?.Titles.FirstOrDefault(t => t.Id == titleId && (string.IsNullOrEmpty(groupId) || t.GroupId == groupId));
			return title?.Blanks;
		}

		static string Normal(string text) => Regex.Replace(text ?? "", @"\s", "");

		sealed class CodeAnswer {
			public string Code { get; set; }
			public List<TitleAnswer> TitleAnswers { get; set; } = new List<TitleAnswer>();
		}

		sealed class TitleAnswer {
			public string Id { get; set; }
			public string GroupId { get; set; }
			public List<BlankAnswer> BlankAnswers { get; set; } = new List<BlankAnswer>();
		}

		sealed class BlankAnswer {
			public string Answer { get; set; }
			public bool? Result { get; set; }
		}
	}
}
