using Newtonsoft.Json;
using RaldeVik.Shared.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RaldeVik.Shared.Model {
	/// <summary>
	/// The logged-in student, as the server answers a login.
	/// </summary>
	public class LoginInfo {
		public string Id { get; set; }
		public string Account { get; set; }
		public string Password { get; set; }
		public string Name { get; set; }
		public string HeadImage { get; set; }
		public string IMId { get; set; }
		public string IMToken { get; set; }
		public string CourseName { get; set; }
		public string CourseName_zxs { get; set; }
		public bool Actived { get; set; }
		public bool Actived_zxs { get; set; }

		/// <summary>
		/// The login info has been refreshed from the server.
		/// </summary>
		public static event Action Updated;

		/// <summary>
		/// Refreshes the logged-in student from the server (after the school changed the account);
		/// a stopped account gets a login-state error, and RestService brings the login page.
		/// </summary>
		public static async void Update() {
			var result = await RestService.SendRequest(null, "account", "get_info");
			if (result.Code != RequestResultCode.Success) {
				return;
			}
			var info = JsonConvert.DeserializeObject<LoginInfo>(result.Data.ToString());
			info.Account = RaldeVikApp.LoginInfo.Account;
			info.Password = RaldeVikApp.LoginInfo.Password;
			RaldeVikApp.LoginInfo = info;
			Updated?.Invoke();
		}

		public static Task<RequestResult> DoLoginAsync(string account, string password) {
			return RestService.SendRequest(new Dictionary<string, string> {
				{ "role", "5" },
				{ "account", account },
				{ "password", password },
			}, "account", "login");
		}
	}
}
