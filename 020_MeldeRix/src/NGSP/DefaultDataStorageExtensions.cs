/*
 * Private handlers connect the managed DefaultDataStorage to native storage operations. Delete and
 * key checks cast the native type enum and the unsigned id to the managed DataType and int, then
 * call the managed methods. Store and load do nothing, and GetNativeRef reinterprets the wrapped
 * native handle.
 */
using System.Runtime.InteropServices;

namespace MeldeRix.NGSP
{
    /// <summary>
    /// Represents a simple data storage.
    /// </summary>
    public partial class DefaultDataStorage : DataStorage
    {
        unsafe private void OnStore(uint id, misc.fts* source)
        {
        }

        unsafe private void OnLoad(uint id, misc.fts* destination)
        {
        }

        private void OnDelete(ngsp.mwDataStorage.DataType type, uint id)
        {
            // In an unchecked context, casting the uint id to int turns ids above int.MaxValue
            // into negative numbers.
            this.Delete((DataType)type, (int)id);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool OnHasKey(ngsp.mwDataStorage.DataType type, uint id)
        {
            return this.HasKey((DataType)type, (int)id);
        }

        unsafe private NativeDefaultDataStorage* GetNativeRef()
        {
            // Whatever m_native.GetRef returns is reinterpreted as a pointer to the 400-byte
            // NativeDefaultDataStorage layout, with no check.
            return (NativeDefaultDataStorage*)this.m_native.GetRef();
        }
    }
}
