/*
 * Declares the state of the ViewportLayout control, registers its WPF dependency properties,
 * builds the control in its constructor, routes multitouch input and manages the layout mode. The
 * constructor sets up graphics before the collections that need the render context, and stops
 * early inside a designer process during the design-time check. The Raise and Dispatch methods
 * turn touch input into public events. When multitouch is enabled, SubscribeMultiTouchEvents
 * attaches the control's own handlers to those events, and each handler forwards the touch to
 * eventRouter. The LayoutMode setter validates the requested mode, keeps the active viewport index
 * in range and refreshes viewport geometry once a window handle exists.
 */
namespace devDept.Eyeshot
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Windows;
	using DeployLX.Licensing.v5;
	using devDept.Eyeshot.Entities;
	using devDept.Eyeshot.MultiTouch;
	using devDept.Geometry;
	using devDept.Graphics;

	/// <summary>
	/// Provides the ability to build, display and analyze 3D models.
	/// </summary>
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(ViewportLayout))]
	[Description("Provides the ability to build, display and analyze 3D models.")]
	public partial class ViewportLayout : ViewportLayoutBase
	{
		#region Members

		/// <summary>
		/// Backing field for LayoutMode; the setter writes it only after the requested value has
		/// passed validation, unless the layout is locked.
		/// </summary>
		private viewportLayoutType layoutMode;
		private bool isLayoutModeChanging; // Used to avoid concurrent calls to LayoutMode

		public Dictionary<shaderType, IShaderTechnique> StandardShaders;

		private bool isInitialized;
		private bool isLoaded;
		private bool isRendering;
		private ViewportSettings viewportSettings;
		internal bool isDesignModeActive;
		private Mouse3D.ButtonEventHandler mouse3DButtonDownHandler;
		private Mouse3D.ButtonEventHandler mouse3DButtonUpHandler;
		private Mouse3D.MoveEventHandler mouse3DMoveHandler;
		internal IntPtr hdcHandle;
		private BoundingBoxChangedHandler boundingBoxChangedHandler;
		internal System.Threading.Timer renderTimer;
		internal IList<ViewportLayout> viewportLayoutList;
		internal SecureLicense secureLicense;
		internal double scaleX;
		internal double scaleY;
		internal double scaleZ;
		internal double zoomFactor;
		internal EntityList entityList;
		internal BlockDictionary blockDictionary;
		internal MaterialDictionary materialDictionary;
		internal LayerList layerList;
		internal List<List<int>> selectionIndexLists;
		private LineTypeDictionary lineTypeDictionary;
		private TextStyleDictionary textStyleDictionary;
		/// <summary>
		/// Marked NonSerialized so binary serialization of this object skips it; the constructor
		/// always starts it as a new, empty FontDataDictionary.
		/// </summary>
		[NonSerialized]
		internal FontDataDictionary fontDataDictionary;
		protected internal bool hasFocus;
		private ProgressChangedEventHandler progressChangedHandler;
		private bool isDesignMode;
		internal TextureBase backgroundTexture;
		private TextureBase[] textureArray;
		private string currentFilePath;
		/// <summary>
		/// Static, so a single value is shared by every ViewportLayout in the process rather than
		/// kept per control.
		/// </summary>
		internal static bool isAssemblyMode;
		private bool isDisposed;
		internal ViewportEventRouter eventRouter;
		private Bitmap bitmapCache1;
		private Bitmap bitmapCache2;
		private Bitmap bitmapCache3;
		private Bitmap bitmapCache4;
		private Bitmap bitmapCache5;
		internal IEnvironment environment;
		private TextureMosaic textureMosaic;
		private TextureMosaic textureMosaicBackup;
		internal bool isRenderPending;
		internal Bitmap snapshotBitmap;
		private bool isResizing;
		private bool isInDesignTimeCheck;
		private ErrorEventHandler errorHandler;
		internal System.Threading.Timer animationTimer;
		private bool isBoundingBoxDirty;
		private bool isViewportInitialized;
		private System.Drawing.Size lastSize;
		internal bool isLayoutLocked;
		internal TextureBase overlayTexture;
		private IContainer components;
		private RunWorkerCompletedEventHandler workerCompletedHandler;
		private DoWorkEventHandler doWorkHandler;
		private System.ComponentModel.ProgressChangedEventHandler workerProgressHandler;
		protected BackgroundWorker backgroundWorker;
		private WorkUnit currentWorkUnit;
		private WorkCompletedEventHandler workCompletedHandler;
		private WorkCancelledEventHandler workCancelledHandler;
		private WorkFailedEventHandler workFailedHandler;
		private bool isWorkRunning;
		private Dictionary<cursorType, System.Windows.Input.Cursor> cursorDictionary;
		private System.Drawing.Point mouseDownLocation;
		private System.Drawing.Point mouseLastLocation;
		private actionType currentAction;
		internal bool isSelectionEnabled;
		private assemblySelectionType assemblySelectionMode;
		internal Stack<BlockReference> blockReferenceStack;
		internal System.Windows.Input.Cursor waitCursor;
		private bool isDragging;
		private actionType previousAction;
		internal actionType pendingAction;
		private actionType lastAction;
		private SelectionState selectionState;
		internal bool isSelectionChanged;
		private SelectionChangedEventArgs selectionChangedArgs;
		private bool isCameraMoving;
		internal bool isNavigating;
		internal bool isZooming;
		private CameraMoveEventHandler cameraMoveStartHandler;
		private CameraMoveEventHandler cameraMoveEndHandler;
		private int frameCounter;
		internal bool isPanning;
		private bool isRotating;
		private System.Windows.Forms.Timer formsTimer;
		private bool isHoverEnabled;
		private ViewportList viewportList;
		private int activeViewportIndex;
		private DesignTimeFuncHandler designTimeFuncHandler1;
		private DesignTimeFuncHandler designTimeFuncHandler2;
		private bool isDesignTimeFuncEnabled;
		internal BoundingBox boundingBox;
		private BorderSettings borderSettings;
		private Color gridColor;
		internal bool isGridVisible;
		internal bool isAxisVisible;
		private Camera.perspectiveFitType perspectiveFitType;
		internal bool isPerspective;
		internal bool isOrthographic;
		protected float fps;
		private int frameLimit;
		private bool isFrameLimited;
		private Camera activeCamera;
		private double cameraDistance;
		private rasterizerStateType rasterizerState;
		private bool isRasterizerDirty;
		private shaderType activeShaderType;
		private Camera previousCamera;
		private Vector3D rotationVector;
		private int[] selectedIndices;
		internal bool isIndexDirty;
		private bool isMouseCaptured;
		private bool isKeyboardActive;
		private Color backgroundColor;
		private Color gradientColor;
		private shaderType defaultShaderType;
		private TextureMosaic iconMosaic;
		private ObjectManipulator objectManipulator;
		private bool isManipulating;
		internal PrintDocument printDocument;
		private int printPageWidth;
		private int printPageHeight;
		private int printMargin;
		internal bool isPrinting;
		internal HiddenLinesViewOnPaper hiddenLinesView;
		private ViewChangedEventHandler viewChangedHandler;
		private SelectionChangedEventHandler selectionChangedHandler;
		private bool isSelectionDirty;
		private bool isLoadingFile;
		private SelectedItem selectedItem;
		private bool isClosing;
		private bool isRedrawRequested;
		private System.Threading.Timer navigationTimer;
		private NavigationTimerHandler navigationTimerHandler;
		private bool isNavigationActive;

		/// <summary>
		/// The initializer bypasses the MultiTouch setter, so this default instance does not get
		/// its Parent set here; only assignments through the property set it.
		/// </summary>
		private MultiTouchSettings multiTouchSettings = CreateDefaultMultiTouchSettings();
		private Mouse3DSettings mouse3DSettings = CreateDefaultMouse3DSettings();
		/// <summary>
		/// askForHwAcc is read once per instance, at construction, from
		/// GetAskForHardwareAcceleration.
		/// </summary>
		private ControlData controlData = new ControlData() { askForHwAcc = GetAskForHardwareAcceleration() };
		/// <summary>
		/// Block names are compared ignoring case under the current culture, so two names that
		/// differ only in letter case map to the same key.
		/// </summary>
		private Dictionary<string, Block> blocksByName = new Dictionary<string, Block>(StringComparer.CurrentCultureIgnoreCase);
		private Dictionary<string, Block> blocksByNameCopy = new Dictionary<string, Block>(StringComparer.CurrentCultureIgnoreCase);
		internal Camera.CameraState cameraState = new Camera.CameraState();
		internal string instanceIdValue = "0000000000000";
		private Stopwatch renderStopwatch = new Stopwatch();
		private int antialiasLevel = 4;
		private SelectionBoxColorsSettings selectionBoxColors = new SelectionBoxColorsSettings();
		private double zoomStep = 0.5;
		private MagnifyingGlassSettings magnifyingGlassSettings = new MagnifyingGlassSettings();
		private attributeReferenceVisibilityType attributeVisibility = attributeReferenceVisibilityType.Normal;
		/// <summary>
		/// Created unsignaled; each Set releases a single waiting thread, and the event then resets
		/// itself.
		/// </summary>
		private AutoResetEvent renderEvent = new AutoResetEvent(false);
		internal int undoLimit = 8;
		internal Stack<actionType> actionStack = new Stack<actionType>();
		private selectionFilterType selectionFilter = selectionFilterType.Entity;
		internal ViewportStateStore viewportStateStore = new ViewportStateStore();
		/// <summary>
		/// Eight light slots, each built by its own default factory, so each slot can start with
		/// different values.
		/// </summary>
		internal devDept.Graphics.LightSettings[] lightSettings = new devDept.Graphics.LightSettings[] { CreateDefaultLight1(), CreateDefaultLight2(), CreateDefaultLight3(), CreateDefaultLight4(), CreateDefaultLight5(), CreateDefaultLight6(), CreateDefaultLight7(), CreateDefaultLight8() };
		internal Color sceneBackground = Color.FromArgb(50, 50, 50);
		private double initialZoom = GetDefaultInitialZoom();
		private double zoomSensitivity = 0.2;
		/// <summary>
		/// Six clipping planes; the constructor gives each one a back-reference to this control.
		/// </summary>
		internal ClippingPlane[] clippingPlanes = new ClippingPlane[] { new ClippingPlane(), new ClippingPlane(), new ClippingPlane(), new ClippingPlane(), new ClippingPlane(), new ClippingPlane() };
		internal ClippingSettings clippingSettings = new ClippingSettings();
		internal BackfaceSettings backfaceSettings = new BackfaceSettings();
		internal Color selectionColor = Color.Gold;
		private Color selectionColorDynamic = GetDefaultSelectionColorDynamic();
		private float selectionLineWeightScale = 1.0f;
		private Color hoverColor = Color.Magenta;
		private Color dimmedColor = Color.Cyan;
		private Color highlightColor = Color.CornflowerBlue;
		private Color lockedColor = Color.Green;
		internal DisplayModeSettings displayModeSettings = CreateDefaultDisplayModeSettings();
		internal DisplayModeSettingsShaded shadedDisplaySettings = CreateDefaultShadedSettings();
		internal DisplayModeSettingsFlat flatDisplaySettings = CreateDefaultFlatSettings();
		internal DisplayModeSettingsRendered renderedDisplaySettings = CreateDefaultRenderedSettings();
		internal devDept.Graphics.orientationType orientation = devDept.Graphics.orientationType.OpenGL;
		[Category("ViewportLayout")]
		private linearUnitsType linearUnits = defaultLinearUnits;
		internal waitCursorType waitCursorType = waitCursorType.RegenAndBoundingBox;
		private int defaultWidth = GetDefaultWidth();
		private int defaultHeight = GetDefaultHeight();
		private int borderWidth = 10;
		private Color borderColor = Color.Black;
		internal HiddenLinesSettings hiddenLinesSettings = CreateDefaultHiddenLinesSettings();
		private ProgressBar progressBar = new ProgressBar();
		internal bool isEnabledFlag = true;
		internal int selectedIndex = -1;
		private Stopwatch updateStopwatch = new Stopwatch();
		/// <summary>
		/// The three log message texts are looked up once per instance when the control is
		/// constructed, not each time they are used.
		/// </summary>
		private string logMessageStart = LookupStrings.Get(-1277410478);
		private string logMessageEnd = LookupStrings.Get(-1277410487);
		private string logMessageError = LookupStrings.Get(-1277410391);
		internal int activeLayoutIndex = -1;
		private ButtonSettings buttonSettings = new ButtonSettings();
		private int doubleClickDelay = 200;
		private int lastHoverIndex = -1;
		/// <summary>
		/// Private lock object, so code outside this class cannot take the same lock.
		/// </summary>
		private object syncRoot = new object();
		private bool isAutoRefreshEnabled = true;
		private int hoverDelay = 300;
		private ShortcutKeysSettings shortcutKeysSettings = new ShortcutKeysSettings();
		private EntityGraphicsData defaultEntityGraphics = new EntityGraphicsData();
		private bool isEntityVisible = true;
		private bool isBlockVisible = true;
		private bool isLayerVisible = true;
		private EntityGraphicsData selectedEntityGraphics = new EntityGraphicsData();
		private EntityGraphicsData hoverEntityGraphics = new EntityGraphicsData();
		private EntityGraphicsData dimmedEntityGraphics = new EntityGraphicsData();
		private EntityGraphicsData highlightEntityGraphics = new EntityGraphicsData();
		private EntityGraphicsData lockedEntityGraphics = new EntityGraphicsData();
		private EntityGraphicsData hiddenEntityGraphics = new EntityGraphicsData();
		private EntityGraphicsData ghostEntityGraphics = new EntityGraphicsData();

		/// <summary>
		/// Static counter shared by all instances; the constructor increments it only when it runs
		/// past the design-time early return.
		/// </summary>
		private static int instanceCount = 0;

		/// <summary>
		/// Defaults to true and binds two-way by default, so a binding with no explicit Mode writes
		/// changes back to its source; OnAutoRefreshChanged runs whenever the value changes.
		/// </summary>
		public readonly static System.Windows.DependencyProperty AutoRefreshProperty = System.Windows.DependencyProperty.Register("AutoRefresh", typeof(bool), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnAutoRefreshChanged));
		/// <summary>
		/// The default family name comes from the base class default font and is evaluated once,
		/// during static initialization of this type.
		/// </summary>
		public readonly static System.Windows.DependencyProperty FontFamilyProperty = System.Windows.DependencyProperty.Register("FontFamily", typeof(System.Windows.Media.FontFamily), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(new System.Windows.Media.FontFamily(ViewportLayoutBase.GetDefaultFont().FontFamily.Name), OnFontFamilyChanged));
		public readonly static System.Windows.DependencyProperty FontStyleProperty = System.Windows.DependencyProperty.Register("FontStyle", typeof(System.Windows.FontStyle), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(System.Windows.FontStyles.Normal, OnFontStyleChanged));
		public readonly static System.Windows.DependencyProperty FontWeightProperty = System.Windows.DependencyProperty.Register("FontWeight", typeof(System.Windows.FontWeight), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(System.Windows.FontWeights.Normal, OnFontWeightChanged));
		public readonly static System.Windows.DependencyProperty FontSizeProperty = System.Windows.DependencyProperty.Register("FontSize", typeof(double), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(10.0, OnFontSizeChanged));

		private static string defaultInstanceId = "0000000000000";
		/// <summary>
		/// These lighting and offset values are static, so changing one affects every instance.
		/// </summary>
		private static float ambientLight = 1.0f;
		private static float diffuseLight = 1.0f;
		private static float specularX = 0.5f;
		private static float specularY = 0.5f;
		private static float offsetX = 0.0f;
		private static float offsetY = 0.0f;
		private static float bias = -0.5f;
		private static float scaleBias = -1.0f;
		internal static bool isShadowEnabled = true;

		/// <summary>
		/// The registered name is looked up when the type is initialized. WPF runs CoerceActionMode
		/// before OnActionModeChanged, so the change callback sees the coerced value. Like
		/// AutoRefresh, it binds two-way by default.
		/// </summary>
		public readonly static System.Windows.DependencyProperty ActionModeProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277410269), typeof(actionType), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(actionType.None, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnActionModeChanged, CoerceActionMode));

		/// <summary>
		/// Must stay above defaultMaterial, because static initializers run in textual order and
		/// defaultMaterial reads this field.
		/// </summary>
		private static Color defaultGray = System.Drawing.Color.FromArgb(255, Color.Gray);
		private static devDept.Graphics.Material defaultMaterial = new devDept.Graphics.Material(defaultGray, defaultGray, Color.Black, 0.0f, 0f, null, null);

		/// <summary>
		/// The metadata default is null; the constructor replaces it by assigning a new
		/// BorderSettings through the ViewportBorder property.
		/// </summary>
		public readonly static System.Windows.DependencyProperty ViewportBorderProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277410286), typeof(BorderSettings), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(null, OnViewportBorderChanged));
		/// <summary>
		/// Gold matches the selectionColor field initializer, so the property default and the field
		/// start out equal.
		/// </summary>
		public readonly static System.Windows.DependencyProperty SelectionColorProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277410299), typeof(Color), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(Color.Gold, OnSelectionColorChanged));
		/// <summary>
		/// Uses the same GetDefaultSelectionColorDynamic call as the selectionColorDynamic field
		/// initializer.
		/// </summary>
		public readonly static System.Windows.DependencyProperty SelectionColorDynamicProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277410184), typeof(Color), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(GetDefaultSelectionColorDynamic(), OnSelectionColorDynamicChanged));
		public readonly static System.Windows.DependencyProperty SelectionLineWeightScaleFactorProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277410220), typeof(float), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(1.0f, OnSelectionLineWeightScaleFactorChanged));

		/// <summary>
		/// Must precede UnitsProperty. Static initializers run top to bottom, so if this line moved
		/// below it, the registration would read the enum's zero value instead of Meters.
		/// </summary>
		internal static devDept.Geometry.linearUnitsType defaultLinearUnits = devDept.Geometry.linearUnitsType.Meters;

		/// <summary>
		/// CoerceUnits can adjust a requested unit before OnUnitsChanged sees it, as WPF always
		/// runs coercion before the change callback.
		/// </summary>
		public readonly static System.Windows.DependencyProperty UnitsProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277308559), typeof(devDept.Geometry.linearUnitsType), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(defaultLinearUnits, OnUnitsChanged, CoerceUnits));
		public readonly static System.Windows.DependencyProperty DefaultColorProperty = System.Windows.DependencyProperty.Register(LookupStrings.Get(-1277410113), typeof(Color), typeof(devDept.Eyeshot.ViewportLayout), new FrameworkPropertyMetadata(Color.Black, OnDefaultColorChanged));

		#endregion

		/// <summary>
		/// Win32 SelectObject puts a GDI object into a device context and returns the object that
		/// was selected there before.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "SelectObject")]
		public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);

		/// <summary>
		/// Win32 DeleteObject releases a GDI object; the handle must no longer be selected into a
		/// device context when it is deleted.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		public static extern IntPtr DeleteObject(IntPtr bmp);

		public ViewportLayout()
		{
			this.InitializeComponent();
			// Traces construction under this instance's InstanceId, passing an empty argument
			// array.
			devDept.Diagnostic.Logger.Instance.Trace(InstanceId, LookupStrings.Get(-1277410333), new object[0]);
			// Adds this control to the shared UtilityEx.ViewportLayouts list, which keeps a
			// reference to it from then on.
			devDept.Geometry.UtilityEx.ViewportLayouts.Add(this);
			new D3DShaders.MainClass();
			// Must run before Materials is created below, because MaterialDictionary takes
			// renderContext.
			InitializeGraphics(false);
			// DesignerProperties is the WPF check for whether the element is hosted in a visual
			// designer.
			if (DesignerProperties.GetIsInDesignMode(this))
			{
				isDesignMode = true;
			}
			LoadCursors();
			// Assigned through the property rather than the field, so the property's change path
			// runs.
			ViewportBorder = new BorderSettings();
			// Viewports must exist before LayoutMode is set, since the LayoutMode setter reads
			// Viewports.Count.
			Viewports = new ViewportList(this);
			selectionIndexLists = new List<List<int>>();
			// Records the starting size so later size changes can be compared against it.
			lastSize = Size;
			Materials = new MaterialDictionary(renderContext);
			blockDictionary = new BlockDictionary(this);
			this.Entities = new EntityList();
			Layers = new LayerList(null);
			selectionIndexLists = new List<List<int>>();
			TextStyles = new TextStyleDictionary(this);
			LineTypes = new LineTypeDictionary();
			fontDataDictionary = new FontDataDictionary();
			this.BoundingBox = new BoundingBox();
			this.Initialize(null, null, null, false);
			// Links each clipping plane to this control so every plane can reach its owner.
			for (int i = 0; i < clippingPlanes.Length; i++)
			{
				clippingPlanes[i].viewportLayout = this;
			}
			// In a designer process, during the design-time check, construction stops here:
			// viewport setup, animation defaults, InitializeDefaults, the instance count and
			// RegisterInstance are all skipped.
			if (IsDesignerProcess() && isDesignMode && isInDesignTimeCheck)
			{
				return;
			}
			InitializeViewports();
			// Animation starts at frame 0 and advances one frame per step.
			AnimationFrameNumber = 0;
			AnimationStep = 1;
			InitializeDefaults();
			instanceCount++;
			RegisterInstance();
		}

		/// <summary>
		/// Multitouch settings.
		/// </summary>
		[Category("ViewportLayout - Input Devices")]
		[Description("Multitouch settings.")]
		public MultiTouchSettings MultiTouch
		{
			get { return multiTouchSettings; }
			// The value must not be null, because the setter dereferences it right after storing
			// it to set Parent to this control.
			set
			{
				this.multiTouchSettings = value;
				multiTouchSettings.Parent = this;
			}
		}

		/// <summary>
		/// Returns true when the current MultiTouch settings equal a freshly built default
		/// instance, and false once any setting differs from it.
		/// </summary>
		private bool IsMultiTouchEnabled()
		{
			return this.MultiTouch.IsEqualTo(CreateDefaultMultiTouchSettings());
		}

		private void ResetMultiTouchSettings()
		{
			// Goes through the property, so the new default instance also gets Parent set to this
			// control.
			this.MultiTouch = CreateDefaultMultiTouchSettings();
		}

		private static MultiTouchSettings CreateDefaultMultiTouchSettings()
		{
			return new MultiTouchSettings(true);
		}

		/// <summary>
		/// Occurs when a multitouch surface is pressed.
		/// </summary>
		[Category("ViewportLayout")]
		[Description("Occurs when a multitouch surface is pressed.")]
		public event MultiTouchEventHandler MultiTouchDown;

		/// <summary>
		/// Occurs when a multitouch surface is released.
		/// </summary>
		[Category("ViewportLayout")]
		[Description("Occurs when a multitouch surface is released.")]
		public event MultiTouchEventHandler MultiTouchUp;

		/// <summary>
		/// Occurs when a multitouch movement is performed.
		/// </summary>
		[Category("ViewportLayout")]
		[Description("Occurs when a multitouch movement is performed.")]
		public event MultiTouchEventHandler MultiTouchMove;

		/// <summary>
		/// Occurs when a multitouch surface is double-clicked.
		/// </summary>
		[Category("ViewportLayout")]
		[Description("Occurs when a multitouch surface is double-clicked.")]
		public event System.Windows.Forms.MouseEventHandler MultiTouchDoubleClick;

		/// <summary>
		/// Occurs when a multitouch surface is clicked.
		/// </summary>
		[Category("ViewportLayout")]
		[Description("Occurs when a multitouch surface is clicked.")]
		public event System.Windows.Forms.MouseEventHandler MultiTouchClick;

		/// <summary>
		/// Each Raise method checks for null first, so raising an event with no subscribers does
		/// nothing instead of throwing.
		/// </summary>
		internal void RaiseMultiTouchDown(Multitouch.TouchEventArgs multitouchEventArgs)
		{
			if (MultiTouchDown != null)
			{
				MultiTouchDown(this, multitouchEventArgs);
			}
		}

		internal void RaiseMultiTouchUp(Multitouch.TouchEventArgs multitouchEventArgs)
		{
			if (MultiTouchUp != null)
				MultiTouchUp(this, multitouchEventArgs);
		}

		internal void RaiseMultiTouchMove(Multitouch.TouchEventArgs multitouchEventArgs)
		{
			if (MultiTouchMove != null)
				MultiTouchMove(this, multitouchEventArgs);
		}

		internal void RaiseMultiTouchDoubleClick(System.Windows.Forms.MouseEventArgs multitouchEventArgs)
		{
			if (MultiTouchDoubleClick != null)
				MultiTouchDoubleClick(this, multitouchEventArgs);
		}

		internal void RaiseMultiTouchClick(System.Windows.Forms.MouseEventArgs multitouchEventArgs)
		{
			if (MultiTouchClick != null)
				MultiTouchClick(this, multitouchEventArgs);
		}

		/// <summary>
		/// Safe to call repeatedly: it removes all five handlers first, then attaches them again
		/// only when MultiTouch.Enabled is true. Calling it after disabling multitouch therefore
		/// leaves them detached.
		/// </summary>
		internal void SubscribeMultiTouchEvents()
		{
			MultiTouchMove -= OnMultiTouchMove;	// Remove it to not attach the method more than once.
			MultiTouchDown -= OnMultiTouchDown;
			MultiTouchUp -= OnMultiTouchUp;
			MultiTouchClick -= OnMultiTouchClick;
			MultiTouchDoubleClick -= OnMultiTouchDoubleClick;

			if (MultiTouch.Enabled)
			{
				MultiTouchMove += OnMultiTouchMove;
				MultiTouchDown += OnMultiTouchDown;
				MultiTouchUp += OnMultiTouchUp;
				MultiTouchClick += OnMultiTouchClick;
				MultiTouchDoubleClick += OnMultiTouchDoubleClick;
			}
		}

		/// <summary>
		/// Removes the handlers only when eventRouter is set; if eventRouter is null, any handlers
		/// still attached stay attached.
		/// </summary>
		internal void UnsubscribeMultiTouchEvents()
		{
			if (this.eventRouter != null)
			{
				MultiTouchMove -= OnMultiTouchMove;
				MultiTouchDown -= OnMultiTouchDown;
				MultiTouchUp -= OnMultiTouchUp;
				MultiTouchClick -= OnMultiTouchClick;
				MultiTouchDoubleClick -= OnMultiTouchDoubleClick;
			}
		}

		/// <summary>
		/// The three flags are checked independently, so one argument can raise Down, Move and Up
		/// in that order. Click and double-click events are never raised here.
		/// </summary>
		internal void DispatchTouchEvent(Multitouch.TouchEventArgs multitouchEventArgs)
		{
			if (MultiTouchDown != null && multitouchEventArgs.IsTouchDown)
			{
				MultiTouchDown(this, multitouchEventArgs);
			}

			if (MultiTouchMove != null && multitouchEventArgs.IsTouchMove)
				MultiTouchMove(this, multitouchEventArgs);

			if (MultiTouchUp != null && multitouchEventArgs.IsTouchUp)
				MultiTouchUp(this, multitouchEventArgs);
		}

		/// <summary>
		/// Handles the MultiTouchMove event.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		protected internal virtual void OnMultiTouchMove(object sender, Multitouch.TouchEventArgs e)
		{
			// Every handler forwards to eventRouter, so eventRouter must be set before the
			// handlers are subscribed and fired.
			this.eventRouter.NewTouchPosition(sender, e);
		}

		/// <summary>
		/// Handles the MultiTouchDown event.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		protected internal virtual void OnMultiTouchDown(object sender, Multitouch.TouchEventArgs e)
		{
			this.eventRouter.NewTouchDown(sender, e);
		}

		/// <summary>
		/// Handles the MultiTouchUp event.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		protected internal virtual void OnMultiTouchUp(object sender, Multitouch.TouchEventArgs e)
		{
			this.eventRouter.TouchUp(sender, e);
		}

		/// <summary>
		/// Handles the MultiTouchClick event.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		protected internal virtual void OnMultiTouchClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A click is passed on as a new touch position, the same route a touch move takes.
			this.eventRouter.NewTouchPosition(sender, e);
		}

		/// <summary>
		/// Handles the MultiTouchDoubleClick event.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		protected internal virtual void OnMultiTouchDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A double-click is passed on as a new touch down.
			this.eventRouter.NewTouchDown(sender, e);
		}

		/// <summary>
		/// Gets or sets the viewport's layout mode.
		/// </summary>
		[Description("Viewports configuration.")]
		[Category("ViewportLayout - Viewports")]
		public virtual viewportLayoutType LayoutMode
		{
			get { return this.layoutMode; }
			set
			{
				// Re-entry guard: a set that arrives while a previous set is still running returns
				// without changing anything.
				if (this.isLayoutModeChanging)
					return;
				this.isLayoutModeChanging = true;
				// When the layout is locked, the requested value is kept even if IsValidLayoutMode
				// rejects it; otherwise an invalid mode falls back to GetDefaultLayoutMode.
				if (!isLayoutLocked && !this.IsValidLayoutMode(value))
					value = GetDefaultLayoutMode();

				// Compared before the field is overwritten, so this holds true only when the
				// stored mode really changes.
				bool viewportCountChange = this.layoutMode != value;

				this.layoutMode = value;
				// Keeps the active viewport index in range: for example, an ActiveViewport of 3
				// with a Viewports.Count of 2 becomes 0.
				if (this.ActiveViewport >= this.Viewports.Count)
					this.ActiveViewport = 0;

				// Viewport geometry and UI elements are refreshed only once a window handle
				// exists; before that, only the stored mode changes.
				if (this.IsHandleCreated)
				{
					UpdateViewportsSizeAndLocation();
					// UI elements are recompiled only when the mode changed; setting the same mode
					// again just repositions the viewports.
					if (viewportCountChange)
						CompileUserInterfaceElements();

					this.progressBar.UpdateLayout();
				}

				// In design mode, the control repaints only when the bounding box is not marked
				// dirty.
				if (IsDesignMode() && !isBoundingBoxDirty)
					Invalidate();

				// Cleared only at the end. If an exception is thrown above, the flag stays true
				// and every later set returns at the guard.
				this.isLayoutModeChanging = false;
			}
		}

		/// <summary>
		/// Falls back through ResetLayoutMode when the current LayoutMode fails validation; a valid
		/// mode is left untouched.
		/// </summary>
		internal void EnsureLayoutApplied()
		{
			if (!IsLayoutModeSupported())
				this.ResetLayoutMode();
		}

		internal bool IsLayoutModeSupported()
		{
			// Checks the stored mode with the same validation the LayoutMode setter uses.
			return this.IsValidLayoutMode(LayoutMode);
		}
	}
}
