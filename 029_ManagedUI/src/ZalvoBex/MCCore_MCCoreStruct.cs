/*
 * Holds two levels of the toolpath view-model chain. ToolpathViewModelBase derives from
 * ViewModelBase, and MiscellaneousIntegerViewModel derives from it and takes a native model
 * pointer. Disposal runs up the chain, with each level's work wrapped so the base Dispose always
 * runs. Only ViewModelBase does the actual releasing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ManagedUI.Interop;

namespace ZalvoBex
{
    namespace Interop
    {
        namespace Toolpath
        {
            public partial class ToolpathViewModelBase : ViewModelBase, IDisposable
            {
                /// <summary>
                /// A private flag for this level, separate from the base and derived classes'
                /// flags.
                /// </summary>
                private bool m_IsDisposed;

                [HandleProcessCorruptedStateExceptions]
                protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        try
                        {
                            if (!m_IsDisposed)
                            {
                                m_IsDisposed = true;
                            }
                        }
                        finally
                        {
                            // Runs in finally, so the base releases its native handles even if
                            // this level throws.
                            base.Dispose(true);
                        }
                    }
                    else
                    {
                        try
                        {
                        }
                        finally
                        {
                            // The finalizer path passes straight through to the base.
                            base.Dispose(false);
                        }
                    }
                }
            }

            public class MiscellaneousIntegerViewModel : ToolpathViewModelBase
            {
                private bool m_IsDisposed;

                /// <summary>
                /// The native model pointer goes straight to the base constructor; this class adds
                /// no state of its own in the shown code.
                /// </summary>
                public unsafe MiscellaneousIntegerViewModel(IMiscellaneousInteger* pNativeModel)
                    : base(
                          pNativeModel
                    )
                {
                }

                [HandleProcessCorruptedStateExceptions]
                protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        try
                        {
                        }
                        finally
                        {
                            // The Dispose chain ends in ViewModelBase, which releases the native
                            // model handle.
                            base.Dispose(true);
                        }
                    }
                    else
                    {
                        try
                        {
                        }
                        finally
                        {
                            base.Dispose(false);
                        }
                    }
                }
            }
        }
    }
}
