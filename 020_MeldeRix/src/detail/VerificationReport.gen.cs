/*
 * Ties a managed report object to a 16-byte native report block. VerificationReport holds a
 * NativeReportHandle, and disposing the report disposes that handle. The handle passes the block
 * to crkw and then to delete, and clears its pointer. NativeReportBlock offers the same crkw call
 * as Destroy, plus a CopyFrom that skips a null destination. SummaryItem is a plain pair of an
 * issue type and a message.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading.Tasks;
using global::NativeLayouts;
using global::System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public unsafe class NativeReportHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeReportBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeReportBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                // crkw is the call that NativeReportBlock.Destroy makes, and the 16 freed matches
                // that struct's Size.
                global::Module1.crkw(__slot);
                global::Module1.delete(__slot, 16);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// The returned pointer is valid only until Dispose frees the block it points to.
        /// </summary>
        public unsafe global::NativeLayouts.NativeReportBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace MeldeRix
{
    public class VerificationReport : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeReportHandle m_native;

        public void Finish()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            // With disposing false the handle is not touched.
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            // Keeps the report reachable until the handle's release has finished.
            GC.KeepAlive(this);
        }

        public class SummaryItem
        {
            /// <summary>
            /// Public fields with no validation: a new item starts with the enum's default value
            /// and a null message.
            /// </summary>
            public global::MeldeRix.ToolpathParameters.VerificationSummaryIssueType type;

            public global::System.String warningMessage;
        }
    }
}

namespace NativeLayouts
{
    /// <summary>
    /// Size = 16 pads the 8-byte field to the 16 bytes that the handle frees.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    public unsafe struct NativeReportBlock
    {
        private long _storage;

        #region Copying

        [SpecialName]
        public static void CopyFrom(global::NativeLayouts.NativeReportBlock* instance, global::NativeLayouts.NativeReportBlock* source)
        {
            // A null destination skips the copy, and source is not checked.
            if (instance != null)
                global::Module1.blvf(instance, source);
        }

        #endregion

        #region Destructors

        [SpecialName]
        public static void Destroy(global::NativeLayouts.NativeReportBlock* instance)
        {
            global::Module1.crkw(instance);
        }

        #endregion
    }
}
