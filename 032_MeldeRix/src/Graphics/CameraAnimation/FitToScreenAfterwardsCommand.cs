/*
 * Decorates another camera command: it runs that command first, then fits the resulting view to
 * the bounding box before returning it.
 */
using MeldeRix.Util;

namespace MeldeRix.Graphics.CameraAnimation
{
    public class FitToScreenAfterwardsCommand : ICameraAnimatorCommand
    {
        private ICameraAnimatorCommand command;

        public FitToScreenAfterwardsCommand(ICameraAnimatorCommand command)
        {
            this.command = command;
        }

        public CameraView UpdateView(BoundingBoxf bbox, CameraView view)
        {
            view = command.UpdateView(bbox, view);
            // The fit is applied to the wrapped command's output, not to the incoming view.
            return view.FitToScreen(bbox);
        }
    }
}
