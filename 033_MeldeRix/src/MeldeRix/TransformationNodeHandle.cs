/*
 * Owns a native transformation-node block. __dispose, reached from Dispose or from the finalizer,
 * destroys the block, frees its 16 bytes and nulls p. The only way to change the node is
 * op_Assign, which passes p and the given block to the native assign routine and returns this.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace MeldeRix
{
    /// <summary>
    /// memory wrapper for C++ class `cncsim::mwTransformationNode'
    /// </summary>
    public unsafe class TransformationNodeHandle : IDisposable
    {
        public unsafe cncsim.mwTransformationNode* Reference { get; }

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
        ~TransformationNodeHandle()
        {
            Dispose(false);
        }
        /// <summary>
        /// After the explicit release the finalizer is suppressed. Even if it ran, p would already
        /// be null and nothing would be freed twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private unsafe void __dispose()
        {
            misc.NativeTransformationNodeBlock* __ptr = p;
            if (__ptr != null)
            {
                Module1.DestroyTransformationNode(__ptr);
                Module1.delete((void*)__ptr, 16ul);
            }
            p = null;
        }
        [SpecialName]
        public unsafe TransformationNodeHandle op_Assign(misc.NativeTransformationNodeBlock* ptr)
        {
            Module1.AssignTransformationNode(p, ptr);
            return this;
        }
        private misc.NativeTransformationNodeBlock* p;
    }
}
