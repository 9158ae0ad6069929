using System;
using System.Windows;

using MeldeRix.CNCSimVisualization;

using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;

namespace JobSetupUI.View.Visualization {

    /// <summary>Base class for tree item renderers.</summary>
    abstract class TreeItemRenderer {

        /// <summary>Must be called when the tree item changes.</summary>
        /// <param name="treeItem">The current tree item.</param>
        public abstract void SetData(TreeItemBase treeItem);

        /// <summary>Draws the stock during the graphics update.</summary>
        /// <param name="cameraView">The camera of the current visualization.</param>
        public abstract void Draw(CameraView cameraView);

        /// <summary>
        /// Fallback box from -120 to 120 on each axis, 240 units wide, used when a renderer has no
        /// geometry. It is a public mutable static, so any assignment changes it for every
        /// renderer.
        /// </summary>
        public static BoundingBoxf EmptyBoundingBox = new BoundingBoxf(new Vectorf(-120, -120, -120), new Vectorf(120, 120, 120));

        /// <summary>Returns the bounding box.</summary>
        public virtual BoundingBoxf GetBoundingBox() {
            return EmptyBoundingBox;
        }

        /// <summary>Raised when this renderer requests a viz invalidation.</summary>
        public event EventHandler Invalidate;

        /// <summary>
        /// Raises Invalidate on the UI thread through the dispatcher, so renderers may call it from
        /// worker threads. The handler is copied first so an unsubscribe between the check and the
        /// call cannot null it.
        /// </summary>
        protected void OnInvalidate() {
            var handler = Invalidate;
            if (handler != null) {
                Application.Current.Dispatcher.Invoke(() => { handler(this, EventArgs.Empty); });
            }
        }
    }
}
