/*
 * Presents a Transformation model to the view as seven editable numbers: a position, a direction
 * vector and a roll. Every getter reads the model and every setter writes it, then raises a change
 * notification with the property's own name. Nothing is cached, so several view models built on
 * one Transformation instance share the same values. However, each one notifies only its own
 * bindings.
 */
using JobSetupUI.Model;

namespace JobSetupUI.ViewModel
{
	class TransformationVM : BaseVM
	{
		#region Properties

		public Transformation Transformation { get; private set; }
		public double X
		{
			get { return Transformation.X; }
			set
			{
                Transformation.X = value;
				OnPropertyChanged("X");
			}
		}

		public double Y
		{
			get { return Transformation.Y; }
			set
			{
                Transformation.Y = value;
				OnPropertyChanged("Y");
			}
		}

		public double Z
		{
			get { return Transformation.Z; }
			set
			{
				Transformation.Z = value;
				OnPropertyChanged("Z");
			}
		}
		/// <summary>
		/// The direction components are stored one by one. Nothing here normalises them or keeps
		/// them consistent with each other.
		/// </summary>
		public double DirectionX
		{
			get { return Transformation.DirectionX; }
			set
			{
				Transformation.DirectionX = value;
				OnPropertyChanged("DirectionX");
			}
		}
		public double DirectionY
		{
			get { return Transformation.DirectionY; }
			set
			{
				Transformation.DirectionY = value;
				OnPropertyChanged("DirectionY");
			}
		}
		public double DirectionZ
		{
			get { return Transformation.DirectionZ; }
			set
			{
				Transformation.DirectionZ = value;
				OnPropertyChanged("DirectionZ");
			}
		}
		public double Roll
		{
			get { return Transformation.Roll; }
			set
			{
				Transformation.Roll = value;
				OnPropertyChanged("Roll");
			}
		}
		#endregion

		#region Constructor
		public TransformationVM() : this(new Transformation()) { }
		/// <summary>
		/// The parameter has the same name as the property, so the assignment needs this to reach
		/// the property.
		/// </summary>
		public TransformationVM(Transformation Transformation)
        {
            this.Transformation = Transformation;
		}
		#endregion
	}
}
