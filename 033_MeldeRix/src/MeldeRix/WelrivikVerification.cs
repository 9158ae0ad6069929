using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using misc;
using cadcam;
using cncsim;
using VerifierUtil;
using MeldeRix.Graphics;
using MeldeRix.Graphics.OpenGL;

namespace MeldeRix 
{
    /// <summary>
    /// Defines a section plane including its normal direction, its shift position along normal direction, 
    /// enabled status and the color how the actual section cut is drawn.
    /// </summary>
    public class SectionPlaneDefinition {
        private Vectorf normalDirection;
        private float shift;
        private bool enabled;
        private Color color;

        /// <summary>
        /// Constructs a section plane definition.
        /// </summary>
        /// <param name="normalDirection">Normal vector of the plane.</param>
        /// <param name="shift">Shift distance along plane normal.</param>
        /// <param name="enabled">Enabled status of plane.</param>
        /// <param name="color">The color to show the actual section cut.</param>
        public SectionPlaneDefinition(Vectorf normalDirection, float shift, [MarshalAs(UnmanagedType.U1)] bool enabled, Color color) {
            this.normalDirection = normalDirection;
            this.shift = shift;
            this.enabled = enabled;
            this.color = color;
        }

        /// <summary>
        /// The enabled status of the plane.
        /// </summary>
        public bool Enabled {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return enabled;
            }
        }

        /// <summary>
        /// The normal direction of the section plane.
        /// </summary>
        public Vectorf NormalDirection {
            get {
                return normalDirection;
            }
        }

        /// <summary>
        /// The shift distance of the section plane along the normal direction.
        /// </summary>
        public float Shift {
            get {
                return shift;
            }
            set {
                shift = value;
            }
        }

        /// <summary>
        /// The color to draw the actual section cut.
        /// </summary>
        public Color Color {
            get {
                return color;
            }
        }

        /// <summary>
        /// All disabled planes compare equal whatever their other fields, because a disabled plane
        /// has no visible effect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj) 
        {
            // If parameter is null return false.
            if (obj == null) 
            {
                return false;
            }

            // If parameter cannot be cast to SectionPlaneDefinition return false.
            SectionPlaneDefinition other = obj as SectionPlaneDefinition;
            if (other == null) 
            {
                return false;
            }

            // Return true if (a) both SectionPlanes are disabled (effectively the same)
            // or (b) all properties are the same.
            return (!this.enabled && !other.enabled) ||
                (this.enabled == other.enabled &&
                this.shift == other.shift &&
                this.normalDirection.Equals(other.normalDirection) &&
                this.color.Equals(other.color));
        }

        /// <summary>
        /// Hashing only the enabled flag keeps the hash consistent with Equals, where disabled
        /// planes are equal regardless of their other fields.
        /// </summary>
        public override int GetHashCode() 
        {
            return(enabled ? 1:0);
        }

        /// <summary>
        /// Returns a clone of this section plane definition.
        /// </summary>
        /// <returns>The duplicate of this section plane definition.</returns>
        public SectionPlaneDefinition Clone() 
        {
            // The normal vector is passed by reference, so the clone and the original share the
            // same normal instance.
            bool enabled = this.enabled;
            float shift = this.shift;
            Color color = this.color;
            return new SectionPlaneDefinition(normalDirection, shift, enabled, color);
        }
        /// <summary>
        /// Retrieve the the primary section plane from a Verifier in legacy mode (where Verifier.MyAbstractRenderer isn't used).
        /// </summary>
        /// <param name="verifier">A Verifier to fetch the section plane from.</param>
        /// <returns>The section plane definition which the Verifier uses for culling the workpiece primitives to the diplay.</returns>
        public static SectionPlaneDefinition GetPrimarySectionPlaneForLegacyImpl(MeldeRix.WelrivikVerification verifier) 
        {
            // Reads the plane currently set on the verifier, through its legacy getter.
            Vectorf normal = null;
            float shift;
            bool enabled;
            Color color = default(Color);
            verifier.GetSectionPlane(out normal, out shift, out enabled, out color);
            return new SectionPlaneDefinition(normal, shift, enabled, color);
        }

        /// <summary>
        /// Retrieve the the secondary section plane from a Verifier in legacy mode (where Verifier.MyAbstractRenderer isn't used).
        /// </summary>
        /// <param name="verifier">A Verifier to fetch the section plane from.</param>
        /// <returns>The section plane definition which the Verifier uses for culling the workpiece primitives to the diplay.</returns>
        
        public static SectionPlaneDefinition GetSecondarySectionPlaneForLegacyImpl(MeldeRix.WelrivikVerification verifier) {
            Vectorf normal = null;
            float shift;
            bool enabled;
            Color color = default(Color);
            verifier.GetSecondarySectionPlane(out normal, out shift, out enabled, out color);
            return new SectionPlaneDefinition(normal, shift, enabled, color);
        }

        /// <summary>
        /// Puts the primary section plane into effect on a Verifier in legacy mode (where Verifier.MyAbstractRenderer isn't used).
        /// </summary>
        /// <param name="verifier">A Verifier to set the section plane on.</param>
        public void SetPrimarySectionPlaneForLegacyImpl(MeldeRix.WelrivikVerification verifier) {
            verifier.SetSectionPlane(this.normalDirection, this.shift, this.enabled, this.color);
        }

        /// <summary>
        /// Puts the secondary section plane into effect on a Verifier in legacy mode (where Verifier.MyAbstractRenderer isn't used).
        /// </summary>
        /// <param name="verifier">A Verifier to set the section plane on.</param>
        public void SetSecondarySectionPlaneForLegacyImpl(MeldeRix.WelrivikVerification verifier) {
            verifier.SetSecondarySectionPlane(this.normalDirection, this.shift, this.enabled, this.color);
        }

        /// <summary>
        /// Puts the primary section plane into effect on a Verifier which uses the custom renderer.
        /// </summary>
        /// <param name="verifier">A Verifier to set the section plane on.</param>
        public void SetPrimarySectionPlane(MeldeRix.WelrivikVerification verifier) {
            // Needs myAbstractRenderer to be set, because it is dereferenced without a null check;
            // the legacy methods do not need it.
            Graphics.OpenGL.SectionPlaneRenderer spr = verifier.myAbstractRenderer.m_sectionPlaneRenderer;
            spr.SetFirstSectionPlane(this.normalDirection, this.shift);
            spr.SetFirstSectionPlaneEnabled(this.enabled);
            spr.SetFirstSectionColor(this.color);
        }

        /// <summary>
        /// Puts the secondary section plane into effect on a Verifier which uses the custom renderer.
        /// </summary>
        /// <param name="verifier">A Verifier to set the section plane on.</param>
        public void SetSecondarySectionPlane(MeldeRix.WelrivikVerification verifier) 
        {
            // Writes to the second plane slot of the renderer; this also needs myAbstractRenderer
            // to be non-null.
            Graphics.OpenGL.SectionPlaneRenderer spr = verifier.myAbstractRenderer.m_sectionPlaneRenderer;
            spr.SetSecondSectionPlane(this.normalDirection, this.shift);
            spr.SetSecondSectionPlaneEnabled(this.enabled);
            spr.SetSecondSectionColor(this.color);
        }
    }
    
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class WelrivikVerification : SimStreamRefineNotifier {
        public SimStreamAbstractRenderer myAbstractRenderer;

        public SimStreamLabelHandler myLabelHandler;

        // events 
        
        public delegate void ProgressEventHandler(object sender, VerifierProgress progress);
        
        /// <summary>
        /// Fires when the verification progress changes.
        /// </summary>
        public event ProgressEventHandler ProgressChanged;

        public event EventHandler RedrawNeeded;

        public virtual WorkpieceRepresentation DataModel {
            get {
                return GetDataModel();
            }
            set {
                SetDataModel(value);
            }
        }

        public virtual WorkpieceDrawMode DrawMode {
            get {
                return GetDrawMode();
            }
            set {
                SetDrawMode(value);
            }
        }

        public virtual VerifierSelectionMode SelectionMode {
            get {
                return GetSelectionMode();
            }
            set {
                SetSelectionMode(value);
            }
        }

        public virtual bool ToolVisibility
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return GetToolVisibility();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                SetToolVisibility(value);
            }
        }

        public virtual bool TargetVisibility
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return GetTargetVisibility();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                SetTargetVisibility(value);
            }
        }

        public virtual bool StockVisibility
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return GetStockVisibility();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                SetStockVisibility(value);
            }
        }

        public virtual float Precision {
            get {
                return GetPrecision();
            }
            set {
                SetPrecision(value);
            }
        }

        public virtual float MoveID {
            get {
                return GetMoveID();
            }
            set {
                SetMoveID(value);
            }
        }

        public virtual string MoveDescription {
            get {
                return GetMoveDescription();
            }
            set {
                SetMoveDescription(value);
            }
        }

        public virtual bool RapidMode {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return GetRapidMode();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                SetRapidMode(value);
            }
        }

        public virtual Color MeshColor {
            get {
                return GetMeshColor();
            }
            set {
                SetMeshColor(value);
            }
        }

        public virtual Color TargetColor {
            get {
                return GetTargetColor();
            }
            set {
                SetTargetColor(value);
            }
        }

        public virtual Color SharpEdgeColor {
            get {
                return GetSharpEdgeColor();
            }
            set {
                SetSharpEdgeColor(value);
            }
        }

        public virtual int MeshQuality {
            get {
                return GetMeshQuality();
            }
            set {
                SetMeshQuality(value);
            }
        }

        public virtual bool AutoQualityDrawEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return IsAutoRefine();
            }
        }

        public virtual int Operation {
            get {
                return operation;
            }
            set {
                SetOperation(value);
            }
        }

        public virtual VerifierStockSpindleAxis StockSpindleAxis {
            get {
                return GetStockSpindleAxis();
            }
            set {
                SetStockSpindleAxis(value);
            }
        }

        public virtual VerifierStockSpindleMode StockSpindleMode {
            get {
                return GetStockSpindleMode();
            }
            set {
                SetStockSpindleMode(value);
            }
        }

        public virtual int CurrentCutTool {
            get {
                return currentCutTool;
            }
            set {
                SetCurrentCutTool(value);
            }
        }

        public virtual bool HasAdditiveMesh {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return hasAdditiveMesh;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                hasAdditiveMesh = value;
            }
        }

        public virtual VerifierToolBehavior ToolBehavior {
            get {
                return GetToolBehavior();
            }
            set {
                SetToolBehavior(ref value);
            }
        }

        public virtual VerifierRenderOptions RenderOptions {
            get {
                return GetRenderOptions();
            }
            set {
                SetRenderOptions(ref value);
            }
        }

        public virtual float CuttingTolerance {
            get {
                return GetCuttingTolerance();
            }
            set {
                SetCuttingTolerance(value);
            }
        }

        public virtual float CollisionTolerance {
            get {
                return GetCollisionTolerance();
            }
            set {
                SetCollisionTolerance(value);
            }
        }

        public virtual float HolderCollisionTolerance {
            get {
                return GetHolderCollisionTolerance();
            }
            set {
                SetHolderCollisionTolerance(value);
            }
        }

        public virtual float RapidCollisionTolerance
        {
            get
            {
                return GetRapidCollisionTolerance();
            }
            set {
                SetRapidCollisionTolerance(value);
            }
        }

        public virtual float SafetyDistance {
            get {
                return GetSafetyDistance();
            }
            set {
                SetSafetyDistance(value);
            }
        }

        public virtual float DeviationOffset {
            get {
                return GetDeviationOffset();
            }
            set {
                SetDeviationOffset(value);
            }
        }

        /// <summary>
        /// The native count is narrowed to int, so a very large count would wrap around.
        /// </summary>
        public virtual int TrianglesDrawn {
            get {
                return (int)GetTrianglesDrawn();
            }
        }

        public virtual Meshf OriginalStockMesh {
            get {
                return GetOriginalStockMesh();
            }
        }

        /// <summary>
        /// Specifies whether to render labels for the smallest (largest) material excess (gouge).
        /// </summary>
        /// <param name="showit">Boolean to hide/show material excess (gouge) labels.</param>
        public void MakeGougeExcessLabels([MarshalAs(UnmanagedType.U1)] bool showit) 
	    {
            // Gouge and excess thresholds mirror the precision in both directions, so a precision
            // of 0.01 gives thresholds of -0.01 and +0.01.
            SetGougeThreshold(-GetPrecision());
            SetExcessThreshold(GetPrecision());
            this.myLabelHandler.SetShowGougeLabels(showit);
            this.myLabelHandler.SetShowExcessLabels(showit);
		}

	    /// <summary>
	    /// Returns the component id of the main or sub workpiece the Cutsim is generated for.
	    /// This is a legacy (lathe) functionality.
	    /// </summary>
	    /// <returns>component id of the given stream/ component</returns>
	    public LatheComponents GetComponentId()
	    {
		    return m_stockComp;
	    }

	    /// <summary>
	    /// Returns the verification progress instance.
	    /// </summary>
	    internal VerifierProgress GetProgress()
	    {
		    return this.m_progress;
	    }

	    /// <summary>
	    /// With no subscribers nothing happens; the same progress instance is passed on every call.
	    /// </summary>
	    internal void FireProgressChanged(VerifierProgress progress)
	    {
		    if (this.ProgressChanged != null)
		    {
			    this.ProgressChanged(this, progress);
		    }
	    }

	    internal void FireRedrawNeeded()
	    {
		    EventArgs e = EventArgs.Empty;
		    if (this.RedrawNeeded != null)
		    {
			    this.RedrawNeeded(this, e);
		    }
	    }

	    /// <summary>
	    /// Fires the quality draw progress update event.
	    /// </summary>
	    /// <param name="progress">Current quality draw progress.</param>
	    protected void FireQualityDrawProgessUpdate(float progress)
	    {
		    // The mode reflects whichever quality draw was started most recently, because
		    // m_isAutoRefine is set only in FireQualityDrawStarted.
		    QualityDrawMode mode = m_isAutoRefine ? QualityDrawMode.AUTO : QualityDrawMode.MANUAL;
		    FireQualityDrawUpdate(mode, QualityDrawStatus.RUNNING, progress);
	    }

	    /// <summary>
	    /// Fires the quality draw started event.
	    /// </summary>
	    /// <param name="manual">Whether the quality draw was started manually.</param>
	    protected void FireQualityDrawStarted([MarshalAs(UnmanagedType.U1)] bool manual)
	    {
		    // The mode must be recorded before the event fires, because the progress, end and
		    // cancel events take their mode from this flag.
		    m_isAutoRefine = !manual;
		    QualityDrawMode mode = m_isAutoRefine ? QualityDrawMode.AUTO : QualityDrawMode.MANUAL;
		    FireQualityDrawUpdate(mode, QualityDrawStatus.STARTED, 0.0f);
	    }

	    /// <summary>
	    /// Fires the quality draw ended event.
	    /// </summary>
	    protected void FireQualityDrawEnded()
	    {
		    QualityDrawMode mode = m_isAutoRefine ? QualityDrawMode.AUTO : QualityDrawMode.MANUAL;
		    FireQualityDrawUpdate(mode, QualityDrawStatus.ENDED, 0.0f);
	    }

	    /// <summary>
	    /// Fires the quality draw cancelled event.
	    /// </summary>
	    protected void FireQualityDrawCancelled()
	    {
		    QualityDrawMode mode = m_isAutoRefine ? QualityDrawMode.AUTO : QualityDrawMode.MANUAL;
		    FireQualityDrawUpdate(mode, QualityDrawStatus.CANCELLED, 0.0f);
	    }

	    /// <summary>
	    /// Method called from the ProgressHandler to set the job type.
	    /// </summary>
	    /// <param name="job">Job type.</param>
	    private void ProgressHandler_SetJob(mwMachSimVerifierProgressHandlerJobType job) 
        {
		    this.m_progress.SetJob(job);
		    if (this.ProgressChanged != null)
		    {
			    this.ProgressChanged(this, this.m_progress);
		    }
        }

	    /// <summary>
	    /// Determines whether the operation has been aborted.
	    /// </summary>
	    /// <returns>true, if the operation has been aborted, false otherwise</returns>
	    
	    [return: MarshalAs(UnmanagedType.U1)]
	    private bool ProgressHandler_IsAborted() 
	    {
		    return this.m_progress.Abort;
	    }

        /// <summary>
        /// Method called from the ProgressHandler to set no of steps.
        /// </summary>
        /// <param name="numSteps">step count</param>
        private void ProgressHandler_SetStepCount(uint numSteps) 
        {
            this.m_progress.SetStepCount(numSteps);
            if (this.ProgressChanged != null) 
            {
                this.ProgressChanged(this, this.m_progress);
            }
        }

        /// <summary>
        /// Method called from the ProgressHandler to set position.
        /// </summary>
        /// <param name="pos">progress index or ordinal number of current step</param>
        /// <returns>Returns time consumed between last invocation of SetPos and this invocation in milliseconds.</returns>
        
	    unsafe private uint ProgressHandler_SetPos(uint pos) 
	    {
		    // Subscribers are notified synchronously before the timing is read, so time spent in
		    // handlers counts towards the returned interval.
		    this.m_progress.SetPos(pos);
		    if (this.ProgressChanged != null)
		    {
			    this.ProgressChanged(this, this.m_progress);
		    }
		    // Elapsed seconds are converted to milliseconds and truncated; the timer is restarted
		    // afterwards, so each call measures the time since the previous one.
		    uint result = (uint)(Module1.ajaq(this.progressTimer) * 1000.0);
		    Module1.ajap(this.progressTimer);
		    return result;
	    }

	    private void ReleaseResources()
	    {
		    // The renderer reference is taken first and disposed after the label handler; both
		    // fields end up null so repeated release is a no-op.
		    SimStreamAbstractRenderer simStreamAbstractRenderer = this.myAbstractRenderer;
		    if (this.myLabelHandler != null)
		    {
			    ((IDisposable)this.myLabelHandler).Dispose();
		    }
		    this.myLabelHandler = null;
		    if (simStreamAbstractRenderer != null)
		    {
			    ((IDisposable)simStreamAbstractRenderer).Dispose();
		    }
		    this.myAbstractRenderer = null;
		    // Native resources are released last, after the managed helpers that may still refer
		    // to them.
		    ReleaseNativeResources();
	    }

        private float m_precision;

        private Meshf targetMesh;

        private bool hasAdditiveMesh;

        private bool toolIsVisible;

        private bool stockIsVisible;

        private bool targetIsVisible;

        private Color meshColor;

        private Color targetColor;

        private bool isRapidMode;

        private string m_moveDescription;

        private float moveId;

        private int meshRenderMode;

        private int operation;

        private int currentCutTool;

        unsafe private NativeVerifier* m_pVerifier;

        unsafe private mwMachSimVerifierProgressHandler* pProgressHandler;

        private VerifierProgress m_progress;

        unsafe private winCpuTickTimer* progressTimer;

        unsafe private QualityDrawNotifier* pQualityDrawNotifier;

        private bool m_isAutoRefine;

        unsafe private NativeRecord34* pTempResults;

        private LatheComponents m_stockComp;

        /// <summary>
        /// Guards the shared module handle and the instance count, which all verifiers have in
        /// common.
        /// </summary>
        private static object _staticLock = new object();

        unsafe private static HINSTANCE__* verifierModule;

		private static int instanceCount;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
            // The base class is always disposed, even if releasing this instance throws; when
            // finalizing, only native resources are freed.
            try
            {
                if (disposing)
                {
                    this.ReleaseResources();
                }
                else
                {
                    this.ReleaseNativeResources();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
	    }
    }
}
