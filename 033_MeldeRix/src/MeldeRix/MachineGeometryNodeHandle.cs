/*
 * Wraps a native machine-geometry-node block held in p. Disposal, whether called directly or by
 * the finalizer, runs the native destroy, then frees the 16 bytes, then nulls p, so repeat calls
 * do nothing. Assign and op_Assign both pass p and the given block to the native assign routine;
 * op_Assign also returns this so the result can be used in an expression.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `cncsim::mwMachineGeometryNode'
    /// </summary>
    public unsafe class MachineGeometryNodeHandle : IDisposable
    {
        public unsafe cncsim.mwMachineGeometryNode* Reference { get; }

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
        ~MachineGeometryNodeHandle()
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
            misc.NativeMachineGeometryNodeBlock* __ptr = p;
            if (__ptr != null)
            {
                // The destroy call comes before the free so the object is torn down while its
                // storage still exists.
                Module1.DestroyMachineGeometryNode(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        [SpecialName]
        public unsafe MachineGeometryNodeHandle op_Assign(misc.NativeMachineGeometryNodeBlock* ptr)
        {
            Module1.AssignMachineGeometryNode(p, ptr);
            return this;
        }
        public unsafe void Assign(misc.NativeMachineGeometryNodeBlock* ptr)
        {
            Module1.AssignMachineGeometryNode(p, ptr);
        }
        private misc.NativeMachineGeometryNodeBlock* p;
    }
}
