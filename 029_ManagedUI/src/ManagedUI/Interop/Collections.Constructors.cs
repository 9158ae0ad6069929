/*
 * Gives each native-backed view-model collection two constructors over a typed native record
 * pointer. The full form passes a new ObservableCollection of the matching item view model to the
 * base class. It then stores the proxy wrapping delegate and creates two holders: a wrapping
 * handle and a collection observer handle. The short form chains to the full form with a null
 * wrapping and zero flags, so both forms run the same field setup. The base has received its item
 * list before any field is set.
 */
using System.Collections.ObjectModel;

// Constructors of the native-backed collections (the halves the decompiled files lack): each starts
// empty over its own item list, keeps the wrapping delegate, and holds the wrapping and observer
// handles its Dispose releases.

namespace ManagedUI.Interop
{
	partial class AxisCombinationReferenceCollectionBase
	{
		/// <summary>
		/// Each call makes its own ObservableCollection of AxisCombinationReferenceViewModel, so
		/// two instances do not share an item list.
		/// </summary>
		public unsafe AxisCombinationReferenceCollectionBase(global::UnitRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<ZalvoBex.Interop.Toolpath.AxisCombinationReferenceViewModel>())
		{
			// Null when the instance was built through the one-argument constructor.
			m_ProxyWrapping = wrapping;
			// The cast gives the null literal the AxisCombinationValue pointer type that this
			// handle constructor takes.
			m_spWrapping = new AxisCombinationHandle((std.AxisCombinationValue*)null);
			m_spCollectionObserver = new AxisCombinationObserverHandle();
		}

		/// <summary>
		/// Passes null and 0 on, so this form runs the same setup as the full constructor.
		/// </summary>
		public unsafe AxisCombinationReferenceCollectionBase(global::UnitRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class CannedTextOptionCollectionBase
	{
		/// <summary>
		/// Items are CannedTextOptionReferenceViewModel, held in a new observable list for each
		/// instance.
		/// </summary>
		public unsafe CannedTextOptionCollectionBase(global::VertexRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<ZalvoBex.Interop.Toolpath.CannedTextOptionReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// CannedTextWrapperHandle starts over a null CannedTextOptionValue pointer.
			m_spWrapping = new CannedTextWrapperHandle((std.CannedTextOptionValue*)null);
			m_spCollectionObserver = new CannedTextCollectionObserverHandle();
		}

		/// <summary>
		/// Shorthand for the full constructor with no wrapping delegate and flags 0.
		/// </summary>
		public unsafe CannedTextOptionCollectionBase(global::VertexRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class CannedTextReferenceCollectionBase
	{
		/// <summary>
		/// Holds CannedTextReferenceViewModel items; the holders used are WrappingHandle and
		/// CollectionObserverHandle2.
		/// </summary>
		public unsafe CannedTextReferenceCollectionBase(global::ExtentRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Toolpath.CannedTextReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// Typed null NativeStorage pointer picks the WrappingHandle constructor for that type.
			m_spWrapping = new WrappingHandle((std.NativeStorage*)null);
			m_spCollectionObserver = new CollectionObserverHandle2();
		}

		public unsafe CannedTextReferenceCollectionBase(global::ExtentRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class ChainReferenceModelCollectionBase
	{
		/// <summary>
		/// Holds chain reference view models from the Chaining namespace.
		/// </summary>
		public unsafe ChainReferenceModelCollectionBase(global::ColorRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Chaining.ChainReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// ChainWrappingHandle starts over a null NativeChainValue pointer.
			m_spWrapping = new ChainWrappingHandle((std.NativeChainValue*)null);
			m_spCollectionObserver = new ChainCollectionObserverHandle();
		}

		public unsafe ChainReferenceModelCollectionBase(global::ColorRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class ColorReferenceModelCollectionBase
	{
		/// <summary>
		/// Holds ColorReferenceViewModel items in a new list for each instance.
		/// </summary>
		public unsafe ColorReferenceModelCollectionBase(global::FrameRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Color.ColorReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// ColorWrappingHandle starts over a null NativeColorValue pointer.
			m_spWrapping = new ColorWrappingHandle((std.NativeColorValue*)null);
			m_spCollectionObserver = new ColorCollectionObserverHandle();
		}

		public unsafe ColorReferenceModelCollectionBase(global::FrameRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class CoolantStateReferenceCollectionBase
	{
		/// <summary>
		/// Holds CoolantStateReferenceViewModel items.
		/// </summary>
		public unsafe CoolantStateReferenceCollectionBase(global::BlockRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Toolpath.CoolantStateReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// The wrapping handle here is typed on NativeCoolantSource, not on a coolant state
			// type.
			m_spWrapping = new CoolantStateWrappingHandle((std.NativeCoolantSource*)null);
			m_spCollectionObserver = new CoolantStateCollectionObserverHandle();
		}

		public unsafe CoolantStateReferenceCollectionBase(global::BlockRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class NativeBackedViewModelCollection
	{
		/// <summary>
		/// Holds MiscellaneousIntegerViewModel items.
		/// </summary>
		public unsafe NativeBackedViewModelCollection(global::KeyRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Toolpath.MiscellaneousIntegerViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// The NativeValueHandle starts over a null NativeBuffer pointer;
			// NativeCollectionObserverHandle2 is the observer holder.
			m_spWrapping = new NativeValueHandle((global::std.NativeBuffer*)null);
			m_spCollectionObserver = new NativeCollectionObserverHandle2();
		}

		public unsafe NativeBackedViewModelCollection(global::KeyRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class NativeToolReferenceCollection
	{
		/// <summary>
		/// Holds ToolpathToolReferenceViewModel items.
		/// </summary>
		public unsafe NativeToolReferenceCollection(global::AdapterRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Toolpath.ToolpathToolReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// NativeWrappingHandle starts over a null NativeBlock64 pointer.
			m_spWrapping = new NativeWrappingHandle((std.NativeBlock64*)null);
			m_spCollectionObserver = new NativeCollectionObserverHandle();
		}

		public unsafe NativeToolReferenceCollection(global::AdapterRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class ObservableViewModelCollection
	{
		/// <summary>
		/// Holds PlaneReferenceViewModel items, unlike the toolpath collections above.
		/// </summary>
		public unsafe ObservableViewModelCollection(global::GridRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Planes.PlaneReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// NativeWrappingHandle2 starts over a null NativeObject pointer;
			// NativeCollectionObserver is its observer holder.
			m_spWrapping = new NativeWrappingHandle2((global::std.NativeObject*)null);
			m_spCollectionObserver = new NativeCollectionObserver();
		}

		public unsafe ObservableViewModelCollection(global::GridRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class RealModelCollection
	{
		/// <summary>
		/// Holds MiscellaneousRealViewModel items.
		/// </summary>
		public unsafe RealModelCollection(global::ModelRecord* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::ZalvoBex.Interop.Toolpath.MiscellaneousRealViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// NativeHandle starts over a null NativeBuffer2 pointer; CollectionObserverHandle
			// watches the collection.
			m_spWrapping = new NativeHandle((std.NativeBuffer2*)null);
			m_spCollectionObserver = new CollectionObserverHandle();
		}

		/// <summary>
		/// Chains to the full form, as the other short constructors do.
		/// </summary>
		public unsafe RealModelCollection(global::ModelRecord* input)
			: this(input, null, 0)
		{
		}
	}
}

