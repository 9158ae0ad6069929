/*
 * Checks the editable cell view models. A double cell passes a value to its setter only when it is
 * enabled, not disposed, finite and different from the model. A double that is not finite becomes
 * an error instead. A hardness-unit cell refuses values the enum does not define.
 */
using System.Collections.Generic;
using System.Linq;
using JobSetup.Interop.MachineGroupSetup;
using ManagedUI.Interop;
using Xunit;

namespace ManagedUI.Tests
{
	public class EditableViewModelTests
	{
		[Fact]
		public void ValueReachesTheModelOnlyWhenItChangesAndTheCellTakesEdits()
		{
			double model = 10.0;
			List<double> received = new List<double>();
			EditableDoubleViewModel cell = new EditableDoubleViewModel(() => model, value => { model = value; received.Add(value); });
			List<string> changed = new List<string>();
			cell.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			// Equal to the model's 10, so neither the setter nor PropertyChanged runs.
			cell.Value = 10.0;
			cell.Value = 12.5;
			cell.IsEnabled = false;
			// Ignored while disabled: neither the model nor the change list sees 20.
			cell.Value = 20.0;
			cell.IsEnabled = true;
			cell.Dispose();
			// Ignored after Dispose, so the model keeps 12.5.
			cell.Value = 30.0;

			Assert.Equal(new[] { 12.5 }, received);
			Assert.Equal(12.5, cell.Value);
			// One Value change for 12.5, then one IsEnabled change for each switch.
			Assert.Equal(new[] { "Value", "IsEnabled", "IsEnabled" }, changed);
		}

		[Fact]
		public void NonFiniteValueStaysOutOfTheModelAndShowsAsTheError()
		{
			double model = 100.0;
			EditableDoubleViewModel cell = new EditableDoubleViewModel(() => model, value => model = value);
			List<string> errorsChanged = new List<string>();
			cell.ErrorsChanged += (sender, e) => errorsChanged.Add(e.PropertyName);

			cell.Value = double.NaN;
			Assert.True(cell.HasErrors);
			Assert.Single(cell.GetErrors("Value").Cast<object>());
			// A second bad value keeps the error without raising ErrorsChanged again.
			cell.Value = double.PositiveInfinity;
			Assert.True(cell.HasErrors);
			Assert.Equal(100.0, model);

			cell.Value = 250.0;
			Assert.False(cell.HasErrors);
			Assert.Empty(cell.GetErrors("Value").Cast<object>());
			Assert.Equal(250.0, model);
			// ErrorsChanged fires once when NaN sets the error and once when 250 clears it.
			Assert.Equal(new[] { "Value", "Value" }, errorsChanged);
		}

		[Fact]
		public void HardnessUnitCellTakesOnlyDefinedUnits()
		{
			MaterialModalViewModel.EditableHardnessUnitViewModel unit = new MaterialModalViewModel.EditableHardnessUnitViewModel();

			unit.Value = MaterialModalViewModel.HardnessUnit.HRB;
			// 99 is not a defined unit, so the value stays HRB and an error is set.
			unit.Value = (MaterialModalViewModel.HardnessUnit)99;

			Assert.Equal(MaterialModalViewModel.HardnessUnit.HRB, unit.Value);
			Assert.True(unit.HasErrors);
		}
	}
}
