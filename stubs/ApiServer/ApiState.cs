// Stand-in for the app server's database and its session store: student accounts, course cards,
// sheets, goods and messages seeded from a JSON data file (data.json beside the assembly, or the
// file given), plus what the server keeps at run time: sessions, the SMS codes it sent and the
// exception reports it received. Everything is held in memory (a restart re-seeds) under one
// lock. The public members hand out copies, so a test can read what the server holds at any time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RaldeVik.Stubs.ApiServer {
	/// <summary>A student account, as the server stores it (with its password).</summary>
	public sealed class StudentAccount {
		public string Id { get; set; } = "";
		public string Account { get; set; } = "";
		public string Password { get; set; } = "";
		public string Name { get; set; } = "";
		/// <summary>A URL or path; empty when the student has none.</summary>
		public string HeadImage { get; set; } = "";
		public string IMId { get; set; } = "";
		public string IMToken { get; set; } = "";
		/// <summary>The abacus course of the student's class, e.g. "珠心算".</summary>
		public string CourseName { get; set; } = "";
		/// <summary>The second course of the student's class, e.g. "数学思维".</summary>
		public string CourseName_zxs { get; set; } = "";
		/// <summary>The abacus course is activated (a type 0 card was used).</summary>
		public bool Actived { get; set; }
		/// <summary>The second course is activated (a type 1 card was used).</summary>
		public bool Actived_zxs { get; set; }
		/// <summary>The school stopped the account: it can't log in, its sessions end.</summary>
		public bool Stopped { get; set; }

		public StudentAccount Clone() {
			return (StudentAccount)MemberwiseClone();
		}

		/// <summary>The LoginInfo object the app deserialises (everything but the password).</summary>
		internal object ToLoginInfo(string baseUrl) {
			return new {
				Id,
				Account,
				Name,
				HeadImage = ApiState.Url(baseUrl, HeadImage),
				IMId,
				IMToken,
				CourseName,
				CourseName_zxs,
				Actived,
				Actived_zxs,
			};
		}
	}

	/// <summary>A course card: type 0 activates the abacus course, type 1 the second course.</summary>
	public sealed class CourseCard {
		public string Id { get; set; } = "";
		public string Password { get; set; } = "";
		public int Type { get; set; }
		public bool Used { get; set; }
		/// <summary>Id of the student who used the card; empty while unused.</summary>
		public string UsedBy { get; set; } = "";

		public CourseCard Clone() {
			return (CourseCard)MemberwiseClone();
		}
	}

	/// <summary>A text the SMS gateway would have sent.</summary>
	public sealed class SmsMessage {
		public string Account { get; set; }
		public string Code { get; set; }
		public DateTime Time { get; set; }
	}

	/// <summary>A crash report sent by account/exception: every form field as received.</summary>
	public sealed class ExceptionReport {
		public DateTime Time { get; set; }
		public Dictionary<string, string> Fields { get; set; }
	}

	/// <summary>The content of the data file. Lists missing from the file are empty.</summary>
	public sealed class ApiData {
		public List<StudentAccount> Students { get; set; } = new List<StudentAccount>();
		public List<CourseCard> Cards { get; set; } = new List<CourseCard>();
		public List<SheetData> Sheets { get; set; } = new List<SheetData>();
		public List<QuestionData> Questions { get; set; } = new List<QuestionData>();
		public List<GoodsData> Goods { get; set; } = new List<GoodsData>();
		public List<PurchaseData> Purchases { get; set; } = new List<PurchaseData>();
		public List<JsonElement> Messages { get; set; } = new List<JsonElement>();
	}

	public sealed class ApiState {
		static readonly JsonSerializerOptions ReadOptions = new JsonSerializerOptions {
			PropertyNameCaseInsensitive = true,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true,
			NumberHandling = JsonNumberHandling.AllowReadingFromString,
		};

		// Everything below is guarded by Sync; Actions takes it for the whole of each call.
		internal readonly object Sync = new object();
		internal readonly ApiData Data;
		/// <summary>Session id (the PHPSESSID cookie) → student id.</summary>
		internal readonly Dictionary<string, string> SessionStudents = new Dictionary<string, string>();
		/// <summary>Account → the last SMS code sent to it.</summary>
		internal readonly Dictionary<string, string> SmsCodes = new Dictionary<string, string>();
		/// <summary>Accounts whose last code was checked and not yet used by add_student or reset_password.</summary>
		internal readonly HashSet<string> VerifiedAccounts = new HashSet<string>();
		internal readonly List<SmsMessage> Sms = new List<SmsMessage>();
		internal readonly List<ExceptionReport> Reports = new List<ExceptionReport>();
		internal List<Order> orders = new List<Order>();
		/// <summary>Graded answers, oldest first.</summary>
		internal List<Submission> submissions = new List<Submission>();
		/// <summary>Files the server serves under /files/ (head images), by path.</summary>
		internal readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

		/// <summary>A blank 1×1 PNG: the picture of seeded files, whose art is not here.</summary>
		internal static readonly byte[] BlankPng = Convert.FromBase64String(
			"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

		/// <summary>A stored path ("files/...") as the URL a client fetches it at.</summary>
		internal static string Url(string baseUrl, string path) {
			return path.Length == 0 || path.Contains("://") ? path : baseUrl + path;
		}

		ApiState(ApiData data, string dataFile) {
			Data = data;
			DataFile = dataFile;
		}

		/// <summary>data.json beside this assembly.</summary>
		public static string DefaultDataFile {
			get {
				string dir = Path.GetDirectoryName(typeof(ApiState).Assembly.Location);
				return Path.Combine(string.IsNullOrEmpty(dir) ? AppContext.BaseDirectory : dir, "data.json");
			}
		}

		/// <summary>The file the state was seeded from.</summary>
		public string DataFile { get; }

		/// <summary>Reads the seed; throws InvalidDataException when the file is missing or not valid.</summary>
		public static ApiState Load(string dataFile = null) {
			string file = Path.GetFullPath(dataFile ?? DefaultDataFile);
			ApiData data;
			try {
				data = JsonSerializer.Deserialize<ApiData>(File.ReadAllText(file), ReadOptions);
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is JsonException) {
				throw new InvalidDataException($"Cannot read the data file {file}: {e.Message}", e);
			}
			data ??= new ApiData();
			data.Students = (data.Students ?? new List<StudentAccount>()).Where(s => s != null).ToList();
			data.Cards = (data.Cards ?? new List<CourseCard>()).Where(c => c != null).ToList();
			data.Sheets ??= new List<SheetData>();
			data.Questions ??= new List<QuestionData>();
			data.Goods ??= new List<GoodsData>();
			data.Purchases ??= new List<PurchaseData>();
			data.Messages ??= new List<JsonElement>();
			foreach (var s in data.Students) {
				s.Id ??= "";
				s.Account = (s.Account ?? "").Trim();
				s.Password ??= "";
				s.Name ??= "";
				s.HeadImage ??= "";
				s.IMId ??= "";
				s.IMToken ??= "";
				s.CourseName ??= "";
				s.CourseName_zxs ??= "";
			}
			foreach (var c in data.Cards) {
				c.Id = (c.Id ?? "").Trim();
				c.Password ??= "";
				c.UsedBy ??= "";
			}
			var state = new ApiState(data, file);
			foreach (var q in data.Questions) {
				foreach (var picture in new[] { q.Analysis, q.Picture }) {
					if (picture.StartsWith("files/", StringComparison.Ordinal)) {
						state.Files[picture.Substring("files/".Length)] = BlankPng;
					}
				}
			}
			foreach (var s in data.Students) {
				if (s.HeadImage.StartsWith("files/", StringComparison.Ordinal)) {
					state.Files[s.HeadImage.Substring("files/".Length)] = BlankPng;
				}
			}
			return state;
		}

		// ---- Reading (copies) ----

		public IReadOnlyList<StudentAccount> Students {
			get { lock (Sync) return Data.Students.Select(s => s.Clone()).ToList(); }
		}

		/// <summary>A copy of the account, or null when there is none.</summary>
		public StudentAccount FindStudent(string account) {
			lock (Sync) return FindByAccount(account)?.Clone();
		}

		public IReadOnlyList<CourseCard> Cards {
			get { lock (Sync) return Data.Cards.Select(c => c.Clone()).ToList(); }
		}

		/// <summary>A copy of the card, or null when there is none.</summary>
		public CourseCard FindCard(string cardId) {
			lock (Sync) return Data.Cards.FirstOrDefault(c => c.Id == cardId)?.Clone();
		}

		public IReadOnlyList<Submission> Submissions {
			get { lock (Sync) return submissions.ToList(); }
		}

		public IReadOnlyList<PurchaseData> Purchases {
			get { lock (Sync) return Data.Purchases.ToList(); }
		}

		public IReadOnlyList<Order> Orders {
			get { lock (Sync) return orders.ToList(); }
		}

		public IReadOnlyList<JsonElement> Messages {
			get { lock (Sync) return Data.Messages.ToList(); }
		}

		/// <summary>Every SMS the gateway would have sent, oldest first.</summary>
		public IReadOnlyList<SmsMessage> SentSms {
			get {
				lock (Sync) return Sms.Select(m => new SmsMessage { Account = m.Account, Code = m.Code, Time = m.Time }).ToList();
			}
		}

		/// <summary>The last code sent to the account, or null.</summary>
		public string LastSmsCode(string account) {
			lock (Sync) return SmsCodes.TryGetValue(account ?? "", out var code) ? code : null;
		}

		/// <summary>Every account/exception report, oldest first.</summary>
		public IReadOnlyList<ExceptionReport> ExceptionReports {
			get {
				lock (Sync) return Reports.Select(r => new ExceptionReport { Time = r.Time, Fields = new Dictionary<string, string>(r.Fields) }).ToList();
			}
		}

		/// <summary>Open sessions: session id (PHPSESSID) → account of the logged-in student.</summary>
		public IReadOnlyDictionary<string, string> Sessions {
			get {
				lock (Sync) {
					var result = new Dictionary<string, string>();
					foreach (var pair in SessionStudents) {
						result[pair.Key] = FindById(pair.Value)?.Account ?? "";
					}
					return result;
				}
			}
		}

		// ---- Changing (for a test's setup) ----

		/// <summary>Runs the edit on the live data under the state's lock (e.g. to add a card).</summary>
		public void Edit(Action<ApiData> edit) {
			lock (Sync) edit(Data);
		}

		// ---- For Actions; the caller holds Sync ----

		internal StudentAccount FindByAccount(string account) {
			if (string.IsNullOrEmpty(account)) {
				return null;
			}
			return Data.Students.FirstOrDefault(s => s.Account == account);
		}

		internal StudentAccount FindById(string id) {
			if (string.IsNullOrEmpty(id)) {
				return null;
			}
			return Data.Students.FirstOrDefault(s => s.Id == id);
		}
	}
}
