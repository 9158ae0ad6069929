using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
	public partial class ViewportLayout : ViewportLayoutBase
	{
		internal partial struct SelectionState2
		{
			public void SetFlag(bool value)
			{
				SetActive(value);
			}

			public bool IsActive()
			{
				// Any non-zero flag, Temporary or Permanent, counts as active.
				return status != 0;
			}

			internal void SetActive(bool active)
			{
				// Set adds the Permanent flag and keeps any flags already in status. Deactivating
				// clears every flag, Temporary included.
				if (active)
				{
					Geometry.FlagsHelper.Set(ref status, selectionStatusType.Permanent);
				}
				else
				{
					status = selectionStatusType.None;
				}
			}

			/// <summary>
			/// Maps the temporary flag to a single status value: false gives Permanent, true gives
			/// Temporary.
			/// </summary>
			internal static selectionStatusType StatusFor(bool temporary)
			{
				if (!temporary)
				{
					return selectionStatusType.Permanent;
				}
				return selectionStatusType.Temporary;
			}
		}

		internal sealed class EntityBatch<T> where T : Entity
		{
			public int ItemCount;

			public BoundingBox Bounds;

			public IList<T> Items;

			public Point3D MinPoint;
			public Point3D MaxPoint;
			public LayerList Layers2;

			public bool IsReady;
		}

		internal sealed class DrawTransparentPassParams : DrawEntitiesParams
		{
			public bool HasSelection;

			public EntityBuffer PrimaryList;

			public EntityBuffer SecondaryList;

			public EntityBuffer TertiaryList;

			public TransparentEntityHandler Handler;

			public ShaderParameters Shaders;

			public DrawTransparentEntityRenderedDelegate TransparentCallback;

			/// <summary>
			/// Transparent passes always draw with a fresh RenderParams, not plain DrawParams.
			/// </summary>
			public DrawTransparentPassParams(ViewportLayout viewportLayout, Viewport viewport, float lineWeightFactor, float selectionLineWeightScaleFactor, IList<Entity> entList, GfxAttributesWireColor attributes, bool parentSelected, bool simplify, ShaderParameters shaderParams, bool drawZBufferOnly, Geometry.Transformation blockRefTransform, selectionStatusType selectionStatus, bool planarReflections)
				: base(viewportLayout, viewport, lineWeightFactor, selectionLineWeightScaleFactor, entList, new RenderParams(), attributes, parentSelected, simplify, shaderParams, drawZBufferOnly, blockRefTransform, selectionStatus, planarReflections)
			{
			}

			internal delegate bool TransparentEntityHandler(DrawTransparentPassParams parameters, out bool handled, ref Entity entity, bool flag);
		}

		internal sealed class GfxAttributesColorMaterial : GfxAttributesColor
		{
			public float Environment;

			public Color BaseColor;

			public Material MaterialOverride;

			public IEnvironment EnvironmentMap;

			protected GfxAttributesColorMaterial(GfxAttributesColorMaterial other)
			{
				CopyFrom(other);
			}

			public GfxAttributesColorMaterial(Color defaultColor, LayerList layers, ViewportLayout viewportLayout) : base(defaultColor, layers)
			{
				// BaseColor starts equal to the default colour set by the base constructor, until
				// an entity or material changes it.
				BaseColor = Color;
				// With no layout the environment map stays null until a material with an
				// environment texture supplies one.
				EnvironmentMap = (viewportLayout != null) ? viewportLayout.environment : null;
			}

			[Obsolete("Use the constructor with the default color instead.")]
			public GfxAttributesColorMaterial(LayerList layers, ViewportLayout viewportLayout)
				: this(Color.Black, layers, viewportLayout)
			{
			}

			protected internal void CopyFrom(GfxAttributesColorMaterial other)
			{
				// Init copies only Color from the base. layerColor is not copied by this overload.
				Init(other);
				BaseColor = other.BaseColor;
				Environment = other.Environment;
				EnvironmentMap = other.EnvironmentMap;
				MaterialOverride = other.MaterialOverride;
			}

			public bool HasTransparentMaterial()
			{
				// No override material means not transparent, whatever the colour's alpha.
				return MaterialOverride != null && MaterialOverride.IsTransparent();
			}

			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				string name = null;
				colorMethodType colorMethodType = entity.ColorMethod;
				// Color methods other than byEntity and byLayer return at once, leaving Color,
				// BaseColor and MaterialOverride as the previous entity left them.
				if (colorMethodType != colorMethodType.byEntity)
				{
					if (colorMethodType != colorMethodType.byLayer)
						return;

					Color = layer.Color;
					name = layer.MaterialName;
				}
				else
				{
					Color = entity.Color;
					name = entity.MaterialName;
				}
				// TryGetValue writes MaterialOverride even when it fails, setting it to null. The
				// else branch sets it to null again and falls back to the plain colour.
				if (!string.IsNullOrEmpty(name) && materials.TryGetValue(name, out MaterialOverride))
				{
					BaseColor = MaterialOverride.WireColor;
					Environment = MaterialOverride.Environment;
					// When the material has no environment texture, the map from the layout or an
					// earlier entity is kept, so EnvironmentMap can carry over between entities.
					if (MaterialOverride.environmentMappingTexture != null)
					{
						EnvironmentMap = MaterialOverride.environmentMappingTexture;
					}
				}
				else
				{
					BaseColor = Color;
					MaterialOverride = null;
				}
			}

			public override object Clone()
			{
				return new GfxAttributesColorMaterial(this);
			}

			public void AssignFrom(GfxAttributesColorMaterial other)
			{
				// Assign copies Color. MaterialOverride is not copied here.
				Assign(other);
				BaseColor = other.BaseColor;
				Environment = other.Environment;
				EnvironmentMap = other.EnvironmentMap;
			}
		}

		internal sealed class GfxAttributesColorOnly : GfxAttributesColor
		{
			public GfxAttributesColorOnly()
			{
			}

			protected GfxAttributesColorOnly(GfxAttributesColor other)
				: base(other)
			{
			}

			public GfxAttributesColorOnly(Color defaultColor, LayerList layers)
				: base(defaultColor, layers)
			{
			}

			[Obsolete("Use the constructor with the default color instead.")]
			public GfxAttributesColorOnly(LayerList layers) : this(Color.Black, layers)
			{
			}

			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				string name = null;
				colorMethodType colorMethodType = entity.ColorMethod;
				// Other color methods return without touching Color, so the previous value is
				// kept.
				if (colorMethodType != colorMethodType.byEntity)
				{
					if (colorMethodType != colorMethodType.byLayer)
						return;

					Color = layer.Color;
					name = layer.MaterialName;
				}
				else
				{
					Color = entity.Color;
					name = entity.MaterialName;
				}
				// A matching material's WireColor replaces the entity or layer colour. An empty or
				// unknown name leaves that colour in place.
				if (!string.IsNullOrEmpty(name) && materials.TryGetValue(name, out Material value))
				{
					Color = value.WireColor;
				}
			}

			public override object Clone()
			{
				return new GfxAttributesColorOnly(this);
			}
		}

		internal sealed class DrawEntitiesGfxParams<TAttributes> : DrawEntitiesParams where TAttributes : GfxAttributes
		{
			/// <summary>
			/// Uses a plain DrawParams, unlike the rendered and transparent parameter types, which
			/// use RenderParams.
			/// </summary>
			public DrawEntitiesGfxParams(ViewportLayout viewportLayout, Viewport viewport, float lineWeightFactor, float selectionLineWeightScaleFactor, IList<Entity> entList, TAttributes attributes, bool parentSelected, bool simplify, ShaderParameters shaderParams, bool drawZBufferOnly, Geometry.Transformation blockRefTransform, selectionStatusType selectionStatus, bool planarReflections)
				: base(viewportLayout, viewport, lineWeightFactor, selectionLineWeightScaleFactor, entList, new DrawParams(), attributes, parentSelected, simplify, shaderParams, drawZBufferOnly, blockRefTransform, selectionStatus, planarReflections)
			{
			}
		}

		internal class GfxAttributesWireColor : GfxAttributesWire
		{
			public static Material DefaultMaterial = new Material(Color.White, Color.White, Color.Black, 0f, 0f, null, null);

			public Color WireColor;

			public GfxAttributesWireColor()
			{
			}

			protected GfxAttributesWireColor(GfxAttributesWireColor other) : base(other)
			{
				// The base constructor and CopyFrom both copy Color; CopyFrom also adds WireColor.
				CopyFrom(other);
			}

			public GfxAttributesWireColor(Color defaultColor, Color wireColor, LayerList layers)
			{
				Initialize(defaultColor, wireColor, layers);
			}

			protected internal void CopyFrom(GfxAttributesWireColor other)
			{
				Init(other);
				WireColor = other.WireColor;
			}

			internal void Initialize(Color defaultColor, Color wireColor, LayerList layers)
			{
				// The base colour comes from defaultColor and the wire colour is kept apart, so
				// the two can differ.
				Init(defaultColor, layers);
				WireColor = wireColor;
			}

			public override object Clone()
			{
				return new GfxAttributesWireColor(this);
			}

			public override void Assign(GfxAttributes other)
			{
				base.Assign(other);
				// The cast throws when other is not a GfxAttributesWireColor.
				WireColor = ((GfxAttributesWireColor)other).WireColor;
			}

			internal override Material ResolveMaterial(MaterialDictionary materials, Material material, bool forceGray, ViewportLayout layout, Entity entity)
			{
				// forceGray picks the layout-wide default material; otherwise the white/black
				// static default is used. Neither depends on the material argument.
				if (forceGray)
				{
					return ViewportLayout.defaultMaterial;
				}
				return DefaultMaterial;
			}

			internal virtual int ResolveAlpha(MaterialDictionary materials, Material material, bool forceGray, ViewportLayout layout, Entity entity)
			{
				// Alpha comes from the greyed or plain attribute colour, not from the material
				// argument.
				return GetColor(forceGray, layout, entity).A;
			}

			internal Color ResolveColor(bool forceGray, ViewportLayout layout, Entity entity)
			{
				if (!forceGray)
				{
					return WireColor;
				}
				// With forceGray, the wire colour is passed through the layout's non-current
				// colour computation. Otherwise it is returned as is.
				return layout.ComputeNonCurrentEntityColor(entity, WireColor);
			}
		}

		internal sealed class GfxAttributesWireMaterial : GfxAttributesWire
		{
			protected internal GfxAttributesWireMaterial(GfxAttributesWire other) : base(other)
			{
			}

			public GfxAttributesWireMaterial(LayerList layers) : base(layers)
			{
			}

			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				// Color and line settings are resolved first; a matching material's WireColor then
				// overrides Color.
				base.ApplyEntityAttributes(entity, layer, materials);
				string name = null;
				GfxAttributesRendered.ApplyMaterialName(entity, layer, ref name);
				if (!string.IsNullOrEmpty(name) && materials.TryGetValue(name, out Material value))
				{
					Color = value.WireColor;
				}
			}

			public override object Clone()
			{
				return new GfxAttributesWireMaterial(this);
			}
		}
		/// <summary>
		/// Provides data for the <see cref="CameraMove"/> event.
		/// </summary>
		/// <example>
		/// <code>
		/// viewportLayout1.CameraMove += viewportLayout1_CameraMove;
		/// private void viewportLayout1_CameraMove(object sender, ViewportLayout.CameraMoveEventArgs e)
		/// {
		///     if (e.ViewportIndex == 0)
		///     {
		///         // When the first viewport's camera has changed...
		///     }
		/// }
		/// </code>
		/// </example>
		public class CameraMoveEventArgs : EventArgs
		{
			private int viewportIndex;

			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			/// <param name="viewportIndex">Index of the <see cref="Viewport"/> that has changed.</param>
			public CameraMoveEventArgs(int viewportIndex)
			{
				this.viewportIndex = viewportIndex;
			}

			/// <summary>
			/// Gets the index of the <see cref="Viewport"/> that has changed.
			/// </summary>
			public int ViewportIndex { get { return viewportIndex; } }
		}

		/// <summary>
		/// Holds the new cursor for WPF and Winforms.
		/// </summary>
		public struct CursorContainer
		{
			/// <summary>
			/// Gets or sets the <see cref="System.Windows.Input.Cursor"/>
			/// </summary>
			public System.Windows.Input.Cursor Cursor;

			/// <summary>
			/// Gets or sets the <see cref="System.Windows.Forms.Cursor"/>
			/// </summary>
			public System.Windows.Forms.Cursor CursorWF;

			/// <summary>
			/// Initializes a new instance of the <see cref="CursorContainer"/> class.
			/// </summary>
			public CursorContainer(System.Windows.Input.Cursor cursor, System.Windows.Forms.Cursor cursorWf)
			{
				Cursor = cursor;
				CursorWF = cursorWf;
			}
		}

		/// <summary>
		/// Base class of the drawing parameters.
		/// </summary>
		/// <typeparam name="S">Type of the entities to draw.</typeparam>
		public abstract class DrawBaseParams<S> where S : Entity
		{
			/// <summary>
			/// The owner control.
			/// </summary>
			public ViewportLayout ViewportLayout;

			/// <summary>
			/// The <see cref="System.Collections.Generic.IList{T}" /> to render.
			/// </summary>
			public IList<S> entList;

			/// <summary>
			/// Simplified rendering flag.
			/// </summary>
			public bool simplify;

			/// <summary>
			/// The <see cref="DrawParams"/> to use.
			/// </summary>
			public DrawParams GfxParams;

			/// <summary>
			/// A <see cref="CompileParams"/> created from ViewportLayout so it can be set in block compiling methods.
			/// </summary>
			public CompileParams CompileParamsForAttributes;

			/// <summary>
			/// A <see cref="RegenParams"/> created from ViewportLayout so it can be set in block compiling methods.
			/// </summary>
			public RegenParams RegenParamsForAttributes;

			/// <summary>
			/// Constructor for <see cref="DrawBaseParams"/>
			/// </summary>
			public DrawBaseParams(ViewportLayout viewportLayout, Viewport viewport, float lineWeightFactor, float selectionLineWeightScaleFactor, float screenToWorld, IList<S> entList, DrawParams drawParams, GfxAttributes attributes, bool parentSelected, bool simplify, ShaderParameters shaderParams, Geometry.Transformation blockRefTransform, selectionStatusType selectionStatus, bool planarReflections)
			{
				this.entList = entList;
				this.simplify = simplify;

				this.GfxParams = drawParams;
				GfxParams.ParentSelected = parentSelected;
				GfxParams.ScreenToWorld = screenToWorld;
				// A null current transformation is replaced by an identity, so drawing code can
				// always apply GfxParams.Transformation.
				GfxParams.Transformation = viewportLayout.Entities.CurrentTransformation == null ? new Geometry.Identity() : viewportLayout.Entities.CurrentTransformation;
				GfxParams.MaxPatternRepetitions = viewportLayout.MaxPatternRepetitions;
				GfxParams.ShaderParams = shaderParams;
				GfxParams.Blocks = viewportLayout.lyo();
				GfxParams.TextStyles = viewportLayout.TextStyles;
				GfxParams.LineTypes = viewportLayout.LineTypes;
				GfxParams.RenderContext = viewportLayout.renderContext;
				GfxParams.FontDefs = viewportLayout.fontDataDictionary;
				// Greying starts off for each new parameter set, whatever an earlier pass used.
				GfxParams.ForceGray = false;
				GfxParams.Viewport = viewport;
				GfxParams.SelectionStatus = selectionStatus;
				GfxParams.ActionMode = viewportLayout.ActionMode;
				GfxParams.iic(planarReflections);
				GfxParams.Attributes = attributes;
				GfxParams.LineWeightFactor = lineWeightFactor;
				GfxParams.SelectionLineWeightScaleFactor = selectionLineWeightScaleFactor;

				// The regen tolerance is zero, and these are built from the same layout as the
				// draw.
				RegenParamsForAttributes = new RegenParams(0.0, viewportLayout);
				CompileParamsForAttributes = new CompileParams(viewportLayout);

				// The layout field is set last, after GfxParams is filled, and is then passed to
				// GfxParams.
				this.ViewportLayout = viewportLayout;
				GfxParams.iic(this.ViewportLayout);
			}
		}

		/// <summary>
		/// A class used to pass parameters to <see cref="ViewportLayout.drawEntities(ref DrawEntitiesParams)"/> method.
		/// </summary>
		public class DrawEntitiesParams : DrawBaseParams<Entity>
		{
			/// <summary>
			/// Used to only draw Z Position info into the z-buffer.<br />
			/// </summary>
			public bool drawZBufferOnly;

			/// <summary>
			/// Set when a transparent entity was found.
			/// </summary>
			public bool transparencyFound;

			/// <summary>
			/// Constructor for <see cref="DrawEntitiesParams"/>
			/// </summary>
			public DrawEntitiesParams(ViewportLayout viewportLayout, Viewport viewport, float lineWeightFactor, float selectionLineWeightScaleFactor, IList<Entity> entList, DrawParams drawParams, GfxAttributes gfxAttributes, bool parentSelected, bool simplify, ShaderParameters shaderParams, bool drawZBufferOnly, Geometry.Transformation blockRefTransform, selectionStatusType selectionStatusMode, bool planarReflections) : base(viewportLayout, viewport, lineWeightFactor, selectionLineWeightScaleFactor, viewport.ljg, entList, drawParams, gfxAttributes, parentSelected, simplify, shaderParams, blockRefTransform, selectionStatusMode, planarReflections)
			{
				this.drawZBufferOnly = drawZBufferOnly;
			}
		}

		/// <summary>
		/// A class used to pass parameters to <see cref="ViewportLayout.drawEntitiesRendered(ref DrawEntitiesParams)"/> method.
		/// </summary>
		public class DrawEntitiesRenderedParams : DrawEntitiesParams
		{
			/// <summary>
			/// Callback used to draw transparent entities.
			/// </summary>
			public DrawTransparentEntityRenderedDelegate drawFastTransparencyEntityCallBack;

			/// <summary>
			/// Constructor for <see cref="DrawEntitiesRenderedParams"/>
			/// </summary>
			public DrawEntitiesRenderedParams(ViewportLayout viewportLayout, Viewport viewport, float lineWeightFactor, float selectionLineWeightScaleFactor, IList<Entity> entList, GfxAttributesRendered gfxAttributes, bool parentSelected, bool simplify, ShaderParameters shaderParams, bool drawZBufferOnly, Geometry.Transformation blockRefTransform, selectionStatusType selectionStatusMode, bool planarReflections) : base(viewportLayout, viewport, lineWeightFactor, selectionLineWeightScaleFactor, entList, new RenderParams(), gfxAttributes, parentSelected, simplify, shaderParams, drawZBufferOnly, blockRefTransform, selectionStatusMode, planarReflections)
			{
			}
		}

		/// <summary>
		/// A class used to pass parameters to the drawing for selection.
		/// </summary>
		/// <typeparam name="T">Type of the entities to draw.</typeparam>
		public class DrawForSelectionParams<T> : DrawBaseParams<T> where T : Entity
		{
			/// <summary>
			/// Specifies whether only selectable items are considered.
			/// </summary>
			public bool SelectableOnly;

			internal DrawForSelectionEntityDelegate SelectionCallback;

			internal bool ParentsResolved;

			internal bool IsInternalSelection;

			/// <summary>
			/// Constructor for <see cref="DrawForSelectionParams"/>
			/// </summary>
			public DrawForSelectionParams(ViewportLayout viewportLayout, Viewport viewport, float selectionLineWeightScaleFactor, IList<T> entList, GfxAttributesWire attributes, ShaderParameters shaderParams, Geometry.Transformation blockRefTransform, DrawForSelectionEntityDelegate drawCallBack, bool selectableOnly = true, bool leafSelection = false, bool internalSelection = false) : base(viewportLayout, viewport, 0f, selectionLineWeightScaleFactor, viewport.ljg, entList, new GfxDrawForSelectionParams(), attributes, false, false, shaderParams, blockRefTransform, selectionStatusType.Permanent, false)
			{
				SelectableOnly = selectableOnly;
				SelectionCallback = drawCallBack;
				// This cast always works because the base constructor was given a new
				// GfxDrawForSelectionParams.
				GfxDrawForSelectionParams gfxDrawForSelectionParams = (GfxDrawForSelectionParams)GfxParams;
				gfxDrawForSelectionParams.LeafSelection = leafSelection;
				gfxDrawForSelectionParams.InternalSelection = internalSelection;
				// The id-to-item map exists only for leaf selection. Otherwise IdItemsMap keeps
				// whatever value GfxDrawForSelectionParams gives it by default.
				if (leafSelection)
				{
					gfxDrawForSelectionParams.IdItemsMap = new Dictionary<int, SelectedItem>();
				}
			}

			internal void ResolveParents()
			{
				// Parents are resolved at most once per parameter set. A false result leaves the
				// flag clear, so the next call tries again.
				if (!ParentsResolved)
				{
					ParentsResolved = SelectedItemBase.mmf(GfxParams.Parents, base.ViewportLayout.blockReferenceStack);
				}
			}
		}

		/// <summary>
		/// A class used to pass parameters to <see cref="ViewportLayout.drawScene(ref DrawSceneParams)"/> method.
		/// </summary>
		public class DrawSceneParams
		{
			#region Fields

			private IList<Entity> entityList;

			private IDictionary<string, Block> blockDictionary;
			internal ViewportLayout viewportLayout;

			private int[] viewFrame;

			/// <summary>
			/// Use this object to draw other elements on top of the regular content added to the scene. Do not leave references to the entity outside this method block.
			/// </summary>
			public IUserInterfaceElement UserInterfaceElement;

			/// <summary>
			/// Flag that specifies if all the elements drawable on the UI should be drawn.
			/// </summary>
			public bool DrawAllUIElements;

			/// <summary>
			/// Specifies the scaling factor applied to the scale bar.
			/// </summary>
			public float DrawScale;


			/// <summary>
			/// Viewport scale ratio.
			/// </summary>
			public float ViewportScaleRatio;


			/// <summary>
			/// Line weight factor.
			/// </summary>
			public float LineWeightFactor;


			/// <summary>
			/// A <see cref="RectangleF"/> that bounds the zoom rectangle drawn tracking mouse movements while performing a zoom window.
			/// </summary>
			public RectangleF ZoomRect;

			/// <summary>
			/// First <see cref="PointF"/> of the zoom rectangle drawn tracking mouse movements while performing a zoom window.
			/// </summary>
			public PointF startZoomPt;

			/// <summary>
			/// Specifies whether to draw the overlay.
			/// </summary>
			public bool DrawOverlay;

			internal bool IsFirstPass;

			internal bool IsSecondPass;

			internal bool IsThirdPass;

			internal bool IsFourthPass;

			/// <summary>
			/// Used to only draw Z Position info into the z-buffer.
			/// </summary>
			public bool ZBufferOnly;

			internal double zoomScale;

			/// <summary>
			/// This flag is set if rendering should be simplified to improve performance (wireframe style display).
			/// </summary>
			public bool Simplify;

			private Viewport viewport;

			private Size viewportSize;

			internal RectangleF clipRect;

			internal bool isClipped;

			private CameraEyePosType cameraEyePos;
			private bool doShadows;

			private bool planarReflections;

			private Plane planarReflectionsPlane;

			private ShaderParameters shaderParams;

			/// <summary>
			/// Gets or sets the <see cref="devDept.Graphics.RenderContextBase"/> to use for rendering.
			/// </summary>
			public RenderContextBase RenderContext;
			internal int FrameIndex;

			/// <summary>
			/// Gets or sets the <see cref="selectionStatusType"/>.
			/// Default is <see cref="selectionStatusType.Permanent"/>.
			/// </summary>
			public selectionStatusType SelectionStatus;

			/// <summary>
			/// Bytes Per Pixel
			/// </summary>
			public int Bpp = 3;

			private Stack<BlockReference> blockReferenceStack = new Stack<BlockReference>();

			#endregion

			#region Constructors

			/// <summary>
			/// Constructor for <see cref="DrawSceneParams"/>
			/// </summary>
			public DrawSceneParams()
			{
				// Scale factors default to 1, meaning no scaling. Selection defaults to Permanent.
				DrawScale = 1.0f;
				LineWeightFactor = 1.0f;
				// The property setter is used here, which has the same effect as writing the
				// field.
				CameraEyePos = CameraEyePosType.Center;
				ViewportScaleRatio = 1.0f;
				SelectionStatus = selectionStatusType.Permanent;
			}

			#endregion

			#region Properties

			/// <summary>
			/// Gets or sets the <see cref="Entity">entities</see> to draw.
			/// </summary>
			public IList<Entity> Entities { get { return entityList; } set { entityList = value; } }

			/// <summary>
			/// Gets the <see cref="Block">blocks</see>.
			/// </summary>
			public IDictionary<string, Block> Blocks { get { return blockDictionary; } }

			internal void SetBlocks(IDictionary<string, Block> blocks)
			{
				blockDictionary = blocks;
			}

			/// <summary>
			/// Gets the control that owns the <see cref="Viewport"/>.
			/// </summary>
			public ViewportLayout Layout
			{
				get
				{
					return viewportLayout;
				}
			}

			/// <summary>
			/// Gets or sets the <see cref="Viewport"/> to use.
			/// </summary>
			public Viewport Viewport
			{
				get
				{
					return viewport;
				}
				set
				{
					viewport = value;
					// The layout and view frame always follow the viewport. A null viewport clears
					// both, so Layout and ViewFrame are then null.
					if (value != null)
					{
						viewportLayout = viewport.ljb;
						UpdateViewFrame();
					}
					else
					{
						viewportLayout = null;
						viewFrame = null;
					}
					// This runs after the viewport changes because Bpp depends on that viewport's
					// background.
					UpdateBitsPerPixel();
				}
			}


			private void UpdateBitsPerPixel()
			{
				// A background style of None gives 4 bytes per pixel, and any other style gives 3.
				// A null viewport gives 3.
				if (HasSolidBackground())
				{
					Bpp = 4;
				}
				else
				{
					Bpp = 3;
				}
			}

			/// <summary>
			/// Int quadruple storing viewport lower left angle and its width and height.
			/// </summary>
			public int[] ViewFrame { get { return viewFrame; } }

			/// <summary>
			/// Allows to specify a different size from the viewport being drawn.
			/// </summary>
			public Size ViewportSize
			{
				get
				{
					// An empty size falls back to the viewport's own size, so the Viewport must be
					// set when no size was given.
					if (!viewportSize.IsEmpty)
					{
						return viewportSize;
					}
					return Viewport.Size;
				}
				set
				{
					// Setting Size.Empty brings back the fallback to the viewport's size.
					viewportSize = value;
				}
			}

			/// <summary>
			/// Gets or sets the method to calculate the eye position in world coordinates.<br />
			/// Default is <see cref="CameraEyePosType.Center"/>.
			/// </summary>
			public CameraEyePosType CameraEyePos { get { return cameraEyePos; } set { cameraEyePos = value; } }


			internal bool IsCurrentViewport()
			{
				return IsViewportActive(Layout, Viewport);
			}
			internal static bool IsViewportActive(ViewportLayout layout, Viewport viewport)
			{
				// This is a reference comparison with the layout's active viewport. It needs a
				// non-null layout and a valid ActiveViewport index.
				return viewport == layout.Viewports[layout.ActiveViewport];
			}

			/// <summary>
			/// Specifies whether to draw shadows.
			/// </summary>
			public bool DoShadows { get { return doShadows; } set { doShadows = value; } }


			/// <summary>
			/// Specifies whether to draw the current scene on the <see cref="PlanarReflectionsPlane"/>.
			/// </summary>
			public bool PlanarReflections { get { return planarReflections; } set { planarReflections = value; } }

			/// <summary>
			/// Gets or sets the <see cref="devDept.Geometry.Plane"/> to use for rendering the planar reflections.
			/// </summary>
			public Plane PlanarReflectionsPlane { get { return planarReflectionsPlane; } set { planarReflectionsPlane = value; } }

			/// <summary>
			/// Gets or sets the <see cref="ShaderParameters"/> to use.
			/// </summary>
			public ShaderParameters ShaderParams { get { return shaderParams; } set { shaderParams = value; } }

			#endregion

			#region Methods

			internal void UpdateViewFrame()
			{
				// The frame is copied when the viewport is set. Later changes to the viewport need
				// this method called again.
				viewFrame = Viewport.GetViewFrame();
			}

			internal bool HasSolidBackground()
			{
				return Viewport != null && Viewport.Background.StyleMode == backgroundStyleType.None;
			}

			#endregion
		}

		/// <summary>
		/// Provides data for an Error event.
		/// </summary>
		/// <example>
		/// <code>
		/// viewportLayout1.ErrorOccurred += viewportLayout1_ErrorOccurred;
		/// void viewportLayout1_ErrorOccurred(object sender, ViewportLayout.ErrorOccurredEventArgs e)
		/// {
		///     MessageBox.Show(e.Message);
		/// }
		/// </code>
		/// </example>
		public class ErrorOccurredEventArgs : EventArgs
		{
			private string errorMessage;

			private string errorStackTrace;

			private object ownerObject;

			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			/// <param name="message">Message of the error.</param>
			/// <param name="stackTrace"><see cref="System.Diagnostics.StackTrace"/> of the error.</param>
			/// <param name="graphicsDataWithError">Object containing <see cref="Graphics.EntityGraphicsData"/> that caused the error.</param>
			public ErrorOccurredEventArgs(string message, string stackTrace, EntityGraphicsData graphicsDataWithError)
			{
				errorMessage = message;
				errorStackTrace = stackTrace;
				// With no graphics data, ObjectNotCompiled stays null.
				if (graphicsDataWithError != null)
				{
					ownerObject = graphicsDataWithError.Parent;
				}
			}

			/// <summary>
			/// Gets the <see cref="System.Exception"/> message.
			/// </summary>
			public string Message { get { return errorMessage; } }

			/// <summary>
			/// Gets the <see cref="StackTrace"/> where the Exception was thrown.<br />
			/// </summary>
			public string StackTrace { get { return errorStackTrace; } }


			/// <summary>
			/// Gets the object that caused the error.
			/// </summary>
			public object ObjectNotCompiled { get { return ownerObject; } }
		}

		/// <summary>
		/// Represents a graphical attribute.
		/// </summary>
		/// <remarks>Root class used to specify the properties used for viewing or manipulating entities.</remarks>
		/// <example>
		/// <code>
		/// viewportLayout1.DrawParams.Attributes.Color = Color.Red;
		/// </code>
		/// </example>
		public class GfxAttributes : ICloneable
		{
			/// <summary>
			/// Line weight used while drawing.
			/// </summary>
			public float LineWeight;

			/// <summary>
			/// Gets or sets the <see cref="Color"/>.
			/// </summary>
			protected internal Color Color;

			/// <summary>
			/// LineType name used while drawing.
			/// </summary>
			public string LineTypeName;
			private string materialName;

			/// <summary>
			/// Instanciates a new instance of this class.
			/// </summary>
			protected GfxAttributes(GfxAttributes other)
			{
				Init(other);
			}

			/// <summary>
			/// Instanciates a new instance of this class.
			/// </summary>
			public GfxAttributes()
				: this(Color.Black)
			{

			}

			/// <summary>
			/// Instanciates a new instance of this class.
			/// </summary>
			/// <param name="color"></param>
			public GfxAttributes(Color color)
			{
				Color = color;
			}

			/// <summary>
			/// Gets the <see cref="Material"/> name.
			/// </summary>
			public string MaterialName
			{
				get { return materialName; }
				protected set { materialName = value; }
			}

			/// <summary>
			/// Assigns the properties of a <see cref="GfxAttributes"/> object to the current <see cref="GfxAttributes"/>.
			/// </summary>
			/// <param name="other">The <see cref="GfxAttributes"/> object to assign.</param>
			protected internal void Init(GfxAttributes other)
			{
				Color = other.Color;
			}

			/// <summary>
			/// Initializes the attributes.
			/// </summary>
			/// <param name="defaultColor"></param>
			/// <param name="layers"></param>
			protected internal virtual void Init(Color defaultColor, LayerList layers)
			{
				Color = defaultColor;
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			internal virtual void ApplyEntityAttributes(Entity entity, Layer layer)
			{
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			/// <param name="materials">The available materials.</param>
			internal virtual void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
			}


			/// <summary>
			/// Creates a new <see cref="GfxAttributes"/> as a copy of the specified <see cref="GfxAttributes"/>.
			/// </summary>
			/// <returns>A new <see cref="GfxAttributes"/>.</returns>
			public virtual object Clone()
			{
				return new GfxAttributes(this);
			}

			/// <summary>
			/// Assigns the properties of the specified <see cref="GfxAttributes">object</see> to the current <see cref="GfxAttributes">object</see>.<br/>
			/// </summary>
			/// <param name="other">The source <see cref="GfxAttributes"/>.</param>
			public virtual void Assign(GfxAttributes other)
			{
				Color = other.Color;
			}

			/// <summary>
			/// Sets <see cref="Color"/>.
			/// </summary>
			/// <param name="color">New color.</param>
			public virtual void AssignColor(Color color)
			{
			}

			/// <summary>
			/// Gets <see cref="Color"/>.
			/// </summary>
			/// <returns>The color.</returns>
			public virtual Color GetColor()
			{
				return Color;
			}

			/// <summary>
			/// Computes whether a color is transparent considering forceGray and the entity being current.
			/// </summary>
			/// <param name="forceGray">Forces the color of the entity to be displayed in grey.</param>
			/// <param name="vp">Source viewport.</param>
			/// <param name="ent">Entity to check with.</param>
			/// <returns><c>true</c> if the color is not opaque; otherwise, <c>false</c>.</returns>
			public bool IsColorTransparent(bool forceGray, ViewportLayout vp, Entity ent)
			{
				// Any alpha below 255 counts as transparent. For example, alpha 254 is transparent
				// and 255 is opaque. With forceGray, the greyed colour's alpha is the one tested.
				return GetColor(forceGray, vp, ent).A != 255;
			}


			/// <summary>
			/// Gets <see cref="Color"/> considering forceGray and the entity being current.
			/// </summary>
			/// <param name="forceGray">Forces the color of the entity to be displayed in grey.</param>
			/// <param name="vp">Source viewport.</param>
			/// <param name="ent">Entity to check with.</param>
			/// <returns>A Color.</returns>
			public virtual Color GetColor(bool forceGray, ViewportLayout vp, Entity ent)
			{
				// Without forceGray the stored colour is returned unchanged.
				if (!forceGray)
				{
					return Color;
				}
				// forceGray needs a non-null layout, because the greyed colour comes from it.
				return vp.ComputeNonCurrentEntityColor(ent, Color);
			}
		}

		/// <summary>
		/// Stores <see cref="Color"/> shown and <see cref="Layer"/> it is in.
		/// </summary>
		public class GfxAttributesColor : GfxAttributes
		{
			private Color layerColor;

			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			public GfxAttributesColor()
			{
			}

			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			/// <param name="other"></param>
			protected GfxAttributesColor(GfxAttributesColor other)
			{
				// Only Color and layerColor are copied; line and material fields are left to the
				// subclass Init overloads.
				Init(other);
			}

			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			/// <param name="defaultColor"></param>
			/// <param name="layers"></param>
			public GfxAttributesColor(Color defaultColor, LayerList layers)
			{
				Init(defaultColor, layers);
			}

			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			/// <param name="layers"></param>
			[Obsolete("Use the constructor with the default color instead.")]
			public GfxAttributesColor(LayerList layers) : this(Color.Black, layers)
			{

			}

			/// <summary>
			/// Assigns the properties of a <see cref="GfxAttributesColor"/> object to the current <see cref="GfxAttributesColor"/>.
			/// </summary>
			/// <param name="other">The <see cref="GfxAttributesColor"/> object to assign.</param>
			protected internal void Init(GfxAttributesColor other)
			{
				base.Init(other);

				// Hold color by Layer setting.
				layerColor = other.layerColor;
			}

			/// <summary>
			/// Initializes the attributes.
			/// </summary>
			/// <param name="defaultColor"></param>
			/// <param name="layers"></param>
			protected internal override void Init(Color defaultColor, LayerList layers)
			{
				base.Init(defaultColor, layers);
				if (layers != null)
				{
					// The colour of one specific layer is read once at init and kept in
					// layerColor. A missing layer or a null list leaves layerColor at its default
					// value.
					int layerIndex = layers.IndexOf(NameLookup.etg(-1277325674));
					if (layerIndex >= 0)
					{
						// Hold color by Layer setting.
						layerColor = layers[layerIndex].Color;
					}
				}
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			internal override void ApplyEntityAttributes(Entity entity, Layer layer)
			{
				// Entities on any other layer refresh layerColor from their own layer. The
				// specific layer never overwrites the colour captured at init.
				if (layer.Name != NameLookup.etg(-1277325674))
				{
					layerColor = layer.Color;
				}
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			/// <param name="materials">The available materials.</param>
			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				// Color methods outside these two cases leave Color unchanged from the previous
				// call.
				switch (entity.ColorMethod)
				{
					case colorMethodType.byEntity:
						Color = entity.Color;
						break;
					case colorMethodType.byLayer:
						// On the specific layer, byLayer takes the held layerColor instead of that
						// layer's live colour.
						Color = layer.Name == NameLookup.etg(-1277325674) ? layerColor : layer.Color;
						break;
				}
			}

			/// <summary>
			/// Sets <see cref="Color"/>.
			/// </summary>
			/// <param name="color">New color.</param>
			public override void AssignColor(Color color)
			{
				Color = color;
			}


			/// <summary>
			/// Creates a new <see cref="GfxAttributesColor"/> as a copy of the specified <see cref="GfxAttributesColor"/>.
			/// </summary>
			/// <returns>A new <see cref="GfxAttributesColor"/>.</returns>
			public override object Clone()
			{
				return new GfxAttributesColor(this);
			}

			/// <summary>
			/// Gets the correct Material considering if forceGray, Entity is current, etc..
			/// </summary>
			/// <param name="materials">The available materials.</param>
			/// <param name="materialName">The name of the material to look for.</param>
			/// <param name="color">The diffuse color used when the material is not found.</param>
			/// <param name="defaultMaterial">The material used when the material is not found.</param>
			/// <param name="forceGray">Forces the color of the entity to be displayed in grey.</param>
			/// <param name="vp">Source viewport.</param>
			/// <param name="ent">Entity to check with.</param>
			/// <returns>A Material.</returns>
			protected Material GetMaterial(MaterialDictionary materials, string materialName, Color color, Material defaultMaterial, bool forceGray, ViewportLayout vp, Entity ent)
			{
				// If the name is empty or not in the dictionary, the caller's default material is
				// used and its Diffuse is set to the given colour, so the colour still shows
				// without a named material.
				Material material;
				if (string.IsNullOrEmpty(materialName) || !materials.TryGetValue(materialName, out material))
				{
					material = defaultMaterial;
					material.Diffuse = color;
				}

				// With forceGray the default material is always returned, never the one found by
				// name. Its Diffuse becomes the non-current version of the resolved diffuse, so a
				// found material passes only its colour on.
				if (forceGray)
				{
					// The default material passed in is changed here. Callers that share one
					// default instance will see this Diffuse on the next call.
					defaultMaterial.Diffuse = vp.ComputeNonCurrentEntityColor(ent, material.Diffuse);

					return defaultMaterial;
				}
				return material;
			}

			internal virtual Material ResolveMaterial(MaterialDictionary materials, Material material, bool forceGray, ViewportLayout layout, Entity entity)
			{
				// Without forceGray the given material is returned as is. With it, the layout-wide
				// default material replaces it.
				if (!forceGray)
				{
					return material;
				}
				return ViewportLayout.defaultMaterial;
			}
		}

		/// <summary>
		/// Class used to pass graphical attributes for materials.
		/// </summary>
		public class GfxAttributesMaterialFlat : GfxAttributesRendered
		{
			/// <summary>
			/// Constructor for <see cref="GfxAttributesMaterialFlat"/>.
			/// </summary>
			public GfxAttributesMaterialFlat()
			{
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesMaterialFlat"/>.
			/// </summary>
			/// <param name="other"></param>
			public GfxAttributesMaterialFlat(GfxAttributesRendered other)
				: base(other)
			{
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesMaterialFlat"/>.
			/// </summary>
			/// <param name="layers"></param>
			public GfxAttributesMaterialFlat(LayerList layers) : base(layers)
			{
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			/// <param name="materials">The available materials.</param>
			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				base.ApplyEntityAttributes(entity, layer, materials);

				// This runs after the base call has updated MaterialName from the entity or layer,
				// so the lookup uses the current entity's material.
				if (!string.IsNullOrEmpty(MaterialName) && materials.TryGetValue(MaterialName, out Material material))
				{
					// A material with a texture image contributes its Diffuse colour. Without a
					// texture it contributes its WireColor. With no matching material, the colour
					// from the base pass stays.
					Color = material.TextureImage != null ? material.Diffuse : material.WireColor;
				}
			}

			/// <summary>
			/// Creates a new <see cref="GfxAttributesMaterialFlat"/> as a copy of the specified <see cref="GfxAttributesRendered"/>.
			/// </summary>
			/// <returns>A new <see cref="GfxAttributesMaterialFlat"/>.</returns>
			public override object Clone()
			{
				return new GfxAttributesMaterialFlat(this);
			}
		}

		/// <summary>
		/// Class used to pass graphical attributes for rendered drawing.
		/// </summary>
		/// <remarks>Setting the <see cref="Entity.ColorMethod"/> properties of an entity to <see cref="colorMethodType.byEntity"/> will enable its <see cref="Entity.Color"/> property, setting it to <see cref="colorMethodType.byLayer"/> will enable the <see cref="Layer.Color"/> property of the layer the entity belong to.</remarks>
		public class GfxAttributesRendered : GfxAttributesWire
		{
			/// <summary>
			/// Constructor for <see cref="GfxAttributesRendered"/>
			/// </summary>
			public GfxAttributesRendered()
			{
			}

			/// <summary>
			/// Copy constructor for <see cref="GfxAttributesRendered"/>
			/// </summary>
			/// <param name="other"></param>
			protected GfxAttributesRendered(GfxAttributesRendered other)
			{
				Init(other);
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesRendered"/>
			/// </summary>
			/// <param name="defaultColor"></param>
			/// <param name="layers"></param>
			public GfxAttributesRendered(Color defaultColor, LayerList layers)
				: base(defaultColor, layers)
			{
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesRendered"/>
			/// </summary>
			/// <param name="layers"></param>
			[Obsolete("Use the constructor with the default color instead.")]
			public GfxAttributesRendered(LayerList layers) : this(Color.Black, layers)
			{
			}

			/// <summary>
			/// Assigns the properties of a <see cref="GfxAttributesRendered"/> object to the current <see cref="GfxAttributesRendered"/>.
			/// </summary>
			/// <param name="other">The <see cref="GfxAttributesRendered"/> object to assign.</param>
			protected internal void Init(GfxAttributesRendered other)
			{
				// MaterialName is copied after the wire fields, so a clone keeps colour, line
				// settings and material name.
				base.Init(other);

				MaterialName = other.MaterialName;
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			/// <param name="materials">The available materials.</param>
			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				base.ApplyEntityAttributes(entity, layer, materials);

				// The current name is passed by ref, so an entity with another color method keeps
				// the material name from the previous entity.
				string text = MaterialName;
				ApplyMaterialName(entity, layer, ref text);
				MaterialName = text;
			}

			internal static void ApplyMaterialName(Entity entity, Layer layer, ref string materialName)
			{
				// For other color methods the ref argument is left as passed in, so callers get
				// back whatever name they supplied.
				switch (entity.ColorMethod)
				{
					case colorMethodType.byEntity:
						materialName = entity.MaterialName;
						break;
					case colorMethodType.byLayer:
						materialName = layer.MaterialName;
						break;
				}
			}

			/// <summary>
			/// Creates a new <see cref="GfxAttributesRendered"/> as a copy of the specified <see cref="GfxAttributesRendered"/>.
			/// </summary>
			/// <returns>A new <see cref="GfxAttributesRendered"/>.</returns>
			public override object Clone()
			{
				return new GfxAttributesRendered(this);
			}

			/// <summary>
			/// Assigns the properties of the specified <see cref="GfxAttributesRendered">object</see> to the current <see cref="GfxAttributesRendered">object</see>.<br/>
			/// </summary>
			/// <param name="other">The source <see cref="GfxAttributesRendered"/>.</param>
			public override void Assign(GfxAttributes other)
			{
				base.Assign(other);
				// The cast throws when other is not a GfxAttributesRendered.
				MaterialName = ((GfxAttributesRendered)other).MaterialName;
			}

			internal Material GetMaterialFor(MaterialDictionary materials, Material defaultMaterial)
			{
				// No greying is done here, so the null layout and entity are never read.
				return GetMaterial(materials, MaterialName, Color, defaultMaterial, false, null, null);
			}

			internal Material GetMaterialFor(MaterialDictionary materials, Material defaultMaterial, bool forceGray, ViewportLayout layout, Entity entity)
			{
				return GetMaterial(materials, MaterialName, Color, defaultMaterial, forceGray, layout, entity);
			}

			internal bool IsMaterialTransparent(MaterialDictionary materials, Material defaultMaterial, bool forceGray, ViewportLayout layout, Entity entity)
			{
				// Transparency is judged on the material that will actually be drawn, including
				// the greyed default when forceGray is set.
				return GetMaterial(materials, MaterialName, Color, defaultMaterial, forceGray, layout, entity).IsTransparent();
			}
		}

		/// <summary>
		/// Stores <see cref="Color"/>, <see cref="LineWeight"/>, <see cref="LineTypeName"/>, of <see cref="Entity">Entities</see> and <see cref="Layer"/>(s).
		/// </summary>
		public class GfxAttributesWire : GfxAttributesColor
		{
			/// <summary>
			/// Constructor for <see cref="GfxAttributesWire"/>
			/// </summary>
			public GfxAttributesWire()
			{
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesWire"/>
			/// </summary>
			/// <param name="other"></param>
			public GfxAttributesWire(GfxAttributesWire other)
			{
				// Copies colour, layer colour, line weight and line type.
				Init(other);
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesWire"/>
			/// </summary>
			/// <param name="defaultColor"></param>
			/// <param name="layers"></param>
			public GfxAttributesWire(Color defaultColor, LayerList layers)
			{
				Init(defaultColor, layers);
			}

			/// <summary>
			/// Constructor for <see cref="GfxAttributesWire"/>
			/// </summary>
			/// <param name="layers"></param>
			[Obsolete("Use the constructor with the default color instead.")]
			public GfxAttributesWire(LayerList layers) : this(Color.Black, layers)
			{
			}

			/// <summary>
			/// Assigns the properties of a <see cref="GfxAttributesWire"/> object to the current <see cref="GfxAttributesWire"/>.
			/// </summary>
			/// <param name="other">The <see cref="GfxAttributesWire"/> object to assign.</param>
			protected internal void Init(GfxAttributesWire other)
			{
				base.Init(other);

				LineWeight = other.LineWeight;
				LineTypeName = other.LineTypeName;
			}

			/// <summary>
			/// Initializes the attributes.
			/// </summary>
			/// <param name="defaultColor"></param>
			/// <param name="layers"></param>
			protected internal override void Init(Color defaultColor, LayerList layers)
			{
				base.Init(defaultColor, layers);
				// The defaults are a line weight of 1 and an empty line type name, which callers
				// can take as "no named line type".
				LineWeight = 1f;
				LineTypeName = string.Empty;
			}

			/// <summary>
			/// Computes the values of the object starting from an entity and its Layer.
			/// </summary>
			/// <param name="entity">The entity to use for the computation.</param>
			/// <param name="layer">The layer to use for the computation.</param>
			/// <param name="materials">The available materials.</param>
			internal override void ApplyEntityAttributes(Entity entity, Layer layer, IDictionary<string, Material> materials)
			{
				// The base call runs first, so Color is resolved before line weight and type are
				// applied.
				base.ApplyEntityAttributes(entity, layer, materials);

				// Line weight and line type each follow their own method, independent of
				// ColorMethod. Values other than byEntity and byLayer keep the previous LineWeight
				// or LineTypeName.
				switch (entity.LineWeightMethod)
				{
					case colorMethodType.byEntity:
						LineWeight = entity.LineWeight;
						break;
					case colorMethodType.byLayer:
						LineWeight = layer.LineWeight;
						break;
				}
				switch (entity.LineTypeMethod)
				{
					case colorMethodType.byEntity:
						LineTypeName = entity.LineTypeName;
						break;
					case colorMethodType.byLayer:
						LineTypeName = layer.LineTypeName;
						break;
				}
			}

			/// <summary>
			/// Creates a new <see cref="GfxAttributesWire"/> as a copy of the specified <see cref="GfxAttributesWire"/>.
			/// </summary>
			/// <returns>A new <see cref="GfxAttributesWire"/>.</returns>
			public override object Clone()
			{
				return new GfxAttributesWire(this);
			}

			/// <summary>
			/// Assigns the properties of the specified <see cref="GfxAttributes">object</see> to the current <see cref="GfxAttributes">object</see>.<br/>
			/// </summary>
			/// <param name="other">The source <see cref="GfxAttributes"/>.</param>
			public override void Assign(GfxAttributes other)
			{
				base.Assign(other);
				// The cast throws InvalidCastException when other is not a GfxAttributesWire, so
				// Assign needs matching attribute types.
				GfxAttributesWire gfxAttributesWire = (GfxAttributesWire)other;
				LineWeight = gfxAttributesWire.LineWeight;
				LineTypeName = gfxAttributesWire.LineTypeName;
			}
		}

		/// <summary>
		/// Represents a selected edge.
		/// </summary>
		public partial class SelectedEdge : SelectedSubItem
		{
			/// <summary>
			/// Instantiates a new instance of this class.
			/// </summary>
			public SelectedEdge() : base()
			{

			}

			/// <summary>
			/// Instanciates a new instance of this class.
			/// </summary>
			/// <param name="parents"></param>
			/// <param name="item"></param>
			/// <param name="index"></param>
			public SelectedEdge(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index)
			{

			}
		}
	}
}
