/*
 * Edits a box given by the X, Y and Z of a minimum corner and a maximum corner, and converts
 * between those six values and a BoxGeometry model. SetGeometryInternal copies a model's corners
 * into the fields, and CreateGeometry builds a new model from the properties. Each property setter
 * raises both PropertyChanged and GeometryChanged through the base class. Nothing checks that a
 * minimum stays below its maximum.
 */
namespace JobSetupUI.ViewModel.Geometry
{
	using System;
	using MeldeRix;

	internal class BoxControlVM : GeometryControlBasisViewModel
	{
		#region Fields

		private double xMin;
		private double yMin;
		private double zMin;
		private double xMax;
		private double yMax;
		private double zMax;
		#endregion  // Fields

		#region ctor

		public BoxControlVM()
		{
			// Starting values are the corners of a newly constructed BoxGeometry, copied in
			// without raising any event.
			this.SetDefaultsInternal();
		}

		#endregion  // ctor

		#region Overrides

		public override Type GeometryType
		{
			get
			{
				return typeof(JobSetupUI.Model.Geometry.BoxGeometry);
			}
		}

		#endregion  // Overrides

		#region Properties

		public double XMin
		{
			get
			{
				return this.xMin;
			}
			set
			{
				this.xMin = value;
				this.OnGeometryPropertyChanged("XMin");
			}
		}

		public double YMin
		{
			get
			{
				return this.yMin;
			}
			set
			{
				this.yMin = value;
				this.OnGeometryPropertyChanged("YMin");
			}
		}

		public double ZMin
		{
			get
			{
				return this.zMin;
			}
			set
			{
				this.zMin = value;
				this.OnGeometryPropertyChanged("ZMin");
			}
		}

		public double XMax
		{
			get
			{
				return this.xMax;
			}
			set
			{
				this.xMax = value;
				this.OnGeometryPropertyChanged("XMax");
			}
		}

		public double YMax
		{
			get
			{
				return this.yMax;
			}
			set
			{
				this.yMax = value;
				this.OnGeometryPropertyChanged("YMax");
			}
		}

		public double ZMax
		{
			get
			{
				return this.zMax;
			}
			set
			{
				this.zMax = value;
				this.OnGeometryPropertyChanged("ZMax");
			}
		}

		#endregion  // Properties

		#region Methods

		protected override void SetGeometryInternal(Model.Geometry.GeometryBase geometry)
		{
			// Any model that is not a BoxGeometry, including null, throws here before any field is
			// touched.
			var box = geometry as JobSetupUI.Model.Geometry.BoxGeometry;
			if (box == null)
			{
				throw new Exception("Invalid Geometry Type.");
			}

			// Fields are written directly, so no change events fire; the public SetGeometry
			// refreshes the bindings afterwards.
			this.xMin = box.MinCorner.X;
			this.yMin = box.MinCorner.Y;
			this.zMin = box.MinCorner.Z;
			this.xMax = box.MaxCorner.X;
			this.yMax = box.MaxCorner.Y;
			this.zMax = box.MaxCorner.Z;
		}

		public override JobSetupUI.Model.Geometry.GeometryBase CreateGeometry()
		{
			var geometry = new JobSetupUI.Model.Geometry.BoxGeometry();
			geometry.MinCorner.X = this.XMin;
			geometry.MinCorner.Y = this.YMin;
			geometry.MinCorner.Z = this.ZMin;

			geometry.MaxCorner.X = this.XMax;
			geometry.MaxCorner.Y = this.YMax;
			geometry.MaxCorner.Z = this.ZMax;

			return geometry;
		}

		protected override void SetDefaultsInternal()
		{
			this.SetGeometryInternal(new JobSetupUI.Model.Geometry.BoxGeometry());
		}
		#endregion  // Methods
	}
}
