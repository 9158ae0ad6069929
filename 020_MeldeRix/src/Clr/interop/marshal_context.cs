/*
 * Holds objects in _clean_up_list and, on Dispose, disposes each entry that implements
 * IDisposable, in list order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Clr.interop
{
	internal class marshal_context : IDisposable
	{
		internal readonly System.Collections.Generic.LinkedList<object> _clean_up_list;

		public marshal_context()
		{
			
				_clean_up_list = new System.Collections.Generic.LinkedList<object>();
				
		}

		/// <summary>
		/// Walks the list from first to last and skips entries that are not IDisposable. An empty
		/// list does nothing, and the list is not cleared, so a second call disposes the same
		/// objects again.
		/// </summary>
		private void CleanUp()
		{
			System.IDisposable disposable;
			System.Collections.Generic.LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					disposable = enumerator.Current as System.IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				while (enumerator.MoveNext());
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
