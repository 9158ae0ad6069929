namespace JobSetupUI.View
{
    using System;
    using System.Windows;
    using System.ComponentModel;
    using System.Windows.Controls;
    using MeldeRix;
    using MeldeRix.CNCSimVisualization;
    using OpenTK.Graphics;
    using OpenTK.Graphics.OpenGL;
    using OpenTK;
    using JobSetupUI.ViewModel;
    using JobSetupUI.ViewModel.ModelTree;
    using JobSetupUI.View.Visualization;

    /// <summary>
    /// Graphics control.
    /// </summary>
    partial class GraphicsControl : UserControl
    {
        private GraphicsControlVM ViewModel;
        private SimulatorVisualizer cncSimVisualizer;
        private RenderableBase renderable;
        private TreeItemRenderer renderer;
        private EventHandler invalidateHandler;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the GraphicsControl class.
        /// </summary>
        public GraphicsControl()
        {
            InitializeComponent();
            // In the designer no GL window or view model is created, so the XAML preview does not
            // need a graphics context.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Loaded += GraphicsControl_Loaded;
                Unloaded += GraphicsControl_Unloaded;
                ViewModel = new GraphicsControlVM();
                ViewModel.Update3DData += ViewModel_Update3Ddata;
                DataContext = ViewModel;
            }
        }

        /// <summary>
        /// Sets visual item tree.
        /// </summary>
        /// <param name="treeItem">The tree item to visualize.</param>
        public void SetCurrentItem(TreeItemBase treeItem)
        {
            ViewModel.SetCurrentItem(treeItem);
        }

        /// <summary>
        /// Handles the Unloaded event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void GraphicsControl_Unloaded(object sender, RoutedEventArgs e)
        {
            DestroyCNCSimVisualizer();
        }

        /// <summary>
        /// Destroys visualizer resources.
        /// </summary>
        void DestroyCNCSimVisualizer()
        {
            // Guarded so that Unloaded and dispatcher shutdown can both call this without
            // disposing twice.
            if (cncSimVisualizer != null)
            {
                cncSimVisualizer.Dispose();
                cncSimVisualizer = null;
                if (renderable != null)
                {
                    renderable.Dispose();
                }
                renderable = null;
                winFormsHost.Child = null;
                // Unhooked so the dispatcher no longer holds this control alive once resources are
                // gone.
                Dispatcher.ShutdownStarted -= Dispatcher_ShutdownStarted;
            }
        }

        /// <summary>
        /// Handles the Loaded event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void GraphicsControl_Loaded(object sender, RoutedEventArgs e)
        {
            // 32-bit colour, 24-bit depth, 8-bit stencil and 4x multisampling.
            GLControl glControl = new GLControl(new GraphicsMode(new ColorFormat(32), 24, 8, 4));
            // Loaded can fire again after re-parenting; the old visualizer is released before a
            // new one replaces it.
            if (cncSimVisualizer != null)
            {
                DestroyCNCSimVisualizer();
            }
            cncSimVisualizer = new SimulatorVisualizer(glControl);
            winFormsHost.Child = glControl;

            renderable = new Renderable(this);
            cncSimVisualizer.OpenGLViewer.AddRenderable(renderable);
            cncSimVisualizer.OpenGLViewer.SetCameraMode(CameraModes.CameraTurntable | CameraModes.CameraOrthographic, false);
            cncSimVisualizer.OpenGLViewer.CoordinateAxes.IsVisible = false;

            // Shutdown may occur without Unloaded firing, so GL resources are also freed then.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        /// <summary>
        /// Occurs when the main window of the Wpf application is no longer accessible.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Unused.</param>
        void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            DestroyCNCSimVisualizer();
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Update the 3D data of the current tree item.
        /// </summary>
        /// <param name="renderer">The renderer of the current tree item.</param>
        /// <param name="resetView">If true, resets the camera view.</param>
        private void ViewModel_Update3Ddata(object sender, TreeItemRenderer renderer, bool resetView)
        {
            try
            {
                // Only a change of renderer moves the Invalidate subscription, so the old renderer
                // no longer repaints this view.
                if (this.renderer != renderer)
                {
                    if (this.renderer != null && invalidateHandler != null)
                    {
                        this.renderer.Invalidate -= invalidateHandler;
                    }
                    this.renderer = renderer;
                    // The null-conditional call covers invalidations arriving after the visualizer
                    // has been destroyed.
                    invalidateHandler = (a, b) => cncSimVisualizer?.OpenGLViewer.Invalidate();
                    this.renderer.Invalidate += invalidateHandler;
                }

                // The event may be raised off the UI thread; viewer calls are marshalled to the
                // dispatcher.
                Dispatcher.Invoke(() =>
                    {
                        cncSimVisualizer?.OpenGLViewer.Invalidate();
                        if (resetView)
                        {
                            cncSimVisualizer?.OpenGLViewer.SetCameraMode(CameraModes.CameraTurntable | CameraModes.CameraOrthographic, false);
                        }
                    });
            }
            catch (InteropException)
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// These properties use the visualizer directly and throw NullReferenceException before
        /// Loaded or after unload.
        /// </summary>
        public ColorGradient GraphicsControlBackground
        {
            get { return cncSimVisualizer.OpenGLViewer.BackgroundColorGradient; }
            set { cncSimVisualizer.OpenGLViewer.BackgroundColorGradient = value; }
        }

        public CameraModeMouseInteractor GraphicsControlMouseInteractor
        {
            get { return cncSimVisualizer.OpenGLViewer.CameraModeMouseInteractor; }
        }

        public CameraMovementKeyboardInteractor GraphicsControlKeyboardInteractor
        {
            get { return cncSimVisualizer.OpenGLViewer.CameraMovementKeyboardInteractor; }
        }

        #endregion

        #region Renderable

        /// <summary>
        /// A custom renderable implementation for GraphicsControl.
        /// </summary>
        private class Renderable : RenderableBase
        {
            GraphicsControl control;

            /// <summary>
            /// Initializes a new instance of the Renderable class.
            /// </summary>
            /// <param name="control">The owner of the renderable.</param>
            public Renderable(GraphicsControl control)
            {
                this.control = control;
            }

            /// <summary>
            /// Renders opaque data of the renderable.
            /// </summary>
            public override void DrawOpaque()
            {
                try
                {
                    // With no renderer assigned nothing is drawn; the viewer then shows only its
                    // background.
                    if (control.renderer != null)
                    {
                        control.renderer.Draw(control.cncSimVisualizer.OpenGLViewer.GetCameraView());
                    }
                }
                catch (Exception ex)
                {
                    // The exception is traced and then rethrown, leaving handling to the viewer.
                    ExceptionHandler.TraceMessage(ex);
                    throw;
                }
            }

            /// <summary>
            /// Picking uses the same draw call as opaque rendering.
            /// </summary>
            public override void DrawPicking()
            {
                try
                {
                    if (control.renderer != null)
                    {
                        control.renderer.Draw(control.cncSimVisualizer.OpenGLViewer.GetCameraView());
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.TraceMessage(ex);
                    throw;
                }
            }

            /// <summary>
            /// Returns a bounding box indicating current visual geometry of the renderable.
            /// </summary>
            /// <returns>The bounding box.</returns>
            public override BoundingBoxf GetVisualBoundingBox()
            {
                return GetBoundingBox();
            }

            /// <summary>
            /// Returns a bounding box indicating potential geometry of the renderable.
            /// </summary>
            /// <returns>The bounding box.</returns>
            public override BoundingBoxf GetPotentialBoundingBox()
            {
                return GetBoundingBox();
            }

            /// <summary>
            /// Returns a bounding box indicating geometry of the renderable.
            /// </summary>
            /// <returns>The bounding box.</returns>
            private BoundingBoxf GetBoundingBox()
            {
                if (control.renderer != null)
                {
                    BoundingBoxf boundingBox = control.renderer.GetBoundingBox();
                    // An infinite or zero-size box would break camera fitting, so the empty box is
                    // used instead.
                    if (float.IsInfinity(boundingBox.MaxExtent) || boundingBox.MaxExtent == 0)
                    {
                        boundingBox = TreeItemRenderer.EmptyBoundingBox;
                    }
                    return boundingBox;
                }
                return TreeItemRenderer.EmptyBoundingBox;
            }

            /// <summary>
            /// Gets called exactly once after the rendering pipeline has been created.
            /// </summary>
            /// <param name="pipelineAccess">Access to the rendering pipeline.</param>
            /// <returns>True if initialization succeeded, false otherwise.</returns>
            public override bool InitializeRenderingPipeline(IOpenGLRenderingPipelineAccess pipelineAccess)
            {
                return true;
            }
        }

        #endregion
    }
}
