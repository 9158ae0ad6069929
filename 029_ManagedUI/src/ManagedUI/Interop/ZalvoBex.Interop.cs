/*
 * Wraps native toolpath tool references in WPF-bindable view models and collections.
 * NativeBackedViewModel raises property-change and data-error events, and it owns two native
 * handles: the tool reference and a model observer. On dispose it first invokes its registered
 * destroyer delegates with null, then resets the native model, then disposes the observer handle
 * and then the model handle. Each handle class owns a 16-byte native holder reached through pPtr,
 * and its first pointer-sized field is the wrapped pointer. NativeToolReferenceCollection detaches
 * its native observer and drops its holders before it disposes its items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ManagedUI.Interop;
using ZalvoBex.Interop.Toolpath;

namespace ManagedUI.Interop
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class NativeBackedViewModel : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
	{
		/// <summary>
		/// The add and remove accessors change this under a lock on the instance (Synchronized).
		/// Raising copies it into a local first, so a concurrent remove cannot null it between the
		/// check and the call.
		/// </summary>
		private PropertyChangedEventHandler m_PropertyChanged;

		private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

		/// <summary>
		/// Owning handle to the native tool reference. RawNativeModel reads through it, and
		/// disposal resets it before disposing it.
		/// </summary>
		protected readonly NativeToolReferenceHandle m_spNativeModel;

		private readonly NativeModelObserverHandle m_spModelObserverImpl;

		private bool m_IsDisposed;

		/// <summary>
		/// When set, ReleaseManagedState invokes it once with null and then clears it.
		/// </summary>
		private Action<ICommand> m_CommandDestroyer;

		/// <summary>
		/// Holds delegates of differing parameter types, so ReleaseManagedState calls each through
		/// DynamicInvoke with a single null argument.
		/// </summary>
		private readonly List<Delegate> m_PropertyDestroyers;

		public virtual event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler handler = m_PropertyChanged;
			if (handler != null)
			{
				handler(sender, e);
			}
		}

		public virtual void RaisePropertyChanged(string propertyName)
		{
			raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
		{
			EventHandler<DataErrorsChangedEventArgs> handler = m_ErrorsChanged;
			if (handler != null)
			{
				handler(sender, e);
			}
		}

		public void RaiseErrorsChanged(string propertyName)
		{
			raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Reads the interface pointer out of the handle's holder on every call, so the result
		/// reflects any later reset.
		/// </summary>
		public unsafe IToolpathToolReference* RawNativeModel => m_spNativeModel.GetToolReference();

		/// <summary>
		/// The destroyers run with null while the native reference is still held, and the reset
		/// comes after them. The flag is set last.
		/// </summary>
		private void ReleaseManagedState()
		{
			Action<ICommand> action = m_CommandDestroyer;
			if (action != null)
			{
				action(null);
				m_CommandDestroyer = null;
			}
			foreach (Delegate propertyDestroyer in m_PropertyDestroyers)
			{
				propertyDestroyer.DynamicInvoke(new object[] { null });
			}
			m_spNativeModel.reset();
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseManagedState();
				}
				finally
				{
					try
					{
						m_spModelObserverImpl.Dispose();
					}
					finally
					{
						m_spNativeModel.Dispose();
					}
				}
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace ZalvoBex.Interop.Toolpath
{
	/// <summary>
	/// Adds icon-to-bitmap conversion and its own disposed flag on top of NativeBackedViewModel.
	/// </summary>
	public class ToolpathToolReferenceViewModel : NativeBackedViewModel
	{
		private bool m_IsDisposed;

		/// <summary>
		/// For a null icon it builds a size-by-size 1-bit indexed bitmap whose pixel bytes are all
		/// zero, so every pixel takes palette entry 0, which is red. With size 32 the stride is 32
		/// / 8 = 4 bytes per row, giving 128 bytes in all.
		/// </summary>
		private unsafe BitmapSource CreateBitmapSourceFromHIcon(HICON__* icon, int size)
		{
			if (icon == null)
			{
				int stride = size / 8;
				byte[] pixels = new byte[stride * size];
				List<System.Windows.Media.Color> colors = new List<System.Windows.Media.Color>();
				System.Windows.Media.Color red = System.Windows.Media.Colors.Red;
				colors.Add(red);
				BitmapPalette palette = new BitmapPalette(colors);
				PixelFormat indexed = System.Windows.Media.PixelFormats.Indexed1;
				return BitmapSource.Create(size, size, 96.0, 96.0, indexed, palette, pixels, stride);
			}
			// With a real icon, the icon is converted through WPF interop, cropped to a
			// size-by-size rectangle at the origin and scaled to size by size.
			BitmapSizeOptions sizeOptions = BitmapSizeOptions.FromWidthAndHeight(size, size);
			Int32Rect sourceRect = new Int32Rect(0, 0, size, size);
			return System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon((IntPtr)icon, sourceRect, sizeOptions);
		}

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
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}

public sealed partial class NativeToolReferenceHandle : IDisposable
{
	/// <summary>
	/// Points at the native holder, whose first pointer-sized field is the tool reference pointer.
	/// Both GetToolReference and op_MemberSelection read that field.
	/// </summary>
	private unsafe std.ChannelKey* pPtr;

	public unsafe IToolpathToolReference* GetToolReference()
	{
		return *(IToolpathToolReference**)pPtr;
	}

	[SpecialName]
	public unsafe IToolpathToolReference* op_MemberSelection()
	{
		return *(IToolpathToolReference**)pPtr;
	}

	public unsafe void reset()
	{
		NativeModule.ResetToolReference(pPtr);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DestroyHandle();
			return;
		}
		FinalizeHandle();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}

public sealed partial class NativeModelObserverHandle : IDisposable
{
	/// <summary>
	/// Holder for the model observer pointer. reset swaps the pointer it holds through
	/// NativeModule.
	/// </summary>
	private unsafe std.VaultSlot* pPtr;

	public unsafe void reset(NativeModelObserver* ptr)
	{
		NativeModule.ResetModelObserver(pPtr, ptr);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DestroyHandle();
			return;
		}
		FinalizeHandle();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}

public sealed partial class NativeWrappingHandle : IDisposable
{
	private unsafe std.HeapSlot* pPtr;

	/// <summary>
	/// Allocates a 16-byte holder and constructs a wrapping of value inside it. If the allocation
	/// returns null, the handle keeps a null pointer instead of throwing. The finally block frees
	/// the block only when ConstructWrapping threw before constructed was set.
	/// </summary>
	public unsafe NativeWrappingHandle(std.NativeBlock64* value)
	{
		std.HeapSlot* block = (std.HeapSlot*)NativeModule.@new(16uL);
		bool constructed = false;
		std.HeapSlot* result;
		try
		{
			if (block != null)
			{
				result = NativeModule.ConstructWrapping(block, value);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				NativeModule.delete(block, 16uL);
			}
		}
		pPtr = result;
	}

	/// <summary>
	/// Reads the wrapped block pointer stored first in the holder.
	/// </summary>
	public unsafe std.NativeBlock64* GetValue()
	{
		return *(std.NativeBlock64**)pPtr;
	}

	[SpecialName]
	public unsafe NativeWrappingHandle op_Assign(std.NativeBlock64* ptr)
	{
		// Assigning builds a new holder. The previous holder is released before the pointer is
		// replaced.
		std.HeapSlot* block = (std.HeapSlot*)NativeModule.@new(16uL);
		bool constructed = false;
		std.HeapSlot* result;
		try
		{
			if (block != null)
			{
				result = NativeModule.ConstructWrapping(block, ptr);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				NativeModule.delete(block, 16uL);
			}
		}
		// The new holder is fully built before DestroyHandle runs, so an exception while building
		// leaves the old holder in place.
		DestroyHandle();
		pPtr = result;
		// Returns this so the assignment can be chained like a native assignment.
		return this;
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DestroyHandle();
			return;
		}
		FinalizeHandle();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}

public sealed partial class NativeCollectionObserverHandle : IDisposable
{
	private unsafe std.BucketId* pPtr;

	[SpecialName]
	public unsafe NativeCollectionObserverHandle op_Assign(NativeCollectionObserver* ptr)
	{
		std.BucketId* block = (std.BucketId*)NativeModule.@new(16uL);
		bool constructed = false;
		std.BucketId* result;
		try
		{
			if (block != null)
			{
				result = NativeModule.ConstructCollectionObserver(block, ptr);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				NativeModule.delete(block, 16uL);
			}
		}
		DestroyHandle();
		pPtr = result;
		return this;
	}

	[SpecialName]
	public unsafe NativeCollectionObserver* op_MemberSelection()
	{
		return *(NativeCollectionObserver**)pPtr;
	}

	public unsafe void reset(NativeCollectionObserver* ptr)
	{
		NativeModule.ResetCollectionObserver(pPtr, ptr);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DestroyHandle();
			return;
		}
		FinalizeHandle();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}

namespace ManagedUI.Interop
{
	[DefaultMember("Item")]
	public partial class NativeToolReferenceCollection : ReadOnlyObservableCollection<ToolpathToolReferenceViewModel>, IDisposable
	{
		/// <summary>
		/// Turns a native observable-model proxy pointer into the managed item view model.
		/// </summary>
		public unsafe delegate ToolpathToolReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);

		private bool m_IsDisposed;

		private ProxyWrapping m_ProxyWrapping;

		private readonly NativeWrappingHandle m_spWrapping;

		private readonly NativeCollectionObserverHandle m_spCollectionObserver;

		/// <summary>
		/// Runs in this order: the wrapping holder is swapped for one holding null, the factory is
		/// dropped, and the observer is detached and its holder swapped out. Only then is each
		/// non-null item disposed. Once m_IsDisposed is set, it returns at once.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (m_IsDisposed)
				return;
			m_spWrapping.op_Assign(null);
			m_ProxyWrapping = null;
			// The observer pointer must be read before op_Assign(null), because afterwards the
			// holder wraps null.
			NativeModule.DetachCollectionObserver(m_spCollectionObserver.op_MemberSelection());
			m_spCollectionObserver.op_Assign(null);
			// Items are disposed in place. The collection itself is not cleared.
			foreach (ToolpathToolReferenceViewModel item in this)
			{
				if (item != null)
				{
					((IDisposable)item).Dispose();
				}
			}
			if (!m_IsDisposed)
			{
				FinalizeCollection();
				m_IsDisposed = true;
			}
		}

		private void FinalizeCollection()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					try
					{
						m_spCollectionObserver.Dispose();
					}
					finally
					{
						m_spWrapping.Dispose();
					}
				}
			}
			else
			{
				FinalizeCollection();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace ZalvoBex.Interop.Toolpath
{
	[DefaultMember("Item")]
	public class ToolpathToolReferenceViewModelCollection : NativeToolReferenceCollection
	{
		/// <summary>
		/// Passes the native collection, cast to AdapterRecord*, together with the factory and 0 to
		/// the base constructor. The other overload passes only the pointer.
		/// </summary>
		public unsafe ToolpathToolReferenceViewModelCollection(IToolpathToolReferenceCollection* input, ProxyWrapping wrapping)
			: base((AdapterRecord*)input, wrapping, 0)
		{
		}

		public unsafe ToolpathToolReferenceViewModelCollection(IToolpathToolReferenceCollection* input)
			: base((AdapterRecord*)input)
		{
		}
	}
}
