/*
 * Presents a WorkOffset model to the view as its name plus the position, direction components and
 * roll of its Transformation. Reads and writes go straight to the model and its Transformation,
 * and each write raises a notification.
 */
using JobSetupUI.Model;

namespace JobSetupUI.ViewModel
{
	class WorkOffsetVM : BaseVM
	{
		#region Properties
		public WorkOffset WorkOffset { get; private set; }

		public string Name
		{
			get { return WorkOffset.Name; }
			set
			{
                WorkOffset.Name = value;
				OnPropertyChanged("Name");
			}
		}
		
		public double X
		{
			get { return WorkOffset.Transformation.X; }
			set
			{
				WorkOffset.Transformation.X = value;
				OnPropertyChanged("X");
			}
		}

		public double Y
		{
			get { return WorkOffset.Transformation.Y; }
			set
			{
				WorkOffset.Transformation.Y = value;
				OnPropertyChanged("Y");
			}
		}

		public double Z
		{
			get { return WorkOffset.Transformation.Z; }
			set
			{
				WorkOffset.Transformation.Z = value;
				OnPropertyChanged("Z");
			}
		}
		/// <summary>
		/// The view-facing names differ from the model: RotationX, RotationY and RotationZ read and
		/// write the Transformation's DirectionX, DirectionY and DirectionZ. The notifications use
		/// the Rotation names, so view bindings must use those names, not the model's.
		/// </summary>
		public double RotationX
		{
			get { return WorkOffset.Transformation.DirectionX; }
			set
			{
				WorkOffset.Transformation.DirectionX = value;
				OnPropertyChanged("RotationX");
			}
		}
		public double RotationY
		{
			get { return WorkOffset.Transformation.DirectionY; }
			set
			{
				WorkOffset.Transformation.DirectionY = value;
				OnPropertyChanged("RotationY");
			}
		}
		public double RotationZ
		{
			get { return WorkOffset.Transformation.DirectionZ; }
			set
			{
				WorkOffset.Transformation.DirectionZ = value;
				OnPropertyChanged("RotationZ");
			}
		}
		public double Roll
		{
			get { return WorkOffset.Transformation.Roll; }
			set
			{
				WorkOffset.Transformation.Roll = value;
				OnPropertyChanged("Roll");
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The parameterless constructor creates a new WorkOffset. Every position and rotation
		/// property reads through that model's Transformation.
		/// </summary>
		public WorkOffsetVM() : this(new WorkOffset()) { }
		public WorkOffsetVM(WorkOffset workOffset)
		{
			WorkOffset = workOffset;
		}
		#endregion
	}
}
