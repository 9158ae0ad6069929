// The missing half of RenderableBase (its other half is in RenderableBase.cs): the bounding boxes every
// renderable gives the viewer, and a Dispose that tolerates a renderable never handed to a native viewer.
using System;

namespace MeldeRix {
  namespace CNCSimVisualization {
    public abstract partial class RenderableBase {
      //! Returns the renderable's visual axis-aligned bounding box in world coordinates.
      public abstract BoundingBoxf GetVisualBoundingBox();

      //! Returns the axis-aligned bounding box of everything the renderable may show in world coordinates.
      public abstract BoundingBoxf GetPotentialBoundingBox();

      protected override void Dispose(Boolean disposing) {
        // A renderable of the managed viewer has no native object to release.
        if (m_native != null) {
          base.Dispose(disposing);
        }
      }
    }
  }
}
