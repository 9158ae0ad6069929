using System;
using System.Runtime.ExceptionServices;
using MeldeRix;

namespace MeldeRix {
  namespace CNCSimVisualization {
    //! The base class for all classes that depend on the CNC Sim Visualization rendering pipeline.
    /// 
    /// <summary>
    /// This is the base class for RenderableBase.
    /// </summary>
    public abstract class IRenderingPipelineDependent : IDisposable {
      private protected readonly detail.NativeSolidHandle m_native;
      //! Initializes the Rendering Pipeline Dependent object.
      /// 
      /// <param name="pipelineAccess">the pipeline access associated with the RenderingPipeline to be used for initialization</param>
      /// <preliminary />
      public virtual void InitializeRenderingPipeline(OpenGLRenderingPipelineAccess pipelineAccess) {
        // This forwards to the deprecated overload, whose default returns false. A subclass that
        // overrides neither version makes this throw.
        if (!InitializeRenderingPipeline(new IOpenGLRenderingPipelineAccess(pipelineAccess)))
          throw new Exception("OpenGL pipeline is not supported by this renderable.");
      }

      //! Initializes the Rendering Pipeline Dependent object.
      /// 
      /// <param name="pipelineAccess">the pipeline access associated with the RenderingPipeline to be used for initialization</param>
      /// <returns> whether the initialization was successful </returns>
      /// <preliminary />
      [Obsolete("Deprecated since Release 2019.12. Please use the non-deprecated version instead.")]
      public virtual Boolean InitializeRenderingPipeline(IOpenGLRenderingPipelineAccess pipelineAccess) { return false; }

      public void ReleasePipelineHook() {
      }
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(Boolean disposing) {
        // Only an explicit Dispose releases the handle. Dispose(false) leaves it untouched.
        if (disposing) {
          m_native.Dispose();
        }
      }
      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
  }
}
