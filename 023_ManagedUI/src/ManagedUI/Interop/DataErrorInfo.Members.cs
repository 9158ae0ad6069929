using System.Collections;
using System.Runtime.InteropServices;

namespace ManagedUI.Interop
{
	// INotifyDataErrorInfo members of EditableViewModelBase (ManagedUI/Interop/EditableViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class EditableViewModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of FeedCalculationSourceViewModelBase (ManagedUI/Interop/ManagedUI.Interop.FeedCalculationSourceViewModelBase_CLR_INTEROP.cs): no validation at this level, as in StockReferenceModelBase.
	partial class FeedCalculationSourceViewModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeListModelBase (ManagedUI/Interop/NativeListModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeListModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeModelBase (ManagedUI/Interop/NativeModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeReferenceViewModelBase (ManagedUI/Interop/NativeReferenceViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeReferenceViewModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeRotationAxisBindableBase (ManagedUI/Interop/NativeModelObserverImpl-Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeRotationAxisBindableBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeShapeBindableBase (ManagedUI/Interop/NativeModelObserverImpl-Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeShapeBindableBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of NativeViewModelBase (ManagedUI/Interop/NativeViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class NativeViewModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ViewModelBase (ManagedUI/Interop/ViewModelBase.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ViewModelBase
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ViewModelBase2 (ManagedUI/Interop/ViewModelBase2.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ViewModelBase2
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

	// INotifyDataErrorInfo members of ViewModelBase3 (ManagedUI/Interop/StockSetup.Interop.cs): no validation at this level, as in StockReferenceModelBase.
	partial class ViewModelBase3
	{
		public virtual IEnumerable GetErrors(string propertyName)
		{
			return new object[0];
		}
	}

}

