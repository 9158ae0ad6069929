/*
 * Holds a native machine tree view block in p and frees it once. Dispose and the finalizer both
 * reach __dispose, which destroys the block, frees its 16 bytes and nulls p. Assign passes p and a
 * given block to the native assign routine without changing which block p points to.
 */
using System;
using System.Runtime.ExceptionServices;


namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `mwCNCSimVisualization::mwMachineTreeViewModel'
    /// </summary>
    public unsafe class MachineTreeViewHandle : IDisposable
    {
        public unsafe mwCNCSimVisualization.mwMachineTreeViewModel* Reference { get; }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __dispose();
            }
            else
            {
                __dispose();
            }
        }
        ~MachineTreeViewHandle()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private unsafe void __dispose()
        {
            misc.NativeMachineTreeViewBlock* __ptr = p;
            if (__ptr != null)
            {
                Module1.DestroyMachineTreeView(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            // Clearing p makes a second Dispose or a later finalizer pass skip the release.
            p = null;
        }
        public unsafe void Assign(misc.NativeMachineTreeViewBlock* ptr)
        {
            Module1.AssignMachineTreeView(p, ptr);
        }
        private misc.NativeMachineTreeViewBlock* p;
    }
}
