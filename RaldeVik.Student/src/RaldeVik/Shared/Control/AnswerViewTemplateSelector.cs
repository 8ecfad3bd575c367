using RaldeVik.Shared.Model;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// A row of an answer list: the LaTeX template for a LaTeX answer, else the text template.
	/// </summary>
	public class AnswerViewTemplateSelector : DataTemplateSelector {
		public DataTemplate LatexTemplate { get; set; }
		public DataTemplate TextTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
			return (item as AnswerItemForDisplay)?.RightAnswer?.AnswerType == ContentType.Latex ? LatexTemplate : TextTemplate;
		}
	}

	/// <summary>
	/// The same choice for the lists that show results.
	/// </summary>
	public class AnswerViewTemplateSelectorForDisplay : AnswerViewTemplateSelector {
	}
}
