using System;
using System.Collections.Generic;
using MeldeRix.detail;

namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // TPSlice left out: The type or namespace name 'TPPass' could not be found
    public partial class TPSlice : IDisposable
    {
        /// <summary>
        /// Obsolete with false only warns. The setter just stores the reference; nothing checks
        /// that the pass owns this slice.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08.", false)]
        public TPPass ParentPass
        {
            get
            {
                return parentPass;
            }
            set
            {
                parentPass = value;
            }
        }

        #region Helper methods

        /// <summary>
        /// The count only presizes the list; its contents are exactly what Sections enumerates.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08. Please use Sections instead.", false)]
        public List<TPSection> GetSections()
        {
            // create the list in the given capacity
            var list = new System.Collections.Generic.List<TPSection>((int)GetSectionsCount());
            // populate the list
            foreach (var item in Sections)
            {
                list.Add(item);
            }
            // return the list
            return list;
        }

        #endregion
        private TPPass parentPass;

        /// <summary>
        /// Readonly, so it can only be assigned in a constructor; private protected limits access
        /// to subclasses in this assembly.
        /// </summary>
        private protected readonly SliceNative m_native;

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
        /// Repeated calls are harmless: the wrapper finds both fields null and returns without
        /// work.
        /// </summary>
        public void Dispose()
        {
            Dispose( true ) ;
            System.GC.SuppressFinalize( this ) ;
        }
    }
#endif
}
namespace MeldeRix.detail
{
    /// <summary>
    /// Owns a 16-byte native object block reached through Get and, when built with a type name, an
    /// 8-byte block holding a GC handle to the not-disposed text. The 16 and 8 must match the
    /// delete calls below.
    /// </summary>
    public class NativeHandleC : IDisposable
    {
        public unsafe NativeHandleC( global::NativeLayouts.NativeBlock114* native ,
                                     string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock114*)global::Module1.@new( 16 ) ;
            // A null allocation skips cxfx and leaves m_ppNative null, so Get throws
            // ObjectDisposedException from the start.
            m_ppNative = pNew != null ? global::Module1.cxfx( pNew, native ) : null ;
            // A null managedTypeName yields no message, which turns off the not-disposed check.
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage( managedTypeName ) ;
        }

        /// <summary>
        /// Same allocation as the public constructor but initialised through ehho; the private
        /// constructor takes the block and message over unchanged.
        /// </summary>
        public static unsafe NativeHandleC FromMoved( global::NativeLayouts.NativeBlock114* native ,
                                                      string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock114*)global::Module1.@new( 16 ) ;
            return new NativeHandleC( pNew != null ? global::Module1.ehho( pNew, native ) : null ,
                                      MakeNotDisposedErrorMessage( managedTypeName ) ) ;
        }

        private unsafe NativeHandleC( global::NativeLayouts.NativeBlock114* ppNative ,
                                      global::NativeErrorMessage* notDisposedErrorMessage )
        {
            m_ppNative = ppNative ;
            m_notDisposedErrorMessage = notDisposedErrorMessage ;
        }

        /// <summary>
        /// The message must go before ReleaseNative; otherwise ReleaseNative sees it and throws,
        /// and an explicit Dispose fails.
        /// </summary>
        private unsafe void DestroyAll()
        {
            var rawErrMsg = m_notDisposedErrorMessage ;
            if ( rawErrMsg != null )
            {
                global::Module1.bjju( rawErrMsg ) ;
                // 8 matches the size passed to new in MakeNotDisposedErrorMessage.
                global::Module1.delete( (void*)rawErrMsg, 8 ) ;
            }
            m_notDisposedErrorMessage = null ;

            ReleaseNative() ;
        }

        /// <summary>
        /// A message still present means Dispose(true) never ran, so this throws the not-disposed
        /// text instead of releasing the object.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            var rawErrMsg = m_notDisposedErrorMessage ;
            if ( rawErrMsg != null )
            {
                // The text is captured before the block goes to bjjv, and the field is nulled
                // before the throw so the same instance is not reported twice.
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
                global::Module1.cxfw( pObj ) ;
                // 16 matches the size given to new in both constructors.
                global::Module1.delete( (void*)pObj, 16 ) ;
            }
            m_ppNative = null ;
        }
        /// <summary>
        /// Null means disposed or a failed allocation; callers get ObjectDisposedException, never a
        /// null pointer.
        /// </summary>
        public unsafe global::NativeLayouts.NativeBlock114* Get()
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
        /// Returns null without allocating for a null name. Otherwise the 8-byte block stores a
        /// pointer from a GCHandle, keeping the string reachable until the handle is freed.
        /// Example: "TPSlice" gives "TPSlice was not disposed."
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
                // If the string or handle cannot be created, the 8-byte block is freed before
                // rethrowing, so nothing is left allocated.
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

        private unsafe global::NativeLayouts.NativeBlock114* m_ppNative ;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage ;

    }
}
namespace MeldeRix.detail
{
    /// <summary>
    /// Same ownership scheme as NativeHandleC, over NativeBlockD with egnu, bnxy and cklt in place
    /// of cxfx, ehho and cxfw.
    /// </summary>
    public class NativeHandleD : IDisposable
    {
        public unsafe NativeHandleD( global::NativeLayouts.NativeBlockD* native ,
                                     string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlockD*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.egnu( pNew, native ) : null ;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage( managedTypeName ) ;
        }

        public static unsafe NativeHandleD FromMoved( global::NativeLayouts.NativeBlockD* native ,
                                                      string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlockD*)global::Module1.@new( 16 ) ;
            return new NativeHandleD( pNew != null ? global::Module1.bnxy( pNew, native ) : null ,
                                      MakeNotDisposedErrorMessage( managedTypeName ) ) ;
        }

        private unsafe NativeHandleD( global::NativeLayouts.NativeBlockD* ppNative ,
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
        /// block once and nulls the field.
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
                global::Module1.cklt( pObj ) ;
                global::Module1.delete( (void*)pObj, 16 ) ;
            }
            m_ppNative = null ;
        }
        /// <summary>
        /// Null after disposal or a failed allocation; either way this throws rather than returning
        /// null.
        /// </summary>
        public unsafe global::NativeLayouts.NativeBlockD* Get()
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

        private unsafe global::NativeLayouts.NativeBlockD* m_ppNative ;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage ;

    }
    /// <summary>
    /// Same ownership scheme as NativeHandleC, over NativeBlock015 with ccih, ehhn and cxfv, plus a
    /// constructor that takes no type name.
    /// </summary>
    public class NativeHandleE : IDisposable
    {
        public unsafe NativeHandleE( global::NativeLayouts.NativeBlock015* native ,
                                     string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock015*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.ccih( pNew, native ) : null ;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage( managedTypeName ) ;
        }

        public static unsafe NativeHandleE FromMoved( global::NativeLayouts.NativeBlock015* native ,
                                                      string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock015*)global::Module1.@new( 16 ) ;
            return new NativeHandleE( pNew != null ? global::Module1.ehhn( pNew, native ) : null ,
                                      MakeNotDisposedErrorMessage( managedTypeName ) ) ;
        }

        private unsafe NativeHandleE( global::NativeLayouts.NativeBlock015* ppNative ,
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
        /// block once and nulls the field.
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
                global::Module1.cxfv( pObj ) ;
                global::Module1.delete( (void*)pObj, 16 ) ;
            }
            m_ppNative = null ;
        }
        public unsafe global::NativeLayouts.NativeBlock015* Get()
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

        private unsafe global::NativeLayouts.NativeBlock015* m_ppNative ;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage ;
        /// <summary>
        /// Without a type name no message is kept, so this instance never throws for a missed
        /// Dispose.
        /// </summary>
        public unsafe NativeHandleE( global::NativeLayouts.NativeBlock015* native )
        {
            var pNew = (global::NativeLayouts.NativeBlock015*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.ccih( pNew, native ) : null ;
            m_notDisposedErrorMessage = null ;
        }
    }
    /// <summary>
    /// Same ownership scheme as NativeHandleC, over NativeBlock013 with ccii, ehhm and cxfu, plus a
    /// constructor that takes no type name.
    /// </summary>
    public class NativeHandleF : IDisposable
    {
        public unsafe NativeHandleF( global::NativeLayouts.NativeBlock013* native ,
                                     string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock013*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.ccii( pNew, native ) : null ;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage( managedTypeName ) ;
        }

        public static unsafe NativeHandleF FromMoved( global::NativeLayouts.NativeBlock013* native ,
                                                      string managedTypeName )
        {
            var pNew = (global::NativeLayouts.NativeBlock013*)global::Module1.@new( 16 ) ;
            return new NativeHandleF( pNew != null ? global::Module1.ehhm( pNew, native ) : null ,
                                      MakeNotDisposedErrorMessage( managedTypeName ) ) ;
        }

        private unsafe NativeHandleF( global::NativeLayouts.NativeBlock013* ppNative ,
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
        /// block once and nulls the field.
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
                global::Module1.cxfu( pObj ) ;
                global::Module1.delete( (void*)pObj, 16 ) ;
            }
            m_ppNative = null ;
        }
        public unsafe global::NativeLayouts.NativeBlock013* Get()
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

        private unsafe global::NativeLayouts.NativeBlock013* m_ppNative ;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage ;
        /// <summary>
        /// Without a type name no message is kept, so this instance never throws for a missed
        /// Dispose.
        /// </summary>
        public unsafe NativeHandleF( global::NativeLayouts.NativeBlock013* native )
        {
            var pNew = (global::NativeLayouts.NativeBlock013*)global::Module1.@new( 16 ) ;
            m_ppNative = pNew != null ? global::Module1.ccii( pNew, native ) : null ;
            m_notDisposedErrorMessage = null ;
        }
    }
}
