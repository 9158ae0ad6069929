using System;

namespace ToolManager.ToolWizard.Models
{
	/// <summary>
	/// What every wizard run is given: the owner window, the unit system and the database the new
	/// item is meant for.
	/// </summary>
	public abstract class WizardParameters
	{
		public IntPtr ParentWindow { get; set; }

		public bool IsMetric { get; set; }

		public string DatabasePath { get; set; }
	}

	/// <summary>
	/// Starts the tool wizard on a tool type and, when above zero, a cutting diameter.
	/// </summary>
	public class ToolWizardParameters : WizardParameters
	{
		public short ToolType { get; set; }

		public double Diameter { get; set; }
	}

	public class HolderWizardParameters : WizardParameters
	{
		public string HolderName { get; set; }
	}

	public class LiveCenterWizardParameters : WizardParameters
	{
		public string GeometryFile { get; set; }
	}
}
