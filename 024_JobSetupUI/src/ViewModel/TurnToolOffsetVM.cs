/*
 * Wraps a TurnToolOffset so the view can edit its name, tool tip radius and tool tip direction.
 * Each setter writes straight to the model, then raises a notification named after the property.
 */
using JobSetupUI.Model;

namespace JobSetupUI.ViewModel
{
	class TurnToolOffsetVM : BaseVM
	{
		#region Properties
		public TurnToolOffset TurnToolOffset { get; private set; }

		public string Name
		{
			get { return TurnToolOffset.Name; }
			set
			{
                TurnToolOffset.Name = value;
				OnPropertyChanged("Name");
			}
		}
		
		public double ToolTipRadius
		{
			get { return TurnToolOffset.ToolTipRadius; }
			set
			{
				TurnToolOffset.ToolTipRadius = value;
				OnPropertyChanged("ToolTipRadius");
			}
		}

		/// <summary>
		/// The integer is passed to the model unchanged, so this layer accepts any value, including
		/// negative ones.
		/// </summary>
		public int ToolTipDirection
		{
			get { return TurnToolOffset.ToolTipDirection; }
			set
			{
				TurnToolOffset.ToolTipDirection = value;
				OnPropertyChanged("ToolTipDirection");
			}
		}
		#endregion
		
		#region Constructor
		public TurnToolOffsetVM() : this(new TurnToolOffset()) { }
		public TurnToolOffsetVM(TurnToolOffset turnToolOffset)
		{
			TurnToolOffset = turnToolOffset;
		}
		#endregion
	}
}
