/*
 * Value type holding two edge display flags, with a hash that packs both flags into distinct bits.
 */
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public struct VerifierRenderOptions {
        private bool showEdges;

        private bool showColorEdges;

        public bool ShowEdges {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return showEdges;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                showEdges = value;
            }
        }

        public bool ShowColorEdges {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return showColorEdges;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                showColorEdges = value;
            }
        }

        public VerifierRenderOptions([MarshalAs(UnmanagedType.U1)] bool showEdges, [MarshalAs(UnmanagedType.U1)] bool showColorEdges) {
            this.showEdges = showEdges;
            this.showColorEdges = showColorEdges;
        }

        public override int GetHashCode() {
            // ShowEdges sets bit 1 and ShowColorEdges sets bit 2. Both true gives 3 and only
            // colour edges gives 2, so each of the four combinations hashes differently.
            int edges = showEdges ? 1 : 0;
            int colorEdges = showColorEdges ? 2 : 0;
            return colorEdges + edges;
        }
    }
}
