/*
 * Exposes the GAFControlOptions model held in the base class's ModelObject as bindable properties
 * that read and write straight through to it. When the base switches to another model object, the
 * override raises a change for every forwarded property so bound views re-read all ten values.
 */
using QualeRa.Infrastructure.Services.ApplicationOptions;
using System.Windows.Media;

namespace QualeRa.GAF.Options
{
	public class GAFControlOptionsViewModel : ApplicationOptionsViewModel
	{
		public GAFControlOptionsViewModel() : base(null)
		{
		}

		/// <summary>
		/// These setters raise nothing themselves; the model's own setter raises PropertyChanged on
		/// the model object.
		/// </summary>
		public bool EdgeHighlighting
		{
			get => GAFControlOptionsModel.EdgeHighlighting;
			set => GAFControlOptionsModel.EdgeHighlighting = value;
		}

		public Color EdgeHighlightColor
		{
			get => GAFControlOptionsModel.EdgeHighlightColor;
			set => GAFControlOptionsModel.EdgeHighlightColor = value;
		}

		public int EdgeHighlightComponentColorBlendPercent
		{
			get => GAFControlOptionsModel.EdgeHighlightComponentColorBlendPercent;
			set => GAFControlOptionsModel.EdgeHighlightComponentColorBlendPercent = value;
		}

		public bool SmoothVertexNormals
		{
			get => GAFControlOptionsModel.SmoothVertexNormals;
			set => GAFControlOptionsModel.SmoothVertexNormals = value;
		}

		public double SharpEdgeCutoffAngle
		{
			get => GAFControlOptionsModel.SharpEdgeCutoffAngle;
			set => GAFControlOptionsModel.SharpEdgeCutoffAngle = value;
		}

		public bool ShowFloor
		{
			get => GAFControlOptionsModel.ShowFloor;
			set => GAFControlOptionsModel.ShowFloor = value;
		}

		public bool OccludedGlow
		{
			get => GAFControlOptionsModel.OccludedGlow;
			set => GAFControlOptionsModel.OccludedGlow = value;
		}

		public bool SoftShadows
		{
			get => GAFControlOptionsModel.SoftShadows;
			set => GAFControlOptionsModel.SoftShadows = value;
		}

		public GAFControl.Interop.ShadowMode ShadowMode
		{
			get => GAFControlOptionsModel.ShadowMode;
			set => GAFControlOptionsModel.ShadowMode = value;
		}

		public GAFControl.Interop.BackdropPosition BackdropPosition
		{
			get => GAFControlOptionsModel.BackdropPosition;
			set => GAFControlOptionsModel.BackdropPosition = value;
		}

		/// <summary>
		/// A direct cast: a ModelObject of another type throws InvalidCastException on first
		/// property access, and a null one makes each forwarded accessor throw
		/// NullReferenceException.
		/// </summary>
		protected GAFControlOptions GAFControlOptionsModel => (GAFControlOptions)ModelObject;

		protected override void OnModelObjectChanged()
		{
			// The base runs first, then every forwarded property is announced, so bindings made
			// against the previous model pick up the new values.
			base.OnModelObjectChanged();

			RaisePropertyChanged(nameof(EdgeHighlighting));
			RaisePropertyChanged(nameof(EdgeHighlightColor));
			RaisePropertyChanged(nameof(EdgeHighlightComponentColorBlendPercent));
			RaisePropertyChanged(nameof(SmoothVertexNormals));
			RaisePropertyChanged(nameof(SharpEdgeCutoffAngle));
			RaisePropertyChanged(nameof(ShowFloor));
			RaisePropertyChanged(nameof(OccludedGlow));
			RaisePropertyChanged(nameof(SoftShadows));
			RaisePropertyChanged(nameof(ShadowMode));
			RaisePropertyChanged(nameof(BackdropPosition));
		}
	}
}
