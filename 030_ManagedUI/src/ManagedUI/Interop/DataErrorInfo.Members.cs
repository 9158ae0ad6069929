using System.Collections;
using System.Runtime.InteropServices;

namespace ManagedUI.Interop
{
	// INotifyDataErrorInfo members of AlignSolidChuckJawViewModelBase (ManagedUI/Interop/AlignSolidChuckJawManagerViewModel.cs): no validation at this level, as in StockReferenceModelBase.
	partial class AlignSolidChuckJawViewModelBase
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

	// INotifyDataErrorInfo members of GripperToZViewModelBase (ManagedUI/Interop/AlignSolidGripperToZManagerViewModel.cs): no validation at this level, as in StockReferenceModelBase.
	partial class GripperToZViewModelBase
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

