using System;
using System.Collections.Generic;

// Constructors of the value view model bases (the halves the decompiled files lack): the base keeps
// the native model in its holder, makes its observer holder and the list of property destroyers.

namespace ManagedUI.Interop
{
	partial class ViewModelBase
	{
		public unsafe ViewModelBase(IMiscellaneousInteger* pNativeModel)
		{
			m_spNativeModel = new NativeMiscellaneousIntegerHandle(pNativeModel);
			m_spModelObserverImpl = new NativeModelObserverHandle2();
			m_PropertyDestroyers = new List<Delegate>();
		}
	}

	partial class ViewModelBase2
	{
		public unsafe ViewModelBase2(IMiscellaneousReal* pNativeModel)
		{
			m_spNativeModel = new NativeRealHandle(pNativeModel);
			m_spModelObserverImpl = new NativeRealObserverHandle();
			m_PropertyDestroyers = new List<Delegate>();
		}
	}
}

namespace ZalvoBex.Interop.Toolpath
{
	partial class ToolpathViewModelBase
	{
		public unsafe ToolpathViewModelBase(IMiscellaneousInteger* pNativeModel)
			: base(pNativeModel)
		{
		}
	}

	partial class ManagedViewModelBase
	{
		public unsafe ManagedViewModelBase(IMiscellaneousReal* pNativeModel)
			: base(pNativeModel)
		{
		}
	}
}

partial class NativeMiscellaneousIntegerHandle
{
	public unsafe NativeMiscellaneousIntegerHandle(IMiscellaneousInteger* pNativeModel)
	{
		pPtr = (RangeSpan*)NativeMethods.Allocate(16ul);
		*(IMiscellaneousInteger**)pPtr = pNativeModel;
	}
}

partial class NativeRealHandle
{
	public unsafe NativeRealHandle(IMiscellaneousReal* pNativeModel)
	{
		pPtr = (EpochTicks*)NativeMethods.Allocate(16ul);
		*(IMiscellaneousReal**)pPtr = pNativeModel;
	}
}
