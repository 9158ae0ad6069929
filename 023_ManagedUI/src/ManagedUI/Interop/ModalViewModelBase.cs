using System;
using JobSetup.Interop.MachineGroupSetup;

namespace ManagedUI.Interop
{
	/// <summary>
	/// Base of the material dialog's view model: typed destroyer registration for its editable
	/// fields (Dispose sets each back to null, which disposes it).
	/// </summary>
	public abstract class ModalViewModelBase : ObservableModelAdapter
	{
		protected void RegisterStringDestroyer(Action<EditableStringViewModel> setter)
		{
			RegisterPropertyDestroyer(setter);
		}

		protected void RegisterDoubleDestroyer(Action<EditableDoubleViewModel> setter)
		{
			RegisterPropertyDestroyer(setter);
		}

		protected void RegisterHardnessUnitDestroyer(Action<MaterialModalViewModel.EditableHardnessUnitViewModel> setter)
		{
			RegisterPropertyDestroyer(setter);
		}

		protected void RegisterISOGroupValueDestroyer(Action<MaterialModalViewModel.EditableISOGroupValueViewModel> setter)
		{
			RegisterPropertyDestroyer(setter);
		}
	}

	/// <summary>
	/// Base of the ISO group cell: the value its assign command parses and stores.
	/// </summary>
	public abstract class AssignableViewModelBase : ObservableModelAdapter
	{
		public abstract MaterialModalViewModel.ISOGroupValue Value { get; set; }
	}
}
