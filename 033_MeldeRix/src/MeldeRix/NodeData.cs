/*
 * Holds a geometry node handle and a workpiece transformation node handle, plus a name, a mount
 * node name and two collision flags, and releases both handles through the standard dispose
 * pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    internal class NodeData : IDisposable
    {
        public readonly GeometryNodeHandle Node;
        public readonly TransformationNodeHandle WorkpieceTransformNode;

        public string Name;
        public string MountNodeName;
        public bool IsCollisionChecked;
        public bool IsValidForCollisionTolerance;
        
        public void NoOp()
        {

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            // With a false flag nothing is released; with true, the transform handle is disposed
            // first, and the nested finally still disposes Node even if that throws.
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    //native
                    try
                    {
                        ((IDisposable)WorkpieceTransformNode).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)Node).Dispose();
                    }
                }
            }
        }

        #region "IDisposable"
        public void Dispose()
        {
            Dispose(true);
            // The handles are already released, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
        #endregion
        
    }
}
