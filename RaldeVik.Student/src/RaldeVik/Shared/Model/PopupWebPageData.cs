namespace RaldeVik.Shared.Model {
	public enum PopupWebPageType {
		Agreement,
	}

	/// <summary>
	/// What the popup web page shows; Result is what the user answered when asked to agree.
	/// </summary>
	public class PopupWebPageData {
		public PopupWebPageData(PopupWebPageType type, bool askForAgree, string[] urls) {
			Type = type;
			AskForAgree = askForAgree;
			Urls = urls;
		}

		public PopupWebPageType Type { get; }
		public bool AskForAgree { get; }
		public string[] Urls { get; }
		public bool? Result { get; set; }
	}
}
