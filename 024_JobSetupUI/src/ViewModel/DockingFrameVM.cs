/*
 * Exposes a DockingFrame model to data binding by reading and writing its Id and its
 * Transformation's position, direction and roll directly, with a change notification after each
 * write. The view model keeps no copies of these values, so the model is the only storage.
 * DirectionSelectedCommand takes a direction picked in the view and copies its three components
 * into the direction properties through their setters.
 */
using JobSetupUI.Model;

namespace JobSetupUI.ViewModel
{
	class DockingFrameVM : BaseVM
	{
		#region Properties
		/// <summary>
		/// Changes made directly on this model, rather than through these setters, raise no
		/// notification from this view model.
		/// </summary>
		public DockingFrame DockingFrame { get; private set; }
		public string Id
		{
			get { return DockingFrame.Id; }
			set
			{
                DockingFrame.Id = value;
				OnPropertyChanged("Id");
			}
		}

		public double X
		{
			get { return DockingFrame.Transformation.X; }
			set
			{
				DockingFrame.Transformation.X = value;
				OnPropertyChanged("X");
			}
		}

		public double Y
		{
			get { return DockingFrame.Transformation.Y; }
			set
			{
				DockingFrame.Transformation.Y = value;
				OnPropertyChanged("Y");
			}
		}

		public double Z
		{
			get { return DockingFrame.Transformation.Z; }
			set
			{
				DockingFrame.Transformation.Z = value;
				OnPropertyChanged("Z");
			}
		}

		public double DirectionX
		{
			get { return DockingFrame.Transformation.DirectionX; }
			set
			{
				DockingFrame.Transformation.DirectionX = value;
				OnPropertyChanged("DirectionX");
			}
		}

		public double DirectionY
		{
			get { return DockingFrame.Transformation.DirectionY; }
			set
			{
				DockingFrame.Transformation.DirectionY = value;
				OnPropertyChanged("DirectionY");
			}
		}

		public double DirectionZ
		{
			get { return DockingFrame.Transformation.DirectionZ; }
			set
			{
				DockingFrame.Transformation.DirectionZ = value;
				OnPropertyChanged("DirectionZ");
			}
		}

		public double Roll
		{
			get { return DockingFrame.Transformation.Roll; }
			set
			{
				DockingFrame.Transformation.Roll = value;
				OnPropertyChanged("Roll");
			}
		}
		#endregion
		
		#region Commands
		/// <summary>
		/// The constructor passes null as the second DelegateCommand argument.
		/// </summary>
		public DelegateCommand DirectionSelectedCommand { get; set; }
		#endregion

		#region Constructor
		public DockingFrameVM() : this(new DockingFrame()) { }
		public DockingFrameVM(DockingFrame dockingFrame)
		{
			DirectionSelectedCommand = new DelegateCommand(DirectionSelectedCommand_Execute, null);
			DockingFrame = dockingFrame;
		}
		#endregion

		#region Command functions
		/// <summary>
		/// The value must be a DirectionVM, or the cast throws. A null value passes the cast and
		/// then fails on the first read. Each assignment goes through its property, so three
		/// separate change notifications are raised. Position and Roll are left unchanged.
		/// </summary>
		public void DirectionSelectedCommand_Execute(object value)
		{
			DirectionVM selectedDirection = (DirectionVM)value;
			DirectionX = selectedDirection.X;
			DirectionY = selectedDirection.Y;
			DirectionZ = selectedDirection.Z;
		}
		#endregion
	}
}
