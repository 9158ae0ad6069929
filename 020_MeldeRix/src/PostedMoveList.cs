using System;
using System.Collections;
using System.Collections.Generic;
using MeldeRix.detail;



namespace MeldeRix
{
    /// <summary>
    /// The `PostedMoveList` returns references to the Nci_Data within `CuttingOperation`'s `CuttingMove` (which itself is a `PostedMove`). 
    /// A given `PostBlock` is mapped to a `PostedMove` class and inserted as a list item into such a `PostedMoveList`.
    /// This contains all variables which can be set, including the axis values, spindle speed, etc..
    /// Depending on the `PostType`, certain variables have to be set inside the `CuttingMove`.
    /// </summary>
    /// <seealso cref="CuttingMove">CuttingMove</seealso>
    public partial class PostedMoveList : IEnumerable<PostedMove>, IDisposable
    {
        /// <summary>
        /// Readonly allocator handle kept for the whole lifetime of the list.
        /// </summary>
        readonly detail.MemoryMultiAllocatorHandle m_memoryMultiAllocator;
        /// <summary>
        /// Five separate native list pointers are held side by side; Destroy releases the native
        /// state through ReleaseNative.
        /// </summary>
        unsafe NativeLayouts.NativeRecord055* m_List3Ax;
        unsafe NativeLayouts.NativeRecord056* m_List4Ax;
        unsafe NativeLayouts.PostedMoveList5AxRecord* m_List5Ax;
        unsafe NativeLayouts.NativeRecord057* m_List6Ax;
        unsafe NativeLayouts.NativeRecord058* m_ListNAx;
        PostType type;

        private void Destroy()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Always false in this class; it is virtual, so a subclass can report otherwise.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public PostType Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// The explicit non-generic GetEnumerator goes through this virtual method, so overriding
        /// it changes what non-generic enumeration of the list yields.
        /// </summary>
        public virtual IEnumerator GetEnumerator2()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator2();
        }

        /// <summary>
        /// Cleans up the memory associated with the PostedMoveList.
        /// It is important to manually call this, else the memory will leak when the object is destroyed.
        /// This is usually handled by the object which created the PostedMoveList, so it should not be handled manually.
        /// </summary>
        public void Dispose()
        {
            // KeepAlive stops the finalizer from running before Dispose(true) and SuppressFinalize
            // have finished.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
