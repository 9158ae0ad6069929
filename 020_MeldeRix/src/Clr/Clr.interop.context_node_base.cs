/*
 * Empty base of the interop string handles, holding one static flag.
 */
#pragma warning disable 1591

namespace Clr {
namespace interop {
using static Module1;


   internal unsafe class context_node_base
   {
      public context_node_base()
      {
      } 
      public static bool _Needs_Context = true;
   }
}
}
