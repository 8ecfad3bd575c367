using System.Collections.Generic;
using System.ComponentModel;

namespace RaldeVik.Shared.Model {
	public enum ContentType {
		Text = 0,
		Latex = 1,
	}

	/// <summary>
	/// The exercises behind a scanned code, as the answer page takes them.
	/// </summary>
	public class AnswerPageInitData {
		public List<AnswerData> Data { get; set; } = new List<AnswerData>();
		/// <summary>
		/// One question alone: its blanks are not numbered.
		/// </summary>
		public bool IsSingle { get; set; }
		public bool ShowAnswerAfterSubmit { get; set; }
	}

	/// <summary>
	/// One exercise: its code, its title and its titles with their blanks (Answer, as JSON).
	/// </summary>
	public class AnswerData {
		public string Id { get; set; }
		public string Title { get; set; }
		public object Answer { get; set; }
	}

	public class AnswerTitleItem {
		public string Code { get; set; }
		public string Id { get; set; }
		public string GroupId { get; set; }
		public List<AnswerBlank> Blanks { get; set; } = new List<AnswerBlank>();
	}

	/// <summary>
	/// One blank: the text before and after it and its right answer (Content, plain text or
	/// LaTeX). A fixed blank shows its answer and takes none.
	/// </summary>
	public class AnswerBlank {
		public string Prefix { get; set; }
		public string Suffix { get; set; }
		public string Content { get; set; }
		public bool Editable { get; set; }
		public ContentType AnswerType { get; set; }
		public object Tag { get; set; }

		public string FullAnswerText => Prefix + CommonConstant.LaTextToText((Tag as string) ?? Content) + Suffix;
	}

	/// <summary>
	/// A row of the answer page: one blank and what the student answered in it.
	/// </summary>
	public class AnswerItemForDisplay : INotifyPropertyChanged {
		string _answer;
		bool _isSelected;
		bool? _isRight;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Id { get; set; }
		public AnswerBlank RightAnswer { get; set; }
		public int Order { get; set; }

		public string Answer {
			get => _answer;
			set => Set(ref _answer, value, nameof(Answer));
		}

		public bool IsSelected {
			get => _isSelected;
			set => Set(ref _isSelected, value, nameof(IsSelected));
		}

		public bool? IsRight {
			get => _isRight;
			set => Set(ref _isRight, value, nameof(IsRight));
		}

		void Set<T>(ref T field, T value, string name) {
			field = value;
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}
	}

	public class CodeAnswerForSubmit {
		public string Code { get; set; }
		public List<TitleAnswerForSubmit> TitleAnswers { get; set; } = new List<TitleAnswerForSubmit>();
	}

	public class TitleAnswerForSubmit {
		public string Id { get; set; }
		public string GroupId { get; set; }
		public List<BlankAnswerForSubmit> BlankAnswers { get; set; } = new List<BlankAnswerForSubmit>();
	}

	/// <summary>
	/// A blank's answer; Result is what the server graded it.
	/// </summary>
	public class BlankAnswerForSubmit {
		public string Answer { get; set; }
		public bool? Result { get; set; }
	}
}
