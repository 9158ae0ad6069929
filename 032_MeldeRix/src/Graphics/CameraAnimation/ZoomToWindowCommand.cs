/*
 * Camera command that zooms the incoming view to a rectangle fixed at construction. The bounding
 * box parameter is ignored, so only the stored rectangle affects the result.
 */
using System.Drawing;
using MeldeRix.Util;

namespace MeldeRix.Graphics.CameraAnimation
{
    public class ZoomToWindowCommand : ICameraAnimatorCommand
    {
        private Rectangle zoomToRectangle;

        public ZoomToWindowCommand(Rectangle zoomToRectangle)
        {
            this.zoomToRectangle = zoomToRectangle;
        }

        public CameraView UpdateView(BoundingBoxf bbox, CameraView view)
        {
            return view.ZoomToWindow(zoomToRectangle);
        }
    }
}
