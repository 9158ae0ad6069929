using System;

namespace MeldeRix {
  namespace CNCSimVisualization {
    /// <summary>
    /// IOpenGLRenderingPipelineAccess provides access to interfaces that are shared by the OpenGL rendering pipeline.
    /// 
    /// Deprecated in Release 2019.12. Please use OpenGLRenderingPipelineAccess instead.
    /// </summary>
    [Obsolete("Deprecated in Release 2019.12. Please use OpenGLRenderingPipelineAccess instead.")]
    public class IOpenGLRenderingPipelineAccess {
      private OpenGLRenderingPipelineAccess m_wrappedAccess;

      /// <summary>
      /// Stores the given access as is. The constructor is internal, so only this assembly creates
      /// these wrappers.
      /// </summary>
      internal IOpenGLRenderingPipelineAccess(OpenGLRenderingPipelineAccess toBeWrapped) {
        m_wrappedAccess = toBeWrapped;
      }
    }
  }
}
