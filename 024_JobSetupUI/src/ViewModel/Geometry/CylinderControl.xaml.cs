/*
 * Edits a cylinder's diameter, height, origin and axis, and converts between those values and a
 * CylinderGeometry model. The axis is chosen from the X, Y or Z unit vector and held as three
 * rotate flags, which loading and saving map to and from those vectors. The two selectability
 * flags and their combination raise only PropertyChanged, so changing them never counts as a
 * geometry change.
 */
namespace JobSetupUI.ViewModel.Geometry
{
	using System;
	using MeldeRix;

	internal class CylinderControlVM : GeometryControlBasisViewModel
	{
		#region Fields

		private double diameter;
		private double height;

		private double originX;
		private double originY;
		private double originZ;

		private bool isOriginSelectable;
		private bool isAxisSelectable;

		/// <summary>
		/// Loading a unit axis, or resetting, sets exactly one of these three flags; the setters
		/// themselves do not clear the other two.
		/// </summary>
		private bool isRotateXChecked;
		private bool isRotateYChecked;
		private bool isRotateZChecked;

		#endregion  // Fields

		#region ctor

		public CylinderControlVM()
		{
			// The defaults raise GeometryChanged here, before anything can have subscribed, so at
			// construction only the field values matter.
			this.SetDefaultsInternal();
			this.IsAxisSelectable = true;
			this.IsOriginSelectable = true;
		}

		#endregion  // ctor

		#region Overrides

		public override Type GeometryType
		{
			get
			{
				return typeof(JobSetupUI.Model.Geometry.CylinderGeometry);
			}
		}

		#endregion // Overrides

		#region Properties

		public double Diameter
		{
			get
			{
				return this.diameter;
			}
			set
			{
				this.diameter = value;
				this.OnGeometryPropertyChanged("Diameter");
			}
		}

		public double Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
				this.OnGeometryPropertyChanged("Height");
			}
		}

		public double OriginX
		{
			get
			{
				return this.originX;
			}
			set
			{
				this.originX = value;
				this.OnGeometryPropertyChanged("OriginX");
			}
		}

		public double OriginY
		{
			get
			{
				return this.originY;
			}
			set
			{
				this.originY = value;
				this.OnGeometryPropertyChanged("OriginY");
			}
		}

		public double OriginZ
		{
			get
			{
				return this.originZ;
			}
			set
			{
				this.originZ = value;
				this.OnGeometryPropertyChanged("OriginZ");
			}
		}

		public bool IsOriginSelectable
		{
			get
			{
				return this.isOriginSelectable;
			}
			set
			{
				this.isOriginSelectable = value;
				this.OnPropertyChanged("IsOriginSelectable");
				// IsAxisOrOriginSelectable is computed from both flags, so each setter announces
				// it as well.
				this.OnPropertyChanged("IsAxisOrOriginSelectable");
			}
		}

		public bool IsAxisSelectable
		{
			get
			{
				return this.isAxisSelectable;
			}
			set
			{
				this.isAxisSelectable = value;
				this.OnPropertyChanged("IsAxisSelectable");
				this.OnPropertyChanged("IsAxisOrOriginSelectable");
			}
		}

		/// <summary>
		/// True when either the axis or the origin may be selected; it has no field of its own.
		/// </summary>
		public bool IsAxisOrOriginSelectable
		{
			get
			{
				return this.IsAxisSelectable || this.IsOriginSelectable;
			}
		}

		public bool IsRotateXChecked
		{
			get
			{
				return this.isRotateXChecked;
			}
			set
			{
				this.isRotateXChecked = value;
				this.OnGeometryPropertyChanged("IsRotateXChecked");
			}
		}

		public bool IsRotateYChecked
		{
			get
			{
				return this.isRotateYChecked;
			}
			set
			{
				this.isRotateYChecked = value;
				this.OnGeometryPropertyChanged("IsRotateYChecked");
			}
		}

		public bool IsRotateZChecked
		{
			get
			{
				return this.isRotateZChecked;
			}
			set
			{
				this.isRotateZChecked = value;
				this.OnGeometryPropertyChanged("IsRotateZChecked");
			}
		}
		#endregion  // Properties

		#region Methods

		/// <summary>
		/// Fields are set directly so loading raises no GeometryChanged; SetGeometry then refreshes
		/// all bindings.
		/// </summary>
		protected override void SetGeometryInternal(Model.Geometry.GeometryBase geometry)
		{
			var cyl = geometry as JobSetupUI.Model.Geometry.CylinderGeometry;
			if (cyl == null)
			{
				throw new Exception("Invalid Geometry Type.");
			}

			this.diameter = cyl.Diameter;
			this.height = cyl.Height;
			this.originX = cyl.Origin.X;
			this.originY = cyl.Origin.Y;
			this.originZ = cyl.Origin.Z;

			// An axis that matches none of the three unit vectors leaves all three flags as they
			// were.
			if (cyl.Axis.Equals(Vectord.UnitX))
			{
				this.isRotateXChecked = true;
				this.isRotateYChecked = false;
				this.isRotateZChecked = false;
			}
			else if (cyl.Axis.Equals(Vectord.UnitY))
			{
				this.isRotateXChecked = false;
				this.isRotateYChecked = true;
				this.isRotateZChecked = false;
			}
			else if (cyl.Axis.Equals(Vectord.UnitZ))
			{
				this.isRotateXChecked = false;
				this.isRotateYChecked = false;
				this.isRotateZChecked = true;
			}
		}

		public override JobSetupUI.Model.Geometry.GeometryBase CreateGeometry()
		{
			var geometry = new JobSetupUI.Model.Geometry.CylinderGeometry();
			geometry.Diameter = this.Diameter;
			geometry.Height = this.Height;

			// A new origin point is built on every call.
			geometry.Origin = new Point3d<double>(this.OriginX, this.OriginY, this.OriginZ);

			// The checks run X, then Y, then Z, so if several flags are set the first one wins.
			// With none set, Axis keeps whatever value the new model has.
			if (this.IsRotateXChecked)
			{
				geometry.Axis = Vectord.UnitX;
			}
			else if (this.IsRotateYChecked)
			{
				geometry.Axis = Vectord.UnitY;
			}
			else if (this.IsRotateZChecked)
			{
				geometry.Axis = Vectord.UnitZ;
			}

			return geometry;
		}

		/// <summary>
		/// The rotate X and Y flags are cleared here, so a reset leaves only the Z axis checked.
		/// </summary>
		protected override void SetDefaultsInternal()
		{
			// Origin is not reset, and the fields are written without PropertyChanged, so bindings
			// update only if the caller refreshes them.
			this.diameter = 5.0;
			this.height = 10.0;
			this.isRotateXChecked = false;
			this.isRotateYChecked = false;
			this.isRotateZChecked = true;

			this.OnGeometryChanged();
		}
		#endregion  // Methods
	}
}
