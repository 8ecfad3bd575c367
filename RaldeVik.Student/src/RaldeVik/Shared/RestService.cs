/*
 * Sends form requests to one PHP endpoint and turns each JSON reply into a RequestResult. Init
 * must run first, because it builds the shared cookie container, handler and HttpClient that both
 * SendRequest and PostForm use, so cookies from one reply go out with later requests. Both methods
 * run on a worker thread and answer Offline when there is no network. They add the app version as
 * appv and map any thrown exception, including a non-success status, to ErrorServer.
 */
using Newtonsoft.Json;
using Plugin.Connectivity;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace RaldeVik.Shared {
	/// <summary>
	/// The shape of every server reply: Data holds whatever JSON value the server sent, or a
	/// message string set in this class.
	/// </summary>
	[JsonObject]
	public class RequestResult {
		[JsonProperty]
		public RequestResultCode Code { get; set; }
		[JsonProperty]
		public object Data { get; set; }
	}

	public class RestService {
		private const double AppVersion = 15d;
		public static string BaseUrl => Environment.GetEnvironmentVariable("RALDEVIK_API_URL") ?? "https://api.example/";

		private static HttpClient httpClient;
		private static HttpClientHandler httpHandler;
		private static CookieContainer cookieContainer;

		public static void Init() {
			cookieContainer = new CookieContainer();
			httpHandler = new HttpClientHandler() { CookieContainer = cookieContainer };
			httpClient = new HttpClient(httpHandler);
		}

		/// <summary>
		/// Before Init, this creates a container that Init later replaces, so only a container
		/// obtained after Init is the one the handler sends.
		/// </summary>
		public static CookieContainer GetCookie() {
			if (cookieContainer == null) {
				cookieContainer = new CookieContainer();
			}
			return cookieContainer;
		}

		/// <summary>
		/// Example: a GET with controller "user", action "info" and {id: "a&amp;b"} requests
		/// BaseUrl + "mobileqysw.php?m=restqysw&amp;c=user&amp;a=info&amp;appv=15&amp;id=a%26b". As
		/// a POST, the same pairs become the body "&amp;appv=15&amp;id=a%26b".
		/// </summary>
		public static Task<RequestResult> SendRequest(Dictionary<string, string> parameters, string controller, string action, bool get = false, string authorization = null) {
			return Task.Run(() => {
				if (!CrossConnectivity.Current.IsConnected) {
					return new RequestResult() { Code = RequestResultCode.Offline, Data = "当前没有网络连接" };
				}
				// The leading "&" lets this string be appended directly after the action in a GET
				// query.
				StringBuilder request = new StringBuilder($"&appv={AppVersion}");
				if (parameters != null) {
					foreach (var item in parameters) {
						// Keys and values are URL-encoded, so a value containing "&", "=" or "+"
						// arrives whole.
						request.AppendFormat("&{0}={1}", Uri.EscapeDataString(item.Key), Uri.EscapeDataString(item.Value ?? string.Empty));
					}
				}
				var httpRequest = new HttpRequestMessage();
				if (!string.IsNullOrEmpty(authorization)) {
					httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Basic", authorization);
				}

				if (get) {
					httpRequest.RequestUri = new Uri($"{BaseUrl}mobileqysw.php?m=restqysw&c={controller}&a={action}{request}");
					httpRequest.Method = HttpMethod.Get;
					httpRequest.Content = null;
				} else {
					httpRequest.RequestUri = new Uri($"{BaseUrl}mobileqysw.php?m=restqysw&c={controller}&a={action}{string.Empty}");
					httpRequest.Method = HttpMethod.Post;
					httpRequest.Content = new StringContent(request.ToString());
					httpRequest.Content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
				}
				try {
					// This blocks on Result inside Task.Run. If Init has not run, the null client
					// throws and the catch returns ErrorServer.
					var response = httpClient.SendAsync(httpRequest).Result;
					response.EnsureSuccessStatusCode();
					var result = JsonConvert.DeserializeObject<RequestResult>(response.Content.ReadAsStringAsync().Result);
					// These two codes get their Data replaced with a fixed message. All other
					// codes keep the server's Data, and a login-state error also asks the app to
					// relogin.
					if (result.Code == RequestResultCode.ErrorLoginState) {
						result.Data = "登录状态异常";
						(Application.Current as RaldeVikApp).Relogin("请重新登录", false);
					} else if (result.Code == RequestResultCode.ErrorVersion) {
						result.Data = "当前版本太低，需要更新后才能正常使用";
					}
					return result;
				} catch (Exception) {
					return new RequestResult() { Code = RequestResultCode.ErrorServer, Data = "连接服务器时发生异常" };
				}
			});
		}

		/// <summary>
		/// File items become stream parts named by Key and carrying their FileName, and other items
		/// become text parts. The boundary comes from the current tick count in hex. Unlike
		/// SendRequest, an ErrorVersion reply keeps the server's Data here.
		/// </summary>
		public static Task<RequestResult> PostForm(List<HttpFormItem> formItems, string controller, string action, string refererUrl = null) {
			return Task.Run(() => {
				if (!CrossConnectivity.Current.IsConnected) {
					return new RequestResult() { Code = RequestResultCode.Offline, Data = "当前没有网络连接" };
				}
				try {
					var content = new MultipartFormDataContent("----" + DateTime.Now.Ticks.ToString("x"));
					foreach (var formItem in formItems) {
						if (formItem.IsFile) {
							var stream = new StreamContent(formItem.FileContent);
							stream.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") {
								Name = formItem.Key,
								FileName = formItem.FileName,
							};
							content.Add(stream);
						} else {
							content.Add(new StringContent(formItem.Value), formItem.Key);
						}
					}
					content.Add(new StringContent(AppVersion.ToString()), "appv");
					string url = $"{BaseUrl}mobileqysw.php?m=restqysw&c={controller}&a={action}{string.Empty}";
					var response = httpClient.PostAsync(url, content).Result;
					response.EnsureSuccessStatusCode();
					var result = JsonConvert.DeserializeObject<RequestResult>(response.Content.ReadAsStringAsync().Result);
					if (result.Code == RequestResultCode.ErrorLoginState) {
						result.Data = "登录状态异常";
						(Application.Current as RaldeVikApp).Relogin("请重新登录", false);
					}
					return result;
				} catch (Exception) {
					return new RequestResult() { Code = RequestResultCode.ErrorServer, Data = "连接服务器时发生异常" };
				}
			});
		}
	}
}
