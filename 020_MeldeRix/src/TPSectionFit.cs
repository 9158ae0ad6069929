using System;
using System.Collections.Generic;
using MeldeRix.detail;

namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // TPSectionFit left out: The type or namespace name 'TPSection' could not be found
    public partial class TPSectionFit : IDisposable
    {
        /// <summary>
        /// The setter only stores the reference; nothing checks that the section actually owns this
        /// fit.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08.", false)]
        public TPSection ParentSection
        {
            get
            {
                return parentSection;
            }
            set
            {
                parentSection = value;
            }
        }

        #region Helper methods

        /// <summary>
        /// The count only presizes the list; its contents are exactly what Moves enumerates.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use Moves instead.", false)]
        public List<CNCMove> GetMoves()
        {
            // create the list in the given capacity
            var list = new System.Collections.Generic.List<CNCMove>((int)GetMovesCount());
            // populate the list
            foreach (var item in Moves)
            {
                list.Add(item);
            }
            // return the list
            return list;
        }

        #endregion
        private TPSection parentSection;

        /// <summary>
        /// Readonly, so it can only be assigned in a constructor; private protected limits access
        /// to subclasses in this assembly.
        /// </summary>
        private protected readonly SectionFitNative m_native;
    }
#endif
}
namespace MeldeRix.detail
{
    /// <summary>
    /// Owns a 16-byte native object block reached through Get and, when built with a type name, an
    /// 8-byte block holding a GC handle to the not-disposed text. Both sizes must match the delete
    /// calls below.
    /// </summary>
    public class SectionFitNative : IDisposable
    {
        public unsafe SectionFitNative( global::NativeLayouts.NativeBlock0762* native ,
                                        string managedTypeName )
        {
            // If the allocation returns null, cxgq is skipped and m_ppNative stays null, so Get
            // throws ObjectDisposedException from the start.
            var pNew = (global::NativeLayouts.NativeBlock0762*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.cxgq( pNew, native ) : null ;
            // A null managedTypeName yields no message, which turns off the not-disposed check for
            // this instance.
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage( managedTypeName ) ;
        }

        /// <summary>
        /// Allocates the same way as the public constructor but initialises through ehif, then the
        /// private constructor takes the block and message over unchanged.
        /// </summary>
        public static unsafe SectionFitNative FromMoved( global::NativeLayouts.NativeBlock0762* native ,
                                                         string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock0762*)global::Module1.@new( 16 ) ;
            return new SectionFitNative( pNew != null ? global::Module1.ehif( pNew, native ) : null ,
                                         MakeNotDisposedErrorMessage( managedTypeName ) ) ;
        }

        private unsafe SectionFitNative( global::NativeLayouts.NativeBlock0762* ppNative ,
                                         global::NativeErrorMessage* notDisposedErrorMessage )
        {
            m_ppNative = ppNative ;
            m_notDisposedErrorMessage = notDisposedErrorMessage ;
        }

        /// <summary>
        /// The message is dropped before ReleaseNative on purpose; in the other order ReleaseNative
        /// would find it and throw on an explicit Dispose.
        /// </summary>
        private unsafe void DestroyAll()
        {
            var rawErrMsg = m_notDisposedErrorMessage ;
            if ( rawErrMsg != null )
            {
                global::Module1.bjju( rawErrMsg ) ;
                global::Module1.delete( (void*)rawErrMsg, 8 ) ;
            }
            m_notDisposedErrorMessage = null ;

            ReleaseNative() ;
        }

        /// <summary>
        /// While the message still exists, Dispose(true) has not run, so this throws the
        /// not-disposed text instead of releasing the object.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            var rawErrMsg = m_notDisposedErrorMessage ;
            if ( rawErrMsg != null )
            {
                // The text is read into the exception before the block is passed to bjjv, and the
                // field is nulled so a later call does not report this instance again.
                var exception = new ApplicationException( global::Module1.bjjw( rawErrMsg ) ) ;

                rawErrMsg = m_notDisposedErrorMessage ;
                if ( rawErrMsg != null )
                {
                    global::Module1.bjjv( rawErrMsg, 1 ) ;
                }
                m_notDisposedErrorMessage = null ;

                throw exception ;
            }

            // A second pass finds m_ppNative null and skips this block.
            var pObj = m_ppNative ;
            if ( pObj != null )
            {
                global::Module1.cxgp( pObj ) ;
                global::Module1.delete( (void*)pObj, 16 ) ;
            }
            m_ppNative = null ;
        }
        /// <summary>
        /// Null means disposed or a failed allocation; callers get ObjectDisposedException, never a
        /// null pointer.
        /// </summary>
        public unsafe global::NativeLayouts.NativeBlock0762* Get()
        {
            var rawPtr = m_ppNative ;
            if ( rawPtr == null )
            {
                throw new ObjectDisposedException( "Cannot access disposed object." );
            }
            return rawPtr ;
        }

        private unsafe void AssertNotDisposed()
        {
            if ( m_ppNative == null )
            {
                throw new ObjectDisposedException( "Cannot access disposed object." ) ;
            }
        }

        /// <summary>
        /// Returns null without allocating when managedTypeName is null. Otherwise the 8-byte block
        /// stores a pointer from a GCHandle, which keeps the string reachable until the handle is
        /// freed. Example: "TPSectionFit" gives "TPSectionFit was not disposed."
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage( string managedTypeName )
        {
            var pNotDefinedMessage = managedTypeName == null 
                                     ? null
                                     : (global::NativeErrorMessage*)global::Module1.@new( 8 ) ;
            try
            {
                if ( pNotDefinedMessage != null )
                {
                    *(void**) pNotDefinedMessage =
                    ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc
                    (
                        managedTypeName + " was not disposed."
                    )).ToPointer() ;

                    return pNotDefinedMessage ;
                }
                return null ;
            }
            catch ( Exception )
            {
                // If building the string or the handle throws, the 8-byte block is freed before
                // rethrowing.
                global::Module1.delete( (void*)pNotDefinedMessage, 8 ) ;
                throw ;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing)
        {
            // true drops the message, then releases; false keeps it, so ReleaseNative throws if it
            // is still set.
            if ( disposing )
            {
                DestroyAll() ;
            }
            else
            {
                ReleaseNative() ;
            }
        }

        /// <summary>
        /// Releases all resources.
        /// </summary>
        public void Dispose()
        {
            Dispose( true ) ;
            // Reached only if Dispose(true) returns; when it throws, finalization is not
            // suppressed.
            System.GC.SuppressFinalize( this ) ;
        }

        private unsafe global::NativeLayouts.NativeBlock0762* m_ppNative ;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage ;

    }
}
namespace MeldeRix.detail
{
    /// <summary>
    /// Same ownership scheme as SectionFitNative, over NativeBlock0772 with cakw, ehie and cxgn in
    /// place of cxgq, ehif and cxgp.
    /// </summary>
    public class SliceNative : IDisposable
    {
        public unsafe SliceNative( global::NativeLayouts.NativeBlock0772* native ,
                                   string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock0772*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.cakw( pNew, native ) : null ;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage( managedTypeName ) ;
        }

        public static unsafe SliceNative FromMoved( global::NativeLayouts.NativeBlock0772* native ,
                                                    string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock0772*)global::Module1.@new( 16 ) ;
            return new SliceNative( pNew != null ? global::Module1.ehie( pNew, native ) : null ,
                                    MakeNotDisposedErrorMessage( managedTypeName ) ) ;
        }

        private unsafe SliceNative( global::NativeLayouts.NativeBlock0772* ppNative ,
                                    global::NativeErrorMessage* notDisposedErrorMessage )
        {
            m_ppNative = ppNative ;
            m_notDisposedErrorMessage = notDisposedErrorMessage ;
        }

        /// <summary>
        /// Message first, so an explicit Dispose does not trip the throw in ReleaseNative.
        /// </summary>
        private unsafe void DestroyAll()
        {
            var rawErrMsg = m_notDisposedErrorMessage ;
            if ( rawErrMsg != null )
            {
                global::Module1.bjju( rawErrMsg ) ;
                global::Module1.delete( (void*)rawErrMsg, 8 ) ;
            }
            m_notDisposedErrorMessage = null ;

            ReleaseNative() ;
        }

        /// <summary>
        /// Throws the not-disposed text while the message exists; otherwise releases the 16-byte
        /// block once.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            var rawErrMsg = m_notDisposedErrorMessage ;
            if ( rawErrMsg != null )
            {
                var exception = new ApplicationException( global::Module1.bjjw( rawErrMsg ) ) ;

                rawErrMsg = m_notDisposedErrorMessage ;
                if ( rawErrMsg != null )
                {
                    global::Module1.bjjv( rawErrMsg, 1 ) ;
                }
                m_notDisposedErrorMessage = null ;

                throw exception ;
            }

            var pObj = m_ppNative ;
            if ( pObj != null )
            {
                global::Module1.cxgn( pObj ) ;
                global::Module1.delete( (void*)pObj, 16 ) ;
            }
            m_ppNative = null ;
        }
        public unsafe global::NativeLayouts.NativeBlock0772* Get()
        {
            var rawPtr = m_ppNative ;
            if ( rawPtr == null )
            {
                throw new ObjectDisposedException( "Cannot access disposed object." );
            }
            return rawPtr ;
        }

        private unsafe void AssertNotDisposed()
        {
            if ( m_ppNative == null )
            {
                throw new ObjectDisposedException( "Cannot access disposed object." ) ;
            }
        }

        /// <summary>
        /// A null name means no block and no check; a failure after the 8-byte allocation frees it
        /// before rethrowing.
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage( string managedTypeName )
        {
            var pNotDefinedMessage = managedTypeName == null 
                                     ? null
                                     : (global::NativeErrorMessage*)global::Module1.@new( 8 ) ;
            try
            {
                if ( pNotDefinedMessage != null )
                {
                    *(void**) pNotDefinedMessage =
                    ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc
                    (
                        managedTypeName + " was not disposed."
                    )).ToPointer() ;

                    return pNotDefinedMessage ;
                }
                return null ;
            }
            catch ( Exception )
            {
                global::Module1.delete( (void*)pNotDefinedMessage, 8 ) ;
                throw ;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing)
        {
            if ( disposing )
            {
                DestroyAll() ;
            }
            else
            {
                ReleaseNative() ;
            }
        }

        /// <summary>
        /// Releases all resources.
        /// </summary>
        public void Dispose()
        {
            Dispose( true ) ;
            System.GC.SuppressFinalize( this ) ;
        }

        private unsafe global::NativeLayouts.NativeBlock0772* m_ppNative ;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage ;
        /// <summary>
        /// Without a type name no message is kept, so this instance never throws for a missed
        /// Dispose.
        /// </summary>
        public unsafe SliceNative( global::NativeLayouts.NativeBlock0772* native )
        {
            var pNew = (global::NativeLayouts.NativeBlock0772*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.cakw( pNew, native ) : null ;
            m_notDisposedErrorMessage = null ;
        }
    }
}
namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // TPSectionFit left out: The type or namespace name 'TPSection' could not be found
    public partial class TPSectionFit
    {
        /// <summary>
        /// Only the explicit path disposes m_native; with false this method does nothing.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing)
        {
            if( disposing )
            {
                ((IDisposable)m_native).Dispose() ;
            }
        }

        /// <summary>
        /// A repeated call reaches m_native again, where both fields are already null and nothing
        /// happens.
        /// </summary>
        public void Dispose()
        {
            Dispose( true ) ;
            System.GC.SuppressFinalize( this ) ;
        }
    }
#endif
}
