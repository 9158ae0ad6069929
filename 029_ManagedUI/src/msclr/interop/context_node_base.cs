/*
 * Empty base for marshal nodes, carrying a static flag _Needs_Context that starts true.
 */
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace msclr.interop
{
    internal class context_node_base
    {
        public context_node_base()
        {
        }

        public static bool _Needs_Context = true;
    }
}
