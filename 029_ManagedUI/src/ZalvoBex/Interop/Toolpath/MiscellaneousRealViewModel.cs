/*
 * Concrete view model for one native IMiscellaneousReal item. The constructor forwards the pointer
 * to ManagedViewModelBase, and Dispose passes the disposing flag straight through to the base
 * chain.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ZalvoBex.Interop.Toolpath
{
    public class MiscellaneousRealViewModel : ManagedViewModelBase
    {
        #region CLR Construction
        /// <summary>
        /// RealModelCollection disposes each of these items it holds.
        /// </summary>
        public unsafe MiscellaneousRealViewModel(IMiscellaneousReal* pNativeModel)
            : base(pNativeModel)
        {
        }
        #endregion

        #region CLR Dispose Pattern
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
