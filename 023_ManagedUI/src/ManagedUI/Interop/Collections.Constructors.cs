/*
 * Builds the native-backed collections of material, fixture and stock references in their empty
 * starting state. Each full constructor hands its base a fresh ObservableCollection, so no two
 * collections share an item list. It then stores the wrapping delegate and creates a wrapping
 * handle over a null native target plus a new observer handle; the one-argument form chains into
 * it.
 */
using System.Collections.ObjectModel;

// Constructors of the native-backed collections (the halves the decompiled files lack): each starts
// empty over its own item list, keeps the wrapping delegate, and holds the wrapping and observer
// handles its Dispose releases.

namespace ManagedUI.Interop
{
	partial class MaterialReferenceCollection
	{
		public unsafe MaterialReferenceCollection(global::LayoutRecord30* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::JobSetup.Interop.MaterialReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			// The cast selects which NativeRefHandle constructor runs, and the handle starts over
			// a null target.
			m_spWrapping = new NativeRefHandle((std.WrappingFunction*)null);
			m_spCollectionObserver = new NativeCollectionHandle();
		}

		/// <summary>
		/// Chains to the full constructor with no wrapping delegate and zero flags, so
		/// m_ProxyWrapping is null afterwards.
		/// </summary>
		public unsafe MaterialReferenceCollection(global::LayoutRecord30* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class NativeReadOnlyCollection
	{
		public unsafe NativeReadOnlyCollection(global::LayoutRecord27* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<global::JobSetup.Interop.MachineGroupSetup.FixtureReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			m_spWrapping = new NativeReferenceHandle((std.NativeSettingsTarget*)null);
			m_spCollectionObserver = new NativeCollectionObserverHandle();
		}

		public unsafe NativeReadOnlyCollection(global::LayoutRecord27* input)
			: this(input, null, 0)
		{
		}
	}
}

namespace ManagedUI.Interop
{
	partial class StockReferenceCollection
	{
		public unsafe StockReferenceCollection(global::LayoutRecord31* input, ProxyWrapping wrapping, int flags)
			: base(new ObservableCollection<JobSetup.Interop.MachineGroupSetup.StockReferenceViewModel>())
		{
			m_ProxyWrapping = wrapping;
			m_spWrapping = new NativeWrapperHandle((std.NativeStockModel*)null);
			m_spCollectionObserver = new global::NativeCollectionObserver();
		}

		public unsafe StockReferenceCollection(global::LayoutRecord31* input)
			: this(input, null, 0)
		{
		}
	}
}

