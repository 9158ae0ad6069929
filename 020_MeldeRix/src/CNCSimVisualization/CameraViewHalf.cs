// The missing half of CameraView (its other half is in CameraView.cs): the view's size, which renderers
// read to draw things at a constant size on screen.
using System;

namespace MeldeRix {
  namespace CNCSimVisualization {
    public partial class CameraView {
      private readonly float m_virtualWidth;
      private readonly float m_virtualHeight;

      //! Creates a view showing virtualWidth x virtualHeight world units.
      internal CameraView(float virtualWidth, float virtualHeight) {
        m_virtualWidth = virtualWidth;
        m_virtualHeight = virtualHeight;
      }

      //! Returns the width of the visible area in world units.
      public float GetVirtualWidth() {
        return m_virtualWidth;
      }

      //! Returns the height of the visible area in world units.
      public float GetVirtualHeight() {
        return m_virtualHeight;
      }
    }
  }
}
