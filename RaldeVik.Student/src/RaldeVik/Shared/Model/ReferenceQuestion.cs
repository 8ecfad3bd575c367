namespace RaldeVik.Shared.Model {
	/// <summary>
	/// One question's reference answer, with its video, its worked answer (a picture) and the
	/// question itself (a picture). With AnswerFirst the student answers before seeing it.
	/// </summary>
	public class ReferenceQuestion {
		public string Code { get; set; }
		public string TitleId { get; set; }
		public string Title { get; set; }
		public AnswerBlank Answer { get; set; }
		public bool AnswerFirst { get; set; }
		public string Video { get; set; }
		public string Analysis { get; set; }
		public string Picture { get; set; }
	}
}
