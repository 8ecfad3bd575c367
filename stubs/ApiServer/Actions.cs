// Stand-in for the app server's controllers behind mobileqysw.php?m=restqysw&c=CONTROLLER&a=ACTION:
// the account, common and student actions the app calls, each doing its work on ApiState.
// Every answer is {Code, Data}, and Data is never null (the app calls Data.ToString()).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using RaldeVik.Shared;

namespace RaldeVik.Stubs.ApiServer {
	/// <summary>One call: its route, its form fields (URL-decoded) and its session.</summary>
	internal sealed class ApiRequest {
		public string Module = "";
		public string Controller = "";
		public string Action = "";
		public Dictionary<string, string> Form = new Dictionary<string, string>();
		/// <summary>The files of a multipart form, by field name.</summary>
		public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
		/// <summary>The PHPSESSID cookie the call came with, or null.</summary>
		public string SessionId;
		/// <summary>The body could not be read as a form (a broken multipart body).</summary>
		public bool Malformed;
		/// <summary>The server's own URL, as the client reached it ("http://host:port/").</summary>
		public string BaseUrl = "";
		/// <summary>Set by login: the session cookie to send back.</summary>
		public string NewSessionId;

		/// <summary>The field's value, or "" when it was not sent.</summary>
		public string Get(string key) {
			return Form.TryGetValue(key, out var value) && value != null ? value : "";
		}
	}

	internal sealed class ApiAnswer {
		public int Code { get; set; }
		public object Data { get; set; }

		public static ApiAnswer Ok(object data) {
			return new ApiAnswer { Code = (int)RequestResultCode.Success, Data = data ?? "" };
		}

		public static ApiAnswer Fail(RequestResultCode code, string message) {
			return new ApiAnswer { Code = (int)code, Data = message ?? "" };
		}
	}

	internal static class Actions {
		/// <summary>The lowest app version the server serves (the app sends appv=15).</summary>
		public const double MinAppVersion = 15d;

		static readonly Regex MobilePhone = new Regex(@"^1[3-9][0-9]{9}$");

		public static ApiAnswer Dispatch(ApiState state, ApiRequest request) {
			if (request.Malformed) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "参数错误");
			}
			// A missing or unreadable appv counts as too low ("NaN" too: the comparison is false).
			if (!double.TryParse(request.Get("appv").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double version)
				|| !(version >= MinAppVersion)) {
				return ApiAnswer.Fail(RequestResultCode.ErrorVersion, "当前版本太低，需要更新后才能正常使用");
			}
			if (request.Module != "restqysw") {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "未知的接口");
			}
			lock (state.Sync) {
				switch (request.Controller + "/" + request.Action) {
					case "account/login": return Login(state, request);
					case "account/get_head": return GetHead(state, request);
					case "account/exception": return ReportException(state, request);
					case "account/check_register": return CheckRegister(state, request);
					case "account/send_msg": return SendMsg(state, request);
					case "account/check_msg": return CheckMsg(state, request);
					case "account/add_student": return AddStudent(state, request);
					case "account/reset_password": return ResetPassword(state, request);
					case "account/get_info": return GetInfo(state, request);
					case "account/set_name": return SetName(state, request);
					case "account/upload_head": return UploadHead(state, request);
					case "common/modify_password": return ModifyPassword(state, request);
					case "student/recharge": return Recharge(state, request);
					case "qrcode/scan": return WithStudent(state, request, Exercises.Scan);
					case "purchase/get_goods": return WithStudent(state, request, Purchases.GetGoods);
					case "purchase/create_order": return WithStudent(state, request, Purchases.CreateOrder);
					case "purchase/pay_result": return WithStudent(state, request, Purchases.PayResult);
					case "qrcode/submit_answer2": return WithStudent(state, request, Exercises.Submit);
					default: return ApiAnswer.Fail(RequestResultCode.ErrorParam, "未知的接口");
				}
			}
		}

		// ---- account ----

		/// <summary>account, password, role → the LoginInfo object; starts a session.</summary>
		static ApiAnswer Login(ApiState state, ApiRequest request) {
			var student = state.FindByAccount(request.Get("account").Trim());
			if (student == null) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "账号不存在");
			}
			if (student.Password != request.Get("password")) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "密码错误");
			}
			if (student.Stopped) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "账号已停用");
			}
			string sessionId = NewSessionId();
			state.SessionStudents[sessionId] = student.Id;
			request.NewSessionId = sessionId;
			return ApiAnswer.Ok(student.ToLoginInfo(request.BaseUrl));
		}

		/// <summary>role, account → the head image Base64-encoded, or "" when none.</summary>
		static ApiAnswer GetHead(ApiState state, ApiRequest request) {
			var student = state.FindByAccount(request.Get("account").Trim());
			if (student == null) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "账号不存在");
			}
			if (string.IsNullOrEmpty(student.HeadImage)) {
				return ApiAnswer.Ok("");
			}
			return ApiAnswer.Ok(Convert.ToBase64String(Encoding.UTF8.GetBytes(ApiState.Url(request.BaseUrl, student.HeadImage))));
		}

		/// <summary>data, platform, type, user_id, device_*, version_* → kept as sent.</summary>
		static ApiAnswer ReportException(ApiState state, ApiRequest request) {
			var fields = new Dictionary<string, string>(request.Form);
			fields.Remove("appv");
			state.Reports.Add(new ExceptionReport { Time = DateTime.Now, Fields = fields });
			return ApiAnswer.Ok("");
		}

		/// <summary>account, role → Success when the account may register.</summary>
		static ApiAnswer CheckRegister(ApiState state, ApiRequest request) {
			if (state.FindByAccount(request.Get("account").Trim()) != null) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "该账号已注册");
			}
			return ApiAnswer.Ok("该账号未注册");
		}

		/// <summary>account, role → a new 6-digit code, "sent" by printing it.</summary>
		static ApiAnswer SendMsg(ApiState state, ApiRequest request) {
			string account = request.Get("account").Trim();
			if (!MobilePhone.IsMatch(account)) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "手机号码格式不正确");
			}
			string code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6", CultureInfo.InvariantCulture);
			state.SmsCodes[account] = code;
			state.VerifiedAccounts.Remove(account);
			state.Sms.Add(new SmsMessage { Account = account, Code = code, Time = DateTime.Now });
			Console.WriteLine($"SMS to {account}: {code}");
			return ApiAnswer.Ok("验证码已发送");
		}

		/// <summary>account, code → Success when it is the last code sent to the account.</summary>
		static ApiAnswer CheckMsg(ApiState state, ApiRequest request) {
			string account = request.Get("account").Trim();
			string code = request.Get("code").Trim();
			if (code.Length == 0 || !state.SmsCodes.TryGetValue(account, out var sent) || sent != code) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "验证码错误");
			}
			state.VerifiedAccounts.Add(account);
			return ApiAnswer.Ok("验证成功");
		}

		/// <summary>account, password, name → a new student with no course active.</summary>
		static ApiAnswer AddStudent(ApiState state, ApiRequest request) {
			string account = request.Get("account").Trim();
			string password = request.Get("password");
			string name = request.Get("name").Trim();
			if (state.FindByAccount(account) != null) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "该账号已注册");
			}
			if (!state.VerifiedAccounts.Contains(account)) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "请先获取并验证短信验证码");
			}
			if (name.Length == 0) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "姓名不能为空");
			}
			if (password.Length < 6) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "密码长度不能小于6位");
			}
			string id = NewStudentId(state);
			state.Data.Students.Add(new StudentAccount {
				Id = id,
				Account = account,
				Password = password,
				Name = name,
				HeadImage = "",
				IMId = "rvstu" + id,
				IMToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(),
				CourseName = "",
				CourseName_zxs = "",
				Actived = false,
				Actived_zxs = false,
			});
			UseCode(state, account);
			return ApiAnswer.Ok("注册成功");
		}

		/// <summary>role, account, password → the new password, after a checked code.</summary>
		static ApiAnswer ResetPassword(ApiState state, ApiRequest request) {
			string account = request.Get("account").Trim();
			string password = request.Get("password");
			var student = state.FindByAccount(account);
			if (student == null) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "账号不存在");
			}
			if (!state.VerifiedAccounts.Contains(account)) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "请先获取并验证短信验证码");
			}
			if (password.Length < 6) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "密码长度不能小于6位");
			}
			student.Password = password;
			UseCode(state, account);
			return ApiAnswer.Ok("密码重置成功");
		}

		/// <summary>(session) → the LoginInfo object of the session's student.</summary>
		static ApiAnswer GetInfo(ApiState state, ApiRequest request) {
			var student = SessionStudent(state, request);
			if (student == null) {
				return NotLoggedIn();
			}
			return ApiAnswer.Ok(student.ToLoginInfo(request.BaseUrl));
		}

		/// <summary>(session) name → the student's new name.</summary>
		static ApiAnswer SetName(ApiState state, ApiRequest request) {
			var student = SessionStudent(state, request);
			if (student == null) {
				return NotLoggedIn();
			}
			string name = request.Get("name").Trim();
			if (!Regex.IsMatch(name, @"^[\u4e00-\u9fa5A-Za-z0-9]{2,15}$")) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "昵称不正确");
			}
			student.Name = name;
			return ApiAnswer.Ok("修改成功");
		}

		/// <summary>(session) the file "head" → kept as the student's head image; its URL.</summary>
		static ApiAnswer UploadHead(ApiState state, ApiRequest request) {
			var student = SessionStudent(state, request);
			if (student == null) {
				return NotLoggedIn();
			}
			if (!request.Files.TryGetValue("head", out var bytes) || bytes.Length == 0) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "请选择图片");
			}
			string path = $"head/{student.Id}-{state.Files.Count}.png";
			state.Files[path] = bytes;
			student.HeadImage = "files/" + path;
			return ApiAnswer.Ok(ApiState.Url(request.BaseUrl, student.HeadImage));
		}

		// ---- common ----

		/// <summary>(session) old, new → the new password.</summary>
		static ApiAnswer ModifyPassword(ApiState state, ApiRequest request) {
			var student = SessionStudent(state, request);
			if (student == null) {
				return NotLoggedIn();
			}
			if (student.Password != request.Get("old")) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "原密码错误");
			}
			string password = request.Get("new");
			if (password.Length < 6) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "新密码长度不能小于6位");
			}
			student.Password = password;
			return ApiAnswer.Ok("密码修改成功");
		}

		// ---- student ----

		/// <summary>(session) cid, cpw, type → "1" when the card activated the course.</summary>
		static ApiAnswer Recharge(ApiState state, ApiRequest request) {
			var student = SessionStudent(state, request);
			if (student == null) {
				return NotLoggedIn();
			}
			string type = request.Get("type").Trim();
			if (type != "0" && type != "1") {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "请选择需要开卡的课程");
			}
			string cardId = request.Get("cid").Trim();
			string cardPassword = request.Get("cpw").Trim();
			CourseCard card = null;
			foreach (var c in state.Data.Cards) {
				if (c.Id == cardId) {
					card = c;
					break;
				}
			}
			if (card == null || cardId.Length == 0 || card.Password != cardPassword) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "卡号或密码错误");
			}
			if (card.Used) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "该卡已被使用");
			}
			if (card.Type.ToString(CultureInfo.InvariantCulture) != type) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "该卡不能用于此课程");
			}
			card.Used = true;
			card.UsedBy = student.Id;
			if (card.Type == 0) {
				student.Actived = true;
			} else {
				student.Actived_zxs = true;
			}
			return ApiAnswer.Ok("1");
		}

		// ---- helpers; the caller holds state.Sync ----

		static StudentAccount SessionStudent(ApiState state, ApiRequest request) {
			if (string.IsNullOrEmpty(request.SessionId)
				|| !state.SessionStudents.TryGetValue(request.SessionId, out var studentId)) {
				return null;
			}
			var student = state.FindById(studentId);
			return student == null || student.Stopped ? null : student;
		}

		/// <summary>An action of the session's student.</summary>
		static ApiAnswer WithStudent(ApiState state, ApiRequest request, Func<ApiState, ApiRequest, StudentAccount, ApiAnswer> action) {
			var student = SessionStudent(state, request);
			return student == null ? NotLoggedIn() : action(state, request, student);
		}

		static ApiAnswer NotLoggedIn() {
			return ApiAnswer.Fail(RequestResultCode.ErrorLoginState, "登录状态异常");
		}

		static void UseCode(ApiState state, string account) {
			state.VerifiedAccounts.Remove(account);
			state.SmsCodes.Remove(account);
		}

		static string NewStudentId(ApiState state) {
			long max = 10000;
			foreach (var s in state.Data.Students) {
				if (long.TryParse(s.Id, NumberStyles.None, CultureInfo.InvariantCulture, out long id) && id > max) {
					max = id;
				}
			}
			return (max + 1).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>26 characters of [0-9a-v], like PHP's session ids.</summary>
		static string NewSessionId() {
			const string alphabet = "0123456789abcdefghijklmnopqrstuv";
			var bytes = RandomNumberGenerator.GetBytes(26);
			var id = new StringBuilder(26);
			foreach (byte b in bytes) {
				id.Append(alphabet[b & 31]);
			}
			return id.ToString();
		}
	}
}
