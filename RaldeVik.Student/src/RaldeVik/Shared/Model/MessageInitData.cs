namespace RaldeVik.Shared.Model {
	public enum MessageButton {
		Ok,
		YesNo,
	}

	/// <summary>
	/// What a message box asks: NormalText tells, SubmitAnswer and Exist (leaving an unsubmitted
	/// sheet) ask to confirm.
	/// </summary>
	public enum MessageContentType {
		NormalText,
		SubmitAnswer,
		Exist,
	}

	public class MessageInitData {
		public string Message { get; set; }
		public MessageButton Button { get; set; }
		public string CancelButtonText { get; set; }
		public string ConfirmButtonText { get; set; }
		public MessageContentType ContentType { get; set; }
	}

	public class MessageResult {
		public MessageContentType ContentType { get; set; }
		public bool Result { get; set; }
	}
}
