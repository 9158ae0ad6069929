/*
 * Tracks a native type-name object and turns a missed disposal into an error: an explicit Dispose
 * frees the object quietly, while the disposing-false path throws an ApplicationException naming
 * the type. Once either path completes, the field is null and a later call does nothing.
 */
namespace MeldeRix.detail
{
    internal unsafe class ForceDispose : global::System.IDisposable
    {
		private unsafe global::NativeTypeName * m_managedTypeName;
		
        private unsafe void Release()
		{
			unsafe
			{
				global::NativeTypeName* typeName = this.m_managedTypeName;
				if (typeName!=null)
				{
					Module1.bmlq(typeName);
					Module1.delete(typeName, 8);
				}
				this.m_managedTypeName = null;
				// The field is already null here, so this call neither reports nor throws.
				ReportNotDisposed();
				global::System.GC.KeepAlive(this);
			}
		}

        private unsafe void ReportNotDisposed()
		{
			global::NativeTypeName* typeName = this.m_managedTypeName;
			if (typeName!=null)
			{
				// For example, if Module1.bmlp yields "Node", the message reads "Node was not
				// disposed."
				global::System.String text = global::System.String.Concat(Module1.bmlp(typeName), " was not disposed.");
				global::NativeTypeName* current = this.m_managedTypeName;
				if (current!=null)
				{
					Module1.brpy(current, 1u);
				}
				// Clearing before the throw means a second report finds null and returns without
				// throwing.
				this.m_managedTypeName = null;
				throw new global::System.ApplicationException(text);
			}
 			global::System.GC.KeepAlive(this);
		}

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
		    if(disposing)
            {
			    Release();
            }
            else
            {
			    ReportNotDisposed();
            }
        }
		
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
