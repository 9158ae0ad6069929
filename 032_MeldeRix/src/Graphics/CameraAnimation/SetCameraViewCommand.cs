/*
 * Camera command that always returns the view captured at construction. Both the bounding box and
 * the incoming view are ignored.
 */
using MeldeRix.Util;

namespace MeldeRix.Graphics.CameraAnimation
{
    public class SetCameraViewCommand : ICameraAnimatorCommand
    {
        private CameraView cameraView;

        public SetCameraViewCommand(CameraView cameraView)
        {
            this.cameraView = cameraView;
        }

        public CameraView UpdateView(BoundingBoxf bbox, CameraView view)
        {
           return cameraView;
        }
    }
}
