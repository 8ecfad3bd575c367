using System.ComponentModel;

namespace RaldeVik.Shared.Model {
	/// <summary>
	/// A paid function for sale.
	/// </summary>
	public class Goods : INotifyPropertyChanged {
		bool _isSelected;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Price { get; set; }
		public string Units { get; set; }
		public string OperationText { get; set; }

		public bool IsSelected {
			get => _isSelected;
			set {
				_isSelected = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
			}
		}
	}

	/// <summary>
	/// A function the student has paid for, and until when.
	/// </summary>
	public class PurchasedFunction {
		public string Name { get; set; }
		public string TermTimeString { get; set; }
	}
}
