/*
 * Camera command that returns the incoming view fitted to the given bounding box.
 */
using MeldeRix.Util;

namespace MeldeRix.Graphics.CameraAnimation
{
    public class FitToScreenCommand : ICameraAnimatorCommand
    {
        public CameraView UpdateView(BoundingBoxf bbox, CameraView view)
        {
            return view.FitToScreen(bbox);
        }
    }
}
