/*
 * Base for the geometry editing view models. Subclasses load a model through SetGeometryInternal,
 * build one through CreateGeometry and reset through SetDefaultsInternal. Their setters go through
 * OnGeometryPropertyChanged, so GeometryChanged follows each PropertyChanged.
 */
namespace JobSetupUI.ViewModel.Geometry
{
	using System;

	internal abstract class GeometryControlBasisViewModel : BaseVM
	{
		#region ctor
		protected GeometryControlBasisViewModel()
		{
		}

		#endregion  // ctor

		#region Methods

		public event EventHandler GeometryChanged;

		public void SetDefaults()
		{
			this.SetDefaultsInternal();
		}

		public void SetGeometry(JobSetupUI.Model.Geometry.GeometryBase geometry)
		{
			this.SetGeometryInternal(geometry);
			// An empty property name tells WPF bindings that every property changed, which
			// refreshes values the subclass wrote straight into fields.
			this.OnPropertyChanged(String.Empty);
		}

		protected void OnGeometryPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName);
			this.OnGeometryChanged();
		}

		protected void OnGeometryChanged()
		{
			var handler = this.GeometryChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#endregion  // Methods

		#region Abstract Members

		public virtual Type GeometryType
		{
			get
			{
				return typeof(JobSetupUI.Model.Geometry.GeometryBase);
			}
		}

		protected abstract void SetDefaultsInternal();

		protected abstract void SetGeometryInternal(JobSetupUI.Model.Geometry.GeometryBase geometry);

		public abstract JobSetupUI.Model.Geometry.GeometryBase CreateGeometry();

		#endregion  // Abstract Members
	}
}
