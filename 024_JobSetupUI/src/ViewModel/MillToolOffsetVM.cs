/*
 * Wraps a MillToolOffset so the view can edit its name, diameter and length. Each setter writes
 * straight to the model and then raises a notification named after the property. Values are stored
 * as given, with no range check.
 */
using JobSetupUI.Model;

namespace JobSetupUI.ViewModel
{
	class MillToolOffsetVM : BaseVM
	{
		#region Properties
		public MillToolOffset MillToolOffset { get; private set; }

		public string Name
		{
			get { return MillToolOffset.Name; }
			set
			{
                MillToolOffset.Name = value;
				OnPropertyChanged("Name");
			}
		}

		public double Diameter
		{
			get { return MillToolOffset.Diameter; }
			set
			{
                MillToolOffset.Diameter = value;
				OnPropertyChanged("Diameter");
			}
		}
		public double Length
		{
			get { return MillToolOffset.Length; }
			set
			{
				MillToolOffset.Length = value;
				OnPropertyChanged("Length");
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The parameterless constructor binds the view model to a new model with that model's
		/// defaults.
		/// </summary>
		public MillToolOffsetVM() : this(new MillToolOffset()) { }
		public MillToolOffsetVM(MillToolOffset millToolOffset)
		{
			MillToolOffset = millToolOffset;
		}
		#endregion
	}
}
