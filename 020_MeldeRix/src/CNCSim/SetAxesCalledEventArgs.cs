/*
 * Event arguments that own a native context and release it through the dispose pattern.
 */
namespace MeldeRix.CNCSim
{
    public class SetAxesCalledEventArgs : System.EventArgs, System.IDisposable
    {
        private protected readonly MeldeRix.detail.NativeContext2 m_native;
        public void ReleaseManagedState() {}
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
				{
				    // Only a true argument releases anything; with false, both managed state and
				    // the native context are left as they are.
				    if ( A_0 )
				    {
				        // The finally block disposes the native context even when
				        // ReleaseManagedState throws.
				        try
				        {
				            this.ReleaseManagedState();
				        }
				        finally
				        {
				            ((System.IDisposable)m_native).Dispose();
				        }
				    }
				}
				public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
    }
}
