// Stand-in for the app's server, https://api.example/mobileqysw.php (m=restqysw): an ASP.NET Core
// app on 127.0.0.1 that takes the app's calls (POST, or GET, to /mobileqysw.php?m=restqysw&c=...&a=...,
// form body "&appv=15&key=value..." URL-decoded as PHP does) and answers JSON {Code, Data}.
//
// Command line: ApiServer [--port N] [--data FILE]
//   --port N     port on 127.0.0.1 (default 5080; 0 = a free port)
//   --data FILE  seed file (default data.json beside the assembly)
// The first stdout line is "Listening on http://127.0.0.1:PORT/". Logs go to stderr.
//
// In-process (tests): await using var server = await ApiServerHost.StartAsync(0);
//   server.BaseUrl, server.State (what the server holds), await server.StopAsync().
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using RaldeVik.Shared;

namespace RaldeVik.Stubs.ApiServer {
	internal static class Program {
		const string Usage = "usage: ApiServer [--port N] [--data FILE]";

		static int Main(string[] args) {
			int port = 5080;
			string dataFile = null;
			for (int i = 0; i < args.Length; i++) {
				string arg = args[i];
				string value = null;
				int eq = arg.IndexOf('=');
				if (arg.StartsWith("--", StringComparison.Ordinal) && eq > 0) {
					value = arg.Substring(eq + 1);
					arg = arg.Substring(0, eq);
				} else if ((arg == "--port" || arg == "--data") && i + 1 < args.Length) {
					value = args[++i];
				}
				if (arg == "--port" && value != null) {
					if (!int.TryParse(value, out port) || port < 0 || port > 65535) {
						Console.Error.WriteLine($"ApiServer: bad port '{value}'\n{Usage}");
						return 2;
					}
				} else if (arg == "--data" && value != null) {
					dataFile = value;
				} else {
					Console.Error.WriteLine($"ApiServer: unknown argument '{args[i]}'\n{Usage}");
					return 2;
				}
			}

			ApiServerHost host;
			try {
				host = ApiServerHost.StartAsync(port, dataFile, consoleLifetime: true).GetAwaiter().GetResult();
			} catch (Exception e) {
				Console.Error.WriteLine("ApiServer: " + e.Message);
				return 1;
			}
			Console.WriteLine($"Listening on {host.BaseUrl}");
			Console.Error.WriteLine($"ApiServer: data from {host.State.DataFile}; Ctrl+C stops.");
			host.WaitForShutdownAsync().GetAwaiter().GetResult();
			host.Dispose();
			return 0;
		}
	}

	/// <summary>A running server: its base URL (ends with "/", as RestService's BaseUrl) and its state.</summary>
	public sealed class ApiServerHost : IDisposable, IAsyncDisposable {
		static readonly JsonSerializerOptions WriteOptions = new JsonSerializerOptions {
			Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
		};

		readonly WebApplication app;
		int stopped;

		ApiServerHost(WebApplication app, ApiState state, int port) {
			this.app = app;
			State = state;
			Port = port;
			BaseUrl = $"http://127.0.0.1:{port}/";
		}

		/// <summary>e.g. "http://127.0.0.1:43567/"; the app's RestService takes it as its base URL.</summary>
		public string BaseUrl { get; }

		public int Port { get; }

		/// <summary>What the server holds: accounts, cards, sessions, SMS codes, reports.</summary>
		public ApiState State { get; }

		/// <summary>
		/// Starts the server on 127.0.0.1:port (0 = a free port), seeded from dataFile (default:
		/// data.json beside the ApiServer assembly). Throws when the port is taken or the file bad.
		/// </summary>
		public static Task<ApiServerHost> StartAsync(int port, string dataFile = null) {
			return StartAsync(port, dataFile, consoleLifetime: false);
		}

		internal static async Task<ApiServerHost> StartAsync(int port, string dataFile, bool consoleLifetime) {
			var state = ApiState.Load(dataFile);

			var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions {
				ContentRootPath = AppContext.BaseDirectory,
				// No file watcher on appsettings*.json (a test may start many servers).
				Args = new[] { "--hostBuilder:reloadConfigOnChange=false" },
			});
			builder.Logging.ClearProviders();
			builder.Logging.SetMinimumLevel(LogLevel.Warning);
			builder.Logging.AddConsole(o => o.LogToStandardErrorThreshold = LogLevel.Trace);
			// A failed start (port taken) reaches the caller as an exception; no second report.
			builder.Logging.AddFilter("Microsoft.Extensions.Hosting", LogLevel.None);
			builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
			if (!consoleLifetime) {
				// In a test process the server must not take Ctrl+C or SIGTERM for itself.
				builder.Services.AddSingleton<IHostLifetime, InProcessLifetime>();
			}

			var app = builder.Build();
			app.Map("/mobileqysw.php", context => HandleAsync(context, state));
			app.MapGet("/files/{**path}", (string path) => {
				lock (state.Sync) {
					return state.Files.TryGetValue(path, out var bytes) ? Results.Bytes(bytes, "image/png") : Results.NotFound();
				}
			});
			try {
				await app.StartAsync().ConfigureAwait(false);
			} catch {
				await app.DisposeAsync().ConfigureAwait(false);
				throw;
			}

			string address = app.Services.GetRequiredService<IServer>().Features
				.Get<IServerAddressesFeature>().Addresses.First();
			return new ApiServerHost(app, state, new Uri(address).Port);
		}

		public async Task StopAsync() {
			if (Interlocked.Exchange(ref stopped, 1) == 0) {
				await app.StopAsync().ConfigureAwait(false);
				await app.DisposeAsync().ConfigureAwait(false);
			}
		}

		public ValueTask DisposeAsync() {
			return new ValueTask(StopAsync());
		}

		public void Dispose() {
			StopAsync().GetAwaiter().GetResult();
		}

		internal Task WaitForShutdownAsync() {
			return app.WaitForShutdownAsync();
		}

		static async Task HandleAsync(HttpContext context, ApiState state) {
			ApiAnswer answer;
			try {
				var request = await ReadRequestAsync(context).ConfigureAwait(false);
				answer = Actions.Dispatch(state, request);
				if (request.NewSessionId != null) {
					context.Response.Cookies.Append("PHPSESSID", request.NewSessionId, new CookieOptions {
						Path = "/",
						HttpOnly = true,
					});
				}
			} catch (Exception e) {
				Console.Error.WriteLine($"ApiServer: {context.Request.QueryString}: {e}");
				answer = ApiAnswer.Fail(RequestResultCode.ErrorServer, "服务器内部错误");
			}
			context.Response.StatusCode = 200;
			context.Response.ContentType = "application/json; charset=utf-8";
			await context.Response.WriteAsync(JsonSerializer.Serialize(answer, WriteOptions)).ConfigureAwait(false);
		}

		/// <summary>The route from the query string, the fields from the query string and the body (the body wins, as in PHP's $_REQUEST).</summary>
		static async Task<ApiRequest> ReadRequestAsync(HttpContext context) {
			var request = new ApiRequest();
			var query = new Dictionary<string, string>();
			string rawQuery = context.Request.QueryString.HasValue ? context.Request.QueryString.Value.Substring(1) : "";
			ParseForm(Encoding.UTF8.GetBytes(rawQuery), query);
			query.TryGetValue("m", out request.Module);
			query.TryGetValue("c", out request.Controller);
			query.TryGetValue("a", out request.Action);
			request.Module = (request.Module ?? "").ToLowerInvariant();
			request.Controller = (request.Controller ?? "").ToLowerInvariant();
			request.Action = (request.Action ?? "").ToLowerInvariant();
			foreach (var pair in query) {
				if (pair.Key != "m" && pair.Key != "c" && pair.Key != "a") {
					request.Form[pair.Key] = pair.Value;
				}
			}

			if (context.Request.HasFormContentType
				&& context.Request.ContentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase)) {
				// RestService.PostForm: multipart fields and files.
				try {
					var form = await context.Request.ReadFormAsync().ConfigureAwait(false);
					foreach (var field in form) {
						request.Form[field.Key] = field.Value.ToString();
					}
					foreach (var file in form.Files) {
						using var bytes = new MemoryStream();
						await file.CopyToAsync(bytes).ConfigureAwait(false);
						request.Files[file.Name] = bytes.ToArray();
					}
				} catch (Exception e) when (e is InvalidDataException || e is IOException) {
					request.Malformed = true;
				}
			} else {
				using var body = new MemoryStream();
				await context.Request.Body.CopyToAsync(body).ConfigureAwait(false);
				ParseForm(body.ToArray(), request.Form);
			}

			request.SessionId = context.Request.Cookies["PHPSESSID"];
			request.BaseUrl = $"{context.Request.Scheme}://{context.Request.Host}/";
			return request;
		}

		/// <summary>
		/// Splits "k=v&k2=v2" like PHP's parse_str: pairs without "=" get "", empty pairs are skipped,
		/// a repeated key keeps its last value, and keys and values are URL-decoded on the raw bytes
		/// ("+" is a space, "%XX" a byte, a bad "%" stays), then read as UTF-8.
		/// </summary>
		internal static void ParseForm(byte[] raw, Dictionary<string, string> into) {
			int start = 0;
			for (int i = 0; i <= raw.Length; i++) {
				if (i < raw.Length && raw[i] != (byte)'&') {
					continue;
				}
				if (i > start) {
					int eq = Array.IndexOf(raw, (byte)'=', start, i - start);
					string key = UrlDecode(raw, start, (eq < 0 ? i : eq) - start);
					string value = eq < 0 ? "" : UrlDecode(raw, eq + 1, i - eq - 1);
					if (key.Length > 0) {
						into[key] = value;
					}
				}
				start = i + 1;
			}
		}

		static string UrlDecode(byte[] raw, int offset, int count) {
			var bytes = new byte[count];
			int n = 0;
			int end = offset + count;
			for (int i = offset; i < end; i++) {
				byte c = raw[i];
				if (c == (byte)'+') {
					bytes[n++] = (byte)' ';
				} else if (c == (byte)'%' && i + 2 < end && HexValue(raw[i + 1]) >= 0 && HexValue(raw[i + 2]) >= 0) {
					bytes[n++] = (byte)(HexValue(raw[i + 1]) * 16 + HexValue(raw[i + 2]));
					i += 2;
				} else {
					bytes[n++] = c;
				}
			}
			return Encoding.UTF8.GetString(bytes, 0, n);
		}

		static int HexValue(byte c) {
			if (c >= '0' && c <= '9') return c - '0';
			if (c >= 'a' && c <= 'f') return c - 'a' + 10;
			if (c >= 'A' && c <= 'F') return c - 'A' + 10;
			return -1;
		}

		sealed class InProcessLifetime : IHostLifetime {
			public Task WaitForStartAsync(CancellationToken cancellationToken) {
				return Task.CompletedTask;
			}

			public Task StopAsync(CancellationToken cancellationToken) {
				return Task.CompletedTask;
			}
		}
	}
}
