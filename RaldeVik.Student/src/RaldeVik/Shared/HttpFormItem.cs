using System.IO;

namespace RaldeVik.Shared {
	/// <summary>
	/// One field of a multipart form: a value, or a file.
	/// </summary>
	public class HttpFormItem {
		public string Key { get; set; }
		public string Value { get; set; }
		public bool IsFile { get; set; }
		public string FileName { get; set; }
		public Stream FileContent { get; set; }
	}
}
