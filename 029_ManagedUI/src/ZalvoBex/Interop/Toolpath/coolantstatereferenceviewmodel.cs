/*
 * Supplies the concrete coolant state reference view model and its collection. The view model sets
 * its own disposed flag once and always defers to the base Dispose, with true from the disposing
 * path and false otherwise. The collection constructors cast an ICoolantStateReferenceCollection
 * pointer to BlockRecord* for the base, with or without a ProxyWrapping delegate.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Windows.Controls;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Toolpath
{
   /// <summary>  ViewModel for the CoolantStateReference. </summary>
   public class CoolantStateReferenceViewModel : CoolantStateReferenceBase
   {
      private bool m_IsDisposed;

      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
         {
            try
            {
               if (!m_IsDisposed)
               {
                  m_IsDisposed = true;
               }
            }
            finally
            {
               // Inside finally, so base cleanup runs even if the flag step throws; the flag is
               // set only on the first call.
               base.Dispose(true);
            }
            return;
         }
         base.Dispose(false);
      }

      /// <summary>
      /// Explicit int values 0 to 2 pin each member's number, so converting from int gives the same
      /// member regardless of declaration order.
      /// </summary>
      public enum CoolantState : int
      {
         On = 0,
         Off = 1,
         Ignore = 2
      }
   }

   /// <summary>  ViewModel Collection for CoolantStateReferences of an NC Program. </summary>
   [DefaultMember("Item")]
   public class CoolantStateReferenceViewModelCollection : CoolantStateReferenceCollectionBase
   {
      /// <summary>
      /// Forwards the cast pointer, the wrapping delegate and a trailing 0 to the three-argument
      /// base constructor.
      /// </summary>
      public unsafe CoolantStateReferenceViewModelCollection(ICoolantStateReferenceCollection* input, CoolantStateReferenceCollectionBase.ProxyWrapping wrapping)
         : base((BlockRecord*)input, wrapping, 0)
      {
      }

      /// <summary>
      /// Forwards only the cast pointer, with no wrapping delegate.
      /// </summary>
      public unsafe CoolantStateReferenceViewModelCollection(ICoolantStateReferenceCollection* input)
         : base((BlockRecord*)input)
      {
      }
   }
}
