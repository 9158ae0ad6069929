// Stands in for the host's native model interfaces (Cnc.JobSetup.MachineGroupSetup.Observable) that
// the job setup view models point at: opaque, the host implements them.

namespace Cnc.JobSetup.MachineGroupSetup.Observable
{
	public partial struct IDisplaySettings
	{
	}

	public partial struct IEngineeringInformation
	{
	}

	public partial struct IFixtureDisplaySettings
	{
	}

	public partial struct IFixtureReference
	{
	}

	public partial struct IFixtureReferenceCollection
	{
	}

	public partial struct IMachine
	{
	}

	public partial struct IMachineReference
	{
	}

	public partial struct IMachineReferenceCollection
	{
	}

	public partial struct IMaterialListModal
	{
		public partial struct IEditableListSources
		{
		}

	}

	public partial struct IMaterialReference
	{
	}

	public partial struct IMaterialReferenceCollection
	{
	}

	public partial struct ISafetyZone
	{
		public partial struct IEditableRotationAxis
		{
			// Whether the host's value has a validation error.
			public bool HasErrors;
		}

		public partial struct IEditableShapeType
		{
			// Whether the host's value has a validation error.
			public bool HasErrors;
		}

	}

	public partial struct ISimulation
	{
		public partial struct IEditablePosition
		{
		}

		public partial struct IEditableThreadRendering
		{
		}

	}

	public partial struct IStockReference
	{
	}

	public partial struct IStockReferenceCollection
	{
	}

	public partial struct IStockSetup
	{
		public partial struct IEditableMaterial
		{
		}
	}

	public partial struct IToolReferenceCollection
	{
	}

	public partial struct IToolSettings
	{
		public partial struct IEditableFeedCalculationSource
		{
		}

	}

	public partial struct IWorkholding
	{
	}
}
