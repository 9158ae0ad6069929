/*
 * Supplies the concrete canned text reference view model and its collection. The view model keeps
 * its own disposed flag and hands off to the base Dispose on both the true and false paths. The
 * collection constructors cast an ICannedTextReferenceCollection pointer to ExtentRecord* for the
 * base, optionally passing a ProxyWrapping delegate.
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
   /// <summary>  ViewModel for the CannedTextReference. </summary>
   public class CannedTextReferenceViewModel : CannedTextReferenceBase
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
               // In finally, so the base cleanup runs even if setting the flag throws; the flag
               // only changes on the first disposal.
               base.Dispose(true);
            }
            return;
         }
         base.Dispose(false);
      }

      /// <summary>
      /// Int-backed with explicit values 0 to 2, so casting from int maps to fixed members whatever
      /// their order.
      /// </summary>
      public enum NCLocation : int
      {
         Before = 0,
         With = 1,
         After = 2
      }
   }

   /// <summary>  ViewModel Collection for CannedTextReferences of an NC Program. </summary>
   [DefaultMember("Item")]
   public class CannedTextReferenceViewModelCollection : CannedTextReferenceCollectionBase
   {
      /// <summary>
      /// Passes the wrapping delegate together with a trailing 0 to the three-argument base
      /// constructor.
      /// </summary>
      public unsafe CannedTextReferenceViewModelCollection(ICannedTextReferenceCollection* input, CannedTextReferenceCollectionBase.ProxyWrapping wrapping)
         : base((ExtentRecord*)input, wrapping, 0)
      {
      }

      /// <summary>
      /// Single-argument form; only the cast pointer reaches the base, without a wrapping delegate.
      /// </summary>
      public unsafe CannedTextReferenceViewModelCollection(ICannedTextReferenceCollection* input)
         : base((ExtentRecord*)input)
      {
      }
   }
}
