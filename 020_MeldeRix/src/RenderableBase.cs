using System;
using MeldeRix;

namespace MeldeRix {
  namespace CNCSimVisualization {
    //! This is the base class for any type of renderable, which may be rendered using the CNC Sim Visualization rendering pipeline.
    /// 
    /// <summary>
    /// The base class for any type of renderable.
    /// </summary>
    public abstract partial class RenderableBase : IRenderingPipelineDependent {
      /// <summary>
      /// These private On* members only forward to the public virtuals, so overriding a virtual
      /// changes what its bridge returns.
      /// </summary>
      private void OnPrepareForDrawing() {
        PrepareForDrawing();
      }
      private void OnDrawOpaque() {
        DrawOpaque();
      }
      private void OnDrawTransparent() {
        DrawTransparent();
      }
      private void OnDrawPicking() {
        DrawPicking();
      }
      private Boolean OnRequiresTransparentDrawing() {
        return RequiresTransparentDrawing();
      }
      /// <summary>
      /// The native out-parameter first goes through cizs, then bjok receives the managed box. The
      /// same pointer is returned to the caller.
      /// </summary>
      private unsafe cadcam.byo* OnGetVisualBoundingBox(cadcam.byo* boundingBox) {
        BoundingBoxf visualBoundingBox = GetVisualBoundingBox();
        Module1.cizs(boundingBox);
        Module1.bjok(boundingBox, visualBoundingBox);
        return boundingBox;
      }
      private unsafe cadcam.byo* OnGetPotentialBoundingBox(cadcam.byo* boundingBox) {
        BoundingBoxf potentialBoundingBox = GetPotentialBoundingBox();
        Module1.cizs(boundingBox);
        Module1.bjok(boundingBox, potentialBoundingBox);
        return boundingBox;
      }
      private unsafe cadcam.byo* OnGetClippingBoundingBox(cadcam.byo* boundingBox) {
        BoundingBoxf clippingBoundingBox = GetClippingBoundingBox();
        Module1.cizs(boundingBox);
        Module1.bjok(boundingBox, clippingBoundingBox);
        return boundingBox;
      }
      private Int32 OnGetZIndex() {
        return GetZIndex();
      }
      public virtual void PrepareForDrawing() {}

      public virtual void DrawOpaque() {}

      public virtual void DrawTransparent() {}

      public virtual void DrawPicking() {}

      //! Indicates if the renderable contains objects that have to be drawn in the transparent pass.
      /// 
      /// <returns> whether the renderable's transparent pass has to be executed. </returns>
      [Obsolete("Deprecated since Release 2020.04. due to typographical error. Please use RequiresTransparentDrawing instead.")]
      public virtual Boolean RequiresTranparentDrawing() { return false; }
      /// <summary>
      /// This falls back to the misspelled deprecated method, so subclasses still overriding it
      /// keep working. With neither overridden the answer is false.
      /// </summary>
      public virtual Boolean RequiresTransparentDrawing() {
        return RequiresTranparentDrawing();
      }
      //! Returns the renderable's clipping axis-aligned bounding box in world coordinates.
      /// 
      /// <returns> the renderable's bounding box </returns>
      public virtual BoundingBoxf GetClippingBoundingBox() {
        // Unless overridden, clipping uses the visual box.
        return GetVisualBoundingBox();
      }
      //! Returns the renderable's z-index.
      /// 
      /// <returns> the z-index to be used during rendering </returns>
      public virtual Int32 GetZIndex() {
        // This is the z-index used by renderables that don't override it.
        return 0;
      }
      public Boolean IsDisposed { get { return m_native.IsDisposed(); } }
    }
  }
}
