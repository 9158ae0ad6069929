using System.Collections;
using System.Runtime.InteropServices;

namespace ManagedUI.Interop
{
	// INotifyDataErrorInfo members of CannedTextReferenceBase (ManagedUI/Interop/cannedtextreference.cs): no validation at this level, as in StockReferenceModelBase.
	partial class CannedTextReferenceBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of CannedTextViewModelBase (ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs): no validation at this level, as in StockReferenceModelBase.
	partial class CannedTextViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ChainReferenceModelBase (ManagedUI/Interop/ChainReference.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ChainReferenceModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ColorReferenceModelBase (ManagedUI/Interop/Color.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ColorReferenceModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of CommentViewModelBase (ManagedUI/Interop/CommentViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class CommentViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of CoolantStateReferenceBase (ManagedUI/Interop/coolantstatereferenceviewmodel.cs): no validation at this level, as in StockReferenceModelBase.
	partial class CoolantStateReferenceBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of EditableOffsetMethodViewModelBase (ManagedUI/Interop/ZalvoBex_Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class EditableOffsetMethodViewModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeBackedViewModel (ManagedUI/Interop/ZalvoBex.Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeBackedViewModel
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeModelViewModel (ManagedUI/Interop/NativeModelViewModel.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeModelViewModel
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeViewModelBase (ManagedUI/Interop/ZalvoBex_Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeViewModelBase2 (ManagedUI/Interop/ZalvoBex.Interop.fsproj.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeViewModelBase2
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of OptionsViewModelBase (ManagedUI/Interop/OptionsViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class OptionsViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of PlaneSelectionViewModelBase (ManagedUI/Interop/PlaneSelectionViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class PlaneSelectionViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of SelectNamedPlaneViewModelBase (ManagedUI/Interop/SelectNamedPlaneViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class SelectNamedPlaneViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ViewModelBase (ManagedUI/ViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ViewModelBase2 (ManagedUI/Interop/ViewModelBase2.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ViewModelBase2
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of WorkOffsetViewModelBase (ManagedUI/Interop/ZalvoBex_Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class WorkOffsetViewModelBase
	{
		public virtual bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false; }
		}

		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

}

