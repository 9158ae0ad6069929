/*
 * Holds the rendering options for the control as change-notifying properties, each tagged with an
 * OptionId, and copies itself through Clone. Defaults come from field initializers and the
 * constructor body. Edge highlighting, smooth vertex normals, the floor, occluded glow and soft
 * shadows start on. The sharp-edge cutoff starts at 30, the highlight color at black, shadow mode
 * at Ground, backdrop at SpaceSphere and the blend percent at 0.
 */
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using System;
using System.Windows.Media;

namespace QualeRa.GAF.Options
{
	public class GAFControlOptions : NotifyPropertyChangedBase, ICloneable
	{
		/// <summary>
		/// Field initializers run before this body, and these assignments go through the setters,
		/// each raising PropertyChanged because the value differs from the field's zero default.
		/// </summary>
		public GAFControlOptions()
		{
			this.EdgeHighlighting = true;
			this.SharpEdgeCutoffAngle = 30;
			this.SmoothVertexNormals = true;
			this.ShowFloor = true;
		}

		[OptionId("F1F365B2-2A19-4637-88AD-A71DCE9BA2BE")]
		public bool EdgeHighlighting
		{
			get => edgeHighlighting;
			set
			{
				// Every setter compares first, so assigning the current value raises nothing and
				// listeners see only real changes.
				if (edgeHighlighting != value)
				{
					edgeHighlighting = value;

					RaisePropertyChanged(nameof(EdgeHighlighting));
				}
			}
		}
		private bool edgeHighlighting;

		[OptionId("7E70628A-4157-418D-B4EA-ED9CE4ECB4FD")]
		public Color EdgeHighlightColor
		{
			get => edgeHighlightColor;
			set
			{
				if (edgeHighlightColor != value)
				{
					edgeHighlightColor = value;

					RaisePropertyChanged(nameof(EdgeHighlightColor));
				}
			}
		}
		private Color edgeHighlightColor = Colors.Black;

		[OptionId("748E179D-99B8-4866-A3C1-BECFABA00908")]
		public int EdgeHighlightComponentColorBlendPercent
		{
			get => edgeHighlightComponentColorBlendPercent;
			set
			{
				// The value is stored as given; nothing here limits it to 0–100.
				if (edgeHighlightComponentColorBlendPercent != value)
				{
					edgeHighlightComponentColorBlendPercent = value;

					RaisePropertyChanged(nameof(EdgeHighlightComponentColorBlendPercent));
				}
			}
		}
		private int edgeHighlightComponentColorBlendPercent;

		[OptionId("CE28AA93-00C1-4BC4-BD4B-E73E3AB55711")]
		public bool SmoothVertexNormals
		{
			get => smoothVertexNormals;
			set
			{
				if (smoothVertexNormals != value)
				{
					smoothVertexNormals = value;

					RaisePropertyChanged(nameof(SmoothVertexNormals));
				}
			}
		}
		private bool smoothVertexNormals;

		[OptionId("E098A353-B468-4563-B0E8-7A09339D6976")]
		public double SharpEdgeCutoffAngle
		{
			get => sharpEdgeCutoffAngle;
			set
			{
				// The comparison uses exact double equality, so 30 and 30.0000001 count as
				// different and raise a change.
				if (sharpEdgeCutoffAngle != value)
				{
					sharpEdgeCutoffAngle = value;

					RaisePropertyChanged(nameof(SharpEdgeCutoffAngle));
				}
			}
		}
		private double sharpEdgeCutoffAngle;

		[OptionId("40B154F5-2D39-4BE0-A672-5FB048DF7C8B")]
		public bool ShowFloor
		{
			get => showFloor;
			set
			{
				if (showFloor != value)
				{
					showFloor = value;

					RaisePropertyChanged(nameof(ShowFloor));
				}
			}
		}
		private bool showFloor;

		[OptionId("594EBEA6-FAE6-4DD9-9616-CB7C272719A7")]
		public bool OccludedGlow
		{
			get => occludedGlow;
			set
			{
				if (occludedGlow != value)
				{
					occludedGlow = value;

					RaisePropertyChanged(nameof(OccludedGlow));
				}
			}
		}
		/// <summary>
		/// These defaults come from field initializers rather than the constructor, so no
		/// PropertyChanged is raised for them.
		/// </summary>
		private bool occludedGlow = true;

		[OptionId("49075855-BF37-4B56-9426-736DCE5368CD")]
		public bool SoftShadows
		{
			get => softShadows;
			set
			{
				if (softShadows != value)
				{
					softShadows = value;

					RaisePropertyChanged(nameof(SoftShadows));
				}
			}
		}
		private bool softShadows = true;

		[OptionId("932BB926-339E-421F-B814-5637EEDE8677")]
		public GAFControl.Interop.ShadowMode ShadowMode
		{
			get => shadowMode;
			set
			{
				if (shadowMode != value)
				{
					shadowMode = value;

					RaisePropertyChanged(nameof(ShadowMode));
				}
			}
		}
		private GAFControl.Interop.ShadowMode shadowMode = GAFControl.Interop.ShadowMode.Ground;

		[OptionId("25A9CD53-0E7D-4441-BF65-4212CBA922A9")]
		public GAFControl.Interop.BackdropPosition BackdropPosition
		{
			get => backdropPosition;
			set
			{
				if (backdropPosition != value)
				{
					backdropPosition = value;

					RaisePropertyChanged(nameof(BackdropPosition));
				}
			}
		}
		private GAFControl.Interop.BackdropPosition backdropPosition = GAFControl.Interop.BackdropPosition.SpaceSphere;

		/// <summary>
		/// Copies each option into a new instance; every field here is a value type or enum, so the
		/// copy shares no state (including PropertyChanged subscribers) with the source.
		/// </summary>
		public object Clone()
		{
			// The initializer runs after the constructor sets its defaults, so each listed option
			// then overwrites them; an option added to the class but not listed here keeps its
			// default in the copy.
			return new GAFControlOptions
			{
				EdgeHighlighting = this.EdgeHighlighting,
				EdgeHighlightColor = this.EdgeHighlightColor,
				EdgeHighlightComponentColorBlendPercent = this.EdgeHighlightComponentColorBlendPercent,
				SmoothVertexNormals = this.SmoothVertexNormals,
				SharpEdgeCutoffAngle = this.SharpEdgeCutoffAngle,
				ShowFloor = this.ShowFloor,
				OccludedGlow = this.OccludedGlow,
				SoftShadows = this.SoftShadows,
				ShadowMode = this.ShadowMode,
				BackdropPosition = this.BackdropPosition
			};
		}
	}
}
