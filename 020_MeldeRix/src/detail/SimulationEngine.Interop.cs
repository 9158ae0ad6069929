using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
#if MELDERIX_REPEAT // repeat of NativeObjectHandle: the build takes it from NativeObjectHandle.cs
    public partial class NativeObjectHandle : IDisposable
    {
        /// <summary>
        /// Null here means disposed. Get and AssertNotDisposed both throw ObjectDisposedException
        /// on null, so no caller receives a null native pointer.
        /// </summary>
        private unsafe global::NativeLayouts.NativeBlock102* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock102* Get()
        {
            // The field is read once into a local so the null check and the return see the same
            // value. Reading it twice could hand back null if the field were cleared in between.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        /// <summary>
        /// Same null test as Get, for callers that only need the check and not the pointer.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            // Once Dispose has run explicitly, any finalizer is suppressed, so cleanup cannot run
            // a second time on the finalizer thread.
            GC.SuppressFinalize(this);
            // Keeps this object reachable until both calls above have finished, so the collector
            // cannot finalize it while Dispose is still running.
            GC.KeepAlive(this);
        }
    }
#endif
}

namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Wraps a native CollisionInfo.
    /// </summary>
#if MELDERIX_REPEAT // repeat of CollisionInfo: the build takes it from CollisionInfo.cs
    public partial class CollisionInfo : IDisposable
    {
        /// <summary>
        /// Every native access goes through this handle, so using the wrapper after disposal
        /// surfaces as ObjectDisposedException rather than a stale pointer.
        /// </summary>
        private protected readonly detail.NativeObjectHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            // Same order as the handle: release, suppress finalization, then stay reachable until
            // done.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}

namespace misc.NativeValues
{
    /// <summary>
    /// Reserves 16 bytes to match the native type. The single long sets 8-byte alignment and covers
    /// only the first half; the rest is opaque.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeValueBlock
    {
        private long m_storage;

        /// <summary>
        /// Does nothing when target is null. Source is passed on without a check.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::misc.NativeValues.NativeValueBlock* target, global::misc.NativeValues.NativeValueBlock* source)
        {
            if (target != null) { global::Module1.CopyValueRecord((global::misc.PaddingRecord072*)target, (global::misc.PaddingRecord072*)source); }
        }

        /// <summary>
        /// Forwards the pointer to native destruction without a null check.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::misc.NativeValues.NativeValueBlock* block)
        {
            global::Module1.DestroyValueRecord((global::misc.PaddingRecord072*)block);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
    /// <summary>   
    /// Wraps a native IOpenGLResourceManager.
    /// </summary>
    public partial class IOpenGLResourceManager : IDisposable
    {
        /// <summary>
        /// Get on this handle throws ObjectDisposedException once its pointer is null.
        /// </summary>
        private protected readonly detail.NativeResourceManagerHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
#if MELDERIX_REPEAT // repeat of NativeSceneHandle: the build takes it from NativeSceneHandle.cs
    public partial class NativeSceneHandle : IDisposable
    {
        private unsafe global::NativeLayouts.SizedBlock110* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.SizedBlock110* Get()
        {
            // Read once so the check and the return agree.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            // Same dispose order as the other handles.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}

namespace MeldeRix.CNCSimVisualization
{
    /// <summary>   
    /// A pointer to OpenGLRenderingPipelineAccess objects are used to give a IRenderingPipelineDependent 
    /// access to the rendering pipeline of the simulation engine.
    /// </summary>
    public partial class OpenGLRenderingPipelineAccess : IDisposable
    {
        /// <summary>
        /// Holds the native access pointer. Access after disposal throws ObjectDisposedException.
        /// </summary>
        private protected readonly detail.NativeSceneHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// A pointer to IOpenGLRenderingPipelineAccess objects are used to give a IRenderingPipelineDependent 
    /// access to the rendering pipeline of the simulation engine.
    /// Deprecated in Release 2019.12. Please use OpenGLRenderingPipelineAccess instead.
    /// </summary>
    [global::System.Obsolete("Deprecated in Release 2019.12. Please use OpenGLRenderingPipelineAccess instead.")]
    public class IOpenGLRenderingPipelineAccess
    {
        /// <summary>
        /// The replacement access object. The obsolete type only carries this reference.
        /// </summary>
        readonly global::MeldeRix.CNCSimVisualization.OpenGLRenderingPipelineAccess m_wrappedAccess;

        /// <summary>
        /// Internal, so only this assembly creates instances, as the argument for the deprecated
        /// InitializeRenderingPipeline overload.
        /// </summary>
        internal IOpenGLRenderingPipelineAccess(global::MeldeRix.CNCSimVisualization.OpenGLRenderingPipelineAccess toBeWrapped)
        {
            this.m_wrappedAccess = toBeWrapped;
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeRenderHandle : IDisposable
    {
        private unsafe global::NativeLayouts.SizedBlock093* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.SizedBlock093* Get()
        {
            // Single read so the null check and the return use one value.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
    /// <summary>
    /// Represents a graphics element that depends on the OpenGL rendering pipeline.
    /// </summary>
#if MELDERIX_REPEAT // repeat of IRenderingPipelineDependent: the build takes it from IRenderingPipelineDependent.cs
    public abstract partial class IRenderingPipelineDependent : IDisposable
    {
        /// <summary>
        /// Native pipeline-dependent object. Derived renderables share this handle.
        /// </summary>
        private protected readonly detail.NativeRenderHandle m_native;

        /// <summary>
        /// Calls InitializeRenderingPipeline(IOpenGLRenderingPipelineAccess) casting
        /// from an OpenGLRenderingPipelineAccess to an IOpenGLRenderingPipelineAccess.
        /// </summary>
        public virtual void InitializeRenderingPipeline(global::MeldeRix.CNCSimVisualization.OpenGLRenderingPipelineAccess pipelineAccess)
        {
            // The default bridges to the obsolete overload, which returns false unless overridden.
            // A subclass that overrides neither overload therefore throws here. Override this one
            // directly to avoid the bridge.
            if (!InitializeRenderingPipeline(new global::MeldeRix.CNCSimVisualization.IOpenGLRenderingPipelineAccess(pipelineAccess))) { throw new global::System.Exception("OpenGL pipeline is not supported by this renderable."); }
        }
        
        /// <summary>
        /// OBSOLETE in Release 2019.12. Please use the non-deprecated version instead.
        /// </summary>
        [global::System.Obsolete("Deprecated since Release 2019.12. Please use the non-deprecated version instead.")]
        public virtual bool InitializeRenderingPipeline(IOpenGLRenderingPipelineAccess pipelineAccess)
        {
            // False means the pipeline is unsupported, which makes the non-deprecated overload
            // throw.
            return false;
        }

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif

    /// <summary>
    /// Represents a graphics element that depends on the OpenGL rendering pipeline.
    /// </summary>
#if MELDERIX_REPEAT // repeat of RenderableBase: the build takes it from RenderableBase.cs
    public abstract partial class RenderableBase : IRenderingPipelineDependent
    {
        /// <summary>
        /// Prepares the native OpenGL buffers in the base thread of the renderable.
        /// </summary>
        public virtual void PrepareForDrawing() {}
        
        /// <summary>
        /// Draws the opaque parts of the renderable in a OpenGL buffer.
        /// </summary>
        public virtual void DrawOpaque() {}
        
        /// <summary>
        /// Draws the transparent parts of the renderable in a OpenGL buffer.
        /// </summary>
        public virtual void DrawTransparent() {}

        /// <summary>
        /// Draws the selection picture for specific priority level.
        /// </summary>
        public virtual void DrawPicking() {}

        /// <summary>
        /// Private forwarder to the overridable method. Being private, it is reachable only from
        /// within this class. The same holds for the forwarders below.
        /// </summary>
        private void OnPrepareForDrawing()
        {
            PrepareForDrawing();
        }
        private void OnDrawOpaque()
        {
            DrawOpaque();
        }
        private void OnDrawTransparent()
        {
            DrawTransparent();
        }
        private void OnDrawPicking()
        {
            DrawPicking();
        }
        
        
        /// <summary>
        /// OBSOLETE in Release 2020.04. due to typographical error. Please use RequiresTransparentDrawing instead.
        /// </summary>
        [global::System.Obsolete("Deprecated since Release 2020.04. due to typographical error. Please use RequiresTransparentDrawing instead.")]
        public virtual bool RequiresTranparentDrawing()
        {
            // Default false: no transparent pass.
            return false;
        }

        /// <summary>
        /// Returns if ths object needs a transparent pass.
        /// </summary>
        public virtual bool RequiresTransparentDrawing()
        {
            // Forwards to the misspelled overload, so a subclass that still overrides only the old
            // name keeps its transparent pass. Returning a constant here would silently drop that
            // pass.
            return RequiresTranparentDrawing();
        }

        private bool OnRequiresTransparentDrawing()
        {
            return RequiresTransparentDrawing();
        }

        /// <summary>
        /// Fills the caller's storage at a with the visual box and returns the same pointer.
        /// InitializeBoundingBox runs before AssignBoundingBox, so a is treated as not yet
        /// initialized. Swapping the two would assign into unconstructed memory.
        /// </summary>
        private unsafe global::cadcam.BoundingBox* OnGetVisualBoundingBox(global::cadcam.BoundingBox* a)
        {
            global::BoundingBoxf returnValue = this.GetVisualBoundingBox();
            global::Module1.InitializeBoundingBox(a);
            global::Module1.AssignBoundingBox(a, returnValue);
            // Keeps this renderable alive until the native writes into a are finished.
            GC.KeepAlive(this);
            return a;
        }

        /// <summary>
        /// Same initialize-then-assign order as the visual box, for the potential box.
        /// </summary>
        private unsafe global::cadcam.BoundingBox* OnGetPotentialBoundingBox(global::cadcam.BoundingBox* a)
        {
            global::BoundingBoxf returnValue = this.GetPotentialBoundingBox();
            global::Module1.InitializeBoundingBox(a);
            global::Module1.AssignBoundingBox(a, returnValue);
            GC.KeepAlive(this);
            return a;
        }

        /// <summary>
        /// Returns the bounding used for clipping the graphics section when drawing in 2D-mode.
        /// </summary>
        public virtual BoundingBoxf GetClippingBoundingBox()
        {
            // By default, 2D clipping uses the visual box. Override only when the clip region must
            // differ.
            return GetVisualBoundingBox();
        }
        /// <summary>
        /// Same initialize-then-assign order, for the clipping box.
        /// </summary>
        private unsafe global::cadcam.BoundingBox* OnGetClippingBoundingBox(global::cadcam.BoundingBox* a)
        {
            global::BoundingBoxf returnValue = this.GetClippingBoundingBox();
            global::Module1.InitializeBoundingBox(a);
            global::Module1.AssignBoundingBox(a, returnValue);
            GC.KeepAlive(this);
            return a;
        }

        /// <summary>
        /// Returns the z-Index for drawing of the graphics section.
        /// </summary>
        public virtual int GetZIndex()
        {
            // Default level 0. Renderables that do not override all share it.
            return 0;
        }
        private int OnGetZIndex()
        {
            return GetZIndex();
        }

        /// <summary>
        /// The native renderable pointer is cast to its pipeline-dependent base, so the shared base
        /// class can hold it.
        /// </summary>
        private protected unsafe RenderableBase(global::NativeLayouts.SizedBlock126* owner, mwCNCSimVisualization.mwIRenderable* native)
            : base(owner, (mwCNCSimVisualization.mwIRenderingPipelineDependent*)native)
        {
        }
    }
#endif
}

namespace misc
{
    /// <summary>
    /// 16 opaque bytes matching the native type. The long sets alignment only.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativePairBlock
    {
        private long m_storage;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::misc.NativePairBlock* target, global::misc.NativePairBlock* source)
        {
            // No-op when target is null. Source is not checked.
            if (target != null) { global::Module1.CopyPairBlock(target, source); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::misc.NativePairBlock* block)
        {
            // No null check before native destruction.
            global::Module1.DestroyPairBlock(block);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeFontHandle : IDisposable
    {
        private unsafe global::NativeLayouts.SizedBlock072* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.SizedBlock072* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            // Same dispose order as the other handles.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
    /// <summary>   
    /// The FontProperties class controls properties of fonts used for 2D text graphics.
    /// </summary>
    public partial class FontProperties : IDisposable
    {
        /// <summary>
        /// Font settings live on the native side. Access after disposal throws through this handle.
        /// </summary>
        private protected readonly detail.NativeFontHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeCollectorHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock1052* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock1052* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim
{
    /// <summary>   
    /// Wraps a native DrawActionCollector.
    /// </summary>
    public partial class DrawActionCollector : IDisposable
    {
        /// <summary>
        /// Collector state is native. Disposal is observed through this handle.
        /// </summary>
        private protected readonly detail.NativeCollectorHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix
{
    internal class DrawTrianglesCallback
    {
        /// <summary>
        /// Receives the raw native action pointer. The pointer is only meaningful while the native
        /// side keeps the action alive.
        /// </summary>
        public unsafe delegate void Managed(global::cncsim.DrawTrianglesAction* action);
    }
}

namespace MeldeRix
{
    internal class DrawLinesCallback
    {
        public unsafe delegate void Managed(global::cncsim.DrawLinesAction* action);
    }
}

namespace MeldeRix
{
    internal class DeleteActionCallback
    {
        public unsafe delegate void Managed(global::cncsim.DeleteAction* action);
    }
}

namespace MeldeRix
{
    internal class SetGroupVisibilityCallback
    {
        public unsafe delegate void Managed(global::cncsim.SetGroupVisibilityAction* action);
    }
}

namespace MeldeRix
{
    internal class ComponentTypeCallback
    {
        /// <summary>
        /// Returns the native enum directly, with no managed wrapper in between.
        /// </summary>
        public delegate global::cncsim.VertexDataFormat.ComponentType Managed();
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeVertexFormatHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock078* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock078* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Wraps a native VertexDataFormat.
    /// </summary>
    public partial class VertexDataFormat : IDisposable
    {
        /// <summary>
        /// Format data is native. Access after disposal throws through this handle.
        /// </summary>
        private protected readonly detail.NativeVertexFormatHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The type of a vertex data component.
        /// </summary>
        public enum ComponentType : int
        {
            /// <summary>The component is omitted.</summary>
            Omitted = 0,
            /// <summary>The component is stored as float.</summary>
            Float = 1,
            /// <summary>The component is stored as signed byte.</summary>
            SignedByte = 2,
            /// <summary>The component is stored as unsigned byte.</summary>
            UnsignedByte = 3,
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeDrawHandlerHandle : IDisposable
    {
        private unsafe global::NativeLayouts.StorageBlock28* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.StorageBlock28* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Wraps a native IDrawActionHandler.
    /// </summary>
#if MELDERIX_LEFT_OUT // DrawActionHandler left out: The type or namespace name 'DrawLinesAction' could not be found (are you missing a using directive or an assembly reference?)
    public abstract partial class DrawActionHandler : IDisposable
    {
        /// <summary>
        /// Native handler object, paired with this managed implementation.
        /// </summary>
        private readonly detail.NativeDrawHandlerHandle m_nativeEngineLister;

        /// <summary>
        /// One overload per action type. Which one runs is decided by the static type of the
        /// argument.
        /// </summary>
        public abstract void ExecuteAction(SetGroupVisibilityAction action);
        
        public abstract void ExecuteAction(DeleteAction action);

        public abstract void ExecuteAction(DrawLinesAction action);

        public abstract void ExecuteAction(DrawTrianglesAction action);
        
        /// <summary>
        /// False unless overridden. An override reports support through the private forwarder
        /// below.
        /// </summary>
        public virtual bool SupportsUniformColor()
        {
            return false;
        }
        bool OnSupportsUniformColor()
        {
            return this.SupportsUniformColor();
        }

        /// <summary>
        /// False unless overridden, like the other capability queries.
        /// </summary>
        public virtual bool SupportsOmittedAlpha()
        {
            return false;
        }
        bool OnSupportsOmittedAlpha()
        {
            return this.SupportsOmittedAlpha();
        }

        /// <summary>
        /// False unless overridden.
        /// </summary>
        public virtual bool SupportsShortIndices()
        {
            return false;
        }
        bool OnSupportsShortIndices()
        {
            return this.SupportsShortIndices();
        }

        /// <summary>
        /// Float by default. Override to request a narrower type such as SignedByte or
        /// UnsignedByte.
        /// </summary>
        public virtual VertexDataFormat.ComponentType GetPreferredNormalComponentType()
        {
            return VertexDataFormat.ComponentType.Float;
        }
        unsafe global::cncsim.VertexDataFormat.ComponentType OnGetPreferredNormalComponentType()
        {
            var returnValue = this.GetPreferredNormalComponentType();
            // Keeps the handler alive while the virtual call above runs.
            GC.KeepAlive(this);
            // The cast copies the integer value, so the managed ComponentType values 0 to 3 must
            // stay equal to the native ones.
            return (global::cncsim.VertexDataFormat.ComponentType)returnValue;
        }

        /// <summary>
        /// Float by default, like the normal component type.
        /// </summary>
        public virtual VertexDataFormat.ComponentType GetPreferredColorComponentType()
        {
            return VertexDataFormat.ComponentType.Float;
        }
        unsafe global::cncsim.VertexDataFormat.ComponentType OnGetPreferredColorComponentType()
        {
            var returnValue = this.GetPreferredColorComponentType();
            GC.KeepAlive(this);
            return (global::cncsim.VertexDataFormat.ComponentType)returnValue;
        }

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeRendererHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock076* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock076* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim
{
    public abstract partial class RendererAction : IDisposable
    {
        /// <summary>
        /// Native action object. Derived actions share this handle.
        /// </summary>
        private protected readonly detail.NativeRendererHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public abstract class DrawAction : RendererAction
    {
        /// <summary>
        /// Private protected, so only subclasses within this assembly can call it. The native
        /// DrawAction is cast to its RendererAction base.
        /// </summary>
        private protected unsafe DrawAction(global::NativeLayouts.NativeRecord0332* owner, cncsim.DrawAction* native)
            : base(owner, (cncsim.RendererAction*)native)
        {
        }
    }
}

namespace MeldeRix.CNCSim
{
    public sealed class DeleteAction : RendererAction
    {
        /// <summary>
        /// Internal, so only this assembly wraps native delete actions. The owner pointer goes to
        /// the base.
        /// </summary>
        internal unsafe DeleteAction(global::NativeLayouts.NativeRecord0332* owner, cncsim.DeleteAction* native)
            : base(owner, (cncsim.RendererAction*)native)
        {
        }
    }
}

namespace MeldeRix.CNCSim
{
    public sealed class SetGroupVisibilityAction : RendererAction
    {
        /// <summary>
        /// Internal, so only this assembly wraps native visibility actions.
        /// </summary>
        internal unsafe SetGroupVisibilityAction(global::NativeLayouts.NativeRecord0332* owner, cncsim.SetGroupVisibilityAction* native)
            : base(owner, (cncsim.RendererAction*)native)
        {
        }
    }
}

namespace NativeLayouts
{
    /// <summary>
    /// 16 opaque bytes matching the native type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeTokenBlock
    {
        private long m_storage;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::NativeLayouts.NativeTokenBlock* target, global::NativeLayouts.NativeTokenBlock* source)
        {
            // No-op when target is null.
            if (target != null) { global::Module1.CopyTokenBlock(target, source); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::NativeLayouts.NativeTokenBlock* block)
        {
            // No null check before native destruction.
            global::Module1.DestroyTokenBlock(block);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeExceptionHandle : IDisposable
    {
        private unsafe global::NativeLayouts.SizedBlock052* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.SizedBlock052* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSimUtil
{
    public partial class ExceptionHandler : IDisposable
    {
        /// <summary>
        /// Native exception-reporting object behind both events below.
        /// </summary>
        private protected readonly detail.NativeExceptionHandle m_native;

        public delegate void CaughtExceptionEventHandler(object sender, CaughtExceptionEventArgs args);

        /// <summary>
        /// Backing delegate. It is written only inside the synchronized add and remove.
        /// </summary>
        CaughtExceptionEventHandler CaughtExceptionEvent;

        public event CaughtExceptionEventHandler CaughtException
        {
            // Synchronized locks on this instance, so two concurrent subscribers cannot both read
            // the old list and lose one handler.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combine on a null list yields value itself. A null value leaves the list
                // unchanged.
                this.CaughtExceptionEvent = (CaughtExceptionEventHandler)global::System.Delegate.Combine(this.CaughtExceptionEvent, value);
                GC.KeepAlive(this);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Remove yields null once the last handler is gone, which the raise method treats
                // as no subscribers. Removing an absent handler changes nothing.
                this.CaughtExceptionEvent = (CaughtExceptionEventHandler)global::System.Delegate.Remove(this.CaughtExceptionEvent, value);
                GC.KeepAlive(this);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        protected void raise_CaughtException(object value0, CaughtExceptionEventArgs value1)
        {
            // Copied to a local so an unsubscribe after the null check cannot leave the call
            // pointing at null.
            var handler = this.CaughtExceptionEvent;
            // Handlers run in subscription order with the same args, so a later handler sees
            // Handled as an earlier one left it. An exception from one handler skips the rest.
            if (handler != null) { handler(value0, value1); }
        }


        public class CaughtExceptionEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Starts false. Only a handler sets it.
            /// </summary>
            bool handled;
            int m_errorCode;
            string m_message;

            public bool Handled
            {
                get { return this.handled; }
                set { this.handled = value; }
            }
        }


        public delegate void CaughtUnknownExceptionHandler(object sender, CaughtUnknownExceptionEventArgs args);

        CaughtUnknownExceptionHandler CaughtUnknownExceptionEvent;

        public event CaughtUnknownExceptionHandler CaughtUnknownException
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Same synchronized combine as CaughtException.
                this.CaughtUnknownExceptionEvent = (CaughtUnknownExceptionHandler)global::System.Delegate.Combine(this.CaughtUnknownExceptionEvent, value);
                GC.KeepAlive(this);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing the last handler leaves null.
                this.CaughtUnknownExceptionEvent = (CaughtUnknownExceptionHandler)global::System.Delegate.Remove(this.CaughtUnknownExceptionEvent, value);
                GC.KeepAlive(this);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        protected void raise_CaughtUnknownException(object value0, CaughtUnknownExceptionEventArgs value1)
        {
            // Local copy for the same reason as in raise_CaughtException.
            var handler = this.CaughtUnknownExceptionEvent;
            if (handler != null) { handler(value0, value1); }
        }


        public class CaughtUnknownExceptionEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Starts false. Only a handler sets it.
            /// </summary>
            bool handled;

            public bool Handled
            {
                get { return this.handled; }
                set { this.handled = value; }
            }
        }

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix
{
    internal class ExceptionReportCallback
    {
        /// <summary>
        /// The handled flag is a pointer so the callee can write its result back to the caller.
        /// </summary>
        public unsafe delegate void Managed(int errorCode, misc.mwstring* message, bool* handled);
    }
}

namespace MeldeRix
{
    internal class HandledFlagCallback
    {
        /// <summary>
        /// Pointer for the same write-back of the handled flag.
        /// </summary>
        public unsafe delegate void Managed(bool* handled);
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeJsObjectHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock842* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock842* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix
{
    public partial class JSBaseObject : IDisposable
    {
        private protected readonly detail.NativeJsObjectHandle m_native;

        public void SetAttribute(string attName, object attValue)
        {
            // The value is passed on as its ToString text. A null attValue throws
            // NullReferenceException before the string overload is reached.
            SetAttribute(attName, attValue.ToString());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Equality is decided by Module1.AreEqual for both operands, including when either one is
        /// null.
        /// </summary>
        public static bool operator ==(JSBaseObject first, JSBaseObject second)
        {
            return global::Module1.AreEqual(
                first, second);
        }

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeJobSetupHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock082* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock082* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim.Experimental
{
    public partial class JobSetupExportNodes : IDisposable
    {
        /// <summary>
        /// Native export nodes. Access after disposal throws through this handle.
        /// </summary>
        private protected readonly detail.NativeJobSetupHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace misc.NativeHandles
{
    /// <summary>
    /// 16 opaque bytes matching the native type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeCellBlock
    {
        private long m_storage;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::misc.NativeHandles.NativeCellBlock* target, global::misc.NativeHandles.NativeCellBlock* source)
        {
            // No-op when target is null. Both pointers are reinterpreted as the native record
            // type.
            if (target != null) { global::Module1.CopyPalePatch((global::misc.PalePatch*)target, (global::misc.PalePatch*)source); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::misc.NativeHandles.NativeCellBlock* block)
        {
            // No null check before native destruction.
            global::Module1.DestroyPalePatch((global::misc.PalePatch*)block);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
#if MELDERIX_REPEAT // repeat of NativeValueHandle: the build takes it from AutoDisposable.cs
    public partial class NativeValueHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock1073* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock1073* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}

namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Wraps a native geometry dependent value.
    /// </summary>
    public partial class GeometryDependentValueBase : IDisposable
    {
        /// <summary>
        /// Native value shared by the typed subclasses such as GeometryDependentValuef.
        /// </summary>
        private protected readonly detail.NativeValueHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Wraps a native GeometryDependentValuef.
    /// </summary>
#if MELDERIX_LEFT_OUT // GeometryDependentValuef left out: 'GeometryDependentValueBase' does not contain a constructor that takes 2 arguments
    public class GeometryDependentValuef : GeometryDependentValueBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeometryDependentValuef"/> class.
        /// </summary>
        public GeometryDependentValuef(float value, InterpretationType type)
            : base(value, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeometryDependentValuef"/> class.
        /// </summary>
        public GeometryDependentValuef(float value)
            : base(value)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeometryDependentValuef"/> class.
        /// </summary>
        public GeometryDependentValuef()
            : base()
        {
        }

        /// <summary>
        /// Internal, so only this assembly wraps an existing native value.
        /// </summary>
        internal unsafe GeometryDependentValuef(global::NativeLayouts.NativeBlock1073* source)
            : base(source)
        {
        }
    }
#endif
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeGeometryHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock1084* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock1084* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Wraps a native GeometryDescription.
    /// </summary>
#if MELDERIX_REPEAT // repeat of GeometryDescription: the build takes it from GeometryDescription.cs
    public partial class GeometryDescription : IDisposable
    {
        /// <summary>
        /// Native geometry description. Access after disposal throws through this handle.
        /// </summary>
        private protected readonly detail.NativeGeometryHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}

namespace cncsim
{
    /// <summary>
    /// 8 bytes, exactly the single long, unlike the 16-byte blocks.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct mwGeometryDescription
    {
        private long m_storage;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::cncsim.mwGeometryDescription* target, global::cncsim.mwGeometryDescription* source)
        {
            // No-op when target is null.
            if (target != null) { global::Module1.CopyGeometryDescription(target, source); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::cncsim.mwGeometryDescription* block)
        {
            // No null check before native destruction.
            global::Module1.DestroyGeometryDescription(block);
        }
    }
}

namespace MeldeRix.detail
{
    /// <summary>
    /// Wrapes a native object reference.
    /// </summary>
    public partial class NativeRevolvingHandle : IDisposable
    {
        private unsafe global::NativeLayouts.NativeBlock1103* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// The reference to the native object.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"/>
        public unsafe global::NativeLayouts.NativeBlock1103* Get()
        {
            // Single read keeps the check and the return consistent.
            var reference = m_ppNative;
            if (reference == null) { throw new ObjectDisposedException("Cannot access disposed object."); }
            return reference;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Closes this object.
        /// </summary>
        /// <remarks>
        /// <see cref="IDisposable.Dispose"/>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix.CNCSim
{
    public partial class GeometryRevolvingStrategy : IDisposable
    {
        private protected readonly detail.NativeRevolvingHandle m_native;

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace misc.NativeSpans
{
    /// <summary>
    /// 16 opaque bytes matching the native type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeSpanBlock
    {
        private long m_storage;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::misc.NativeSpans.NativeSpanBlock* target, global::misc.NativeSpans.NativeSpanBlock* source)
        {
            // No-op when target is null. Pointers are reinterpreted as the native record type.
            if (target != null) { global::Module1.CopySpanRecord((global::misc.PaddingRecord075*)target, (global::misc.PaddingRecord075*)source); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::misc.NativeSpans.NativeSpanBlock* block)
        {
            global::Module1.DestroySpanRecord((global::misc.PaddingRecord075*)block);
        }
    }
}

namespace misc
{
    /// <summary>
    /// 16 opaque bytes matching the native type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeIndexBlock
    {
        private long m_storage;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(global::misc.NativeIndexBlock* target, global::misc.NativeIndexBlock* source)
        {
            // No-op when target is null.
            if (target != null) { global::Module1.CopyIndexBlock(target, source); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(global::misc.NativeIndexBlock* block)
        {
            global::Module1.DestroyIndexBlock(block);
        }
    }
}
