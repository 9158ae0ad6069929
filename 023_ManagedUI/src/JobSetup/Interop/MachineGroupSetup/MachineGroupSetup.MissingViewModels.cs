namespace JobSetup.Interop.MachineGroupSetup
{
	/// <summary>
	/// The stock setup's engineering information page; all of it lives in the base.
	/// </summary>
	public class EngineeringInformationViewModel : ManagedUI.Interop.EngineeringInformationViewModelBase
	{
	}

	/// <summary>
	/// The display settings shared by the fixture display page; all of it lives in the base.
	/// </summary>
	public class DisplaySettingsViewModel : ManagedUI.Interop.EditableViewModelBase
	{
	}
}
