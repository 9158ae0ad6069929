/*
 * Holds a native handle, defines combinable attribute bit flags, and disposes through
 * Dispose(true) followed by suppressing finalization.
 */
using System;

namespace MeldeRix
{
    public partial class RenderOptions : IDisposable
    {
        private protected readonly detail.hnq m_native;

        public enum AttributeFlags
        {
            Deviation = 1,
            OperationId = 2,
            Collision = 4,
            ChunkId = 8,
            ToolId = 16,
            MoveId = 32,

            /// <summary>
            /// Each member is a distinct power of two, so All ORs to 63 and any subset combines
            /// without overlap.
            /// </summary>
            All = Deviation | OperationId | Collision | ChunkId | ToolId | MoveId,
        };

        public void ddrg()
        {

        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
