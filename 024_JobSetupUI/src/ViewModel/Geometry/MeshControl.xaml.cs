/*
 * Edits a mesh geometry through an STL file path. Loading writes the model's mesh to a temporary
 * STL file, and CreateGeometry reads that file back in the chosen unit.
 */
namespace JobSetupUI.ViewModel.Geometry
{
	using System;
	using System.IO;
	using MeldeRix;

	internal class MeshControlVM : GeometryControlBasisViewModel
	{
		#region Fields

		private string fileName;
		#endregion  // Fields

		#region ctor

		public MeshControlVM()
		{
			// The constructor applies no defaults, so FileName starts as null, which
			// CreateGeometry treats like an empty name.
			this.Unit = MeldeRix.Unit.METER;
		}

		#endregion  // ctor

		#region Overrides

		public override Type GeometryType
		{
			get
			{
				return typeof(JobSetupUI.Model.Geometry.MeshGeometry);
			}
		}

		#endregion  // Overrides

		#region Properties

		public string FileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				this.fileName = value;
				this.OnGeometryPropertyChanged("FileName");
			}
		}

		public MeldeRix.Unit Unit { get; set; }

		#endregion  // Properties

		#region Methods

		protected override void SetGeometryInternal(Model.Geometry.GeometryBase geometry)
		{
			var meshGeometry = geometry as JobSetupUI.Model.Geometry.MeshGeometry;

			if (meshGeometry == null)
			{
				throw new Exception("Invalid Geometry Type.");
			}

			if (meshGeometry.Mesh != null)
			{
				// A model without a mesh keeps the previous file name.
				this.fileName = Path.ChangeExtension(Path.GetTempFileName(), ".stl");
				MeshHelper.WriteSTL(meshGeometry.Mesh, this.fileName);
			}
		}

		public override JobSetupUI.Model.Geometry.GeometryBase CreateGeometry()
		{
			var geometry = new JobSetupUI.Model.Geometry.MeshGeometry();
			// With no name, or with a missing file, the returned model has no mesh assigned.
			if (!String.IsNullOrEmpty(this.FileName) && File.Exists(this.FileName))
			{
				geometry.Mesh = MeshHelper.ReadSTL(this.fileName, this.Unit);
				geometry.Mesh.RecomputeNormals();
			}
			return geometry;
		}

		protected override void SetDefaultsInternal()
		{
			// Because it goes through the setter, a reset raises GeometryChanged.
			this.FileName = String.Empty;
		}

		#endregion  // Methods
	}
}
