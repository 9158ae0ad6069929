/*
 * Writable float mesh that serializes by asking for its serialized size, filling one byte buffer
 * of exactly that size and writing it whole.
 */
using System;

namespace MeldeRix
{
    public partial class SerializableMeshf : ReadonlyMeshf
    {
        public override bool IsReadonly
        {
            get
            {
                return false;
            }
        }

        private static int VERTEXSIZE = 12;
        private static int TRIANGLESIZE = 24;

        public void Serialize(System.IO.Stream stream)
        {
            uint size = GetSerializedSize();
            byte[] buffer = new byte[(int)size];
            // Filling starts at offset 0, so the buffer holds only the serialized bytes.
            Serialize(buffer, 0u);
            stream.Write(buffer, 0, (int)size);
            GC.KeepAlive(this);
        }
    }
}
