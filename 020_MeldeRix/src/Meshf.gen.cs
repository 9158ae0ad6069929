using global::System;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading.Tasks;
using global::NativeLayouts;
using global::System.Runtime.ExceptionServices;


namespace MeldeRix
{
    public partial class WritableMeshf : global::MeldeRix.ReadonlyMeshf
    {
        private static int VERTEXSIZE = 12;

        private static int TRIANGLESIZE = 24;

        public WritableMeshf(global::MeldeRix.ReadonlyMeshfBase source) : base(source)
        {
        }

        public override bool IsReadonly
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
            get
            {
                // This class and every subclass always report themselves as writable.
                return false;
            }
        }

        [global::System.ObsoleteAttribute(@"Deprecated since Release 2017.04. Please use the constructor instead.")]
        public global::MeldeRix.Meshf Copy()
        {
            // The cast makes the compiler pick the copying constructor among the Meshf overloads.
            var ret = new global::MeldeRix.Meshf((global::MeldeRix.ReadonlyMeshfBase) this);
            return ret;
        }

        public void Serialize(global::System.IO.Stream stream)
        {
            // The buffer is sized once from GetSerializedSize, filled from offset 0, then written
            // to the stream in a single call; the stream is neither flushed nor closed.
            var buffer = new byte[GetSerializedSize()];
            Serialize(buffer, 0);
            stream.Write(buffer, 0, buffer.Length);
            GC.KeepAlive(this);
        }
    }

#if MELDERIX_REPEAT // repeat of Meshf: the build takes it from Meshf.2.cs
    public class Meshf : global::MeldeRix.WritableMeshf
    {
        public Meshf(global::System.Collections.Generic.List<MeldeRix.Trianglef> triangles, global::System.Collections.Generic.List<MeldeRix.Vectorf> vertices, global::MeldeRix.Unit unit) : base(triangles, vertices, unit)
        {
        }

        public Meshf(global::MeldeRix.ReadonlyMeshfBase source) : base(source)
        {
        }

        public Meshf(global::MeldeRix.Unit unit) : base(unit)
        {
        }
    }
#endif
}
