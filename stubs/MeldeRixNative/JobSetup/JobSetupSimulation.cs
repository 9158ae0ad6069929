// Stand-in for the parts of the kernel's simulation API the job setup UI's machine preview (024) calls: the machine
// tree view model that prepares and draws a simulator's scene (nothing is pending, drawing is left to the kernel's
// renderer, which is not here), a simulation tool made from a tool, and the experimental collision-check validation
// (every tool is accepted). Partial halves of 020's MachineTreeViewModel, SimulationTool, ExperimentalFeatures and
// Simulator (MissingTypes.cs, CNCSim/SimulationTool.cs, CNCSim/Experimental/ExperimentalFeatures.cs need the word
// `partial`). 
using MeldeRix.CNCSim;
using MeldeRix.CNCSim.Experimental;

namespace MeldeRix.CNCSimVisualization
{
	public partial class MachineTreeViewModel
	{
		readonly object exceptionHandler;

		/// <summary>A view of the simulator's machine tree; the handler is the host's error reporter.</summary>
		public MachineTreeViewModel(Simulator simulator, object exceptionHandler)
		{
			Simulator = simulator;
			this.exceptionHandler = exceptionHandler;
		}

		public Simulator Simulator { get; private set; }

		public bool ExpertDrawModeEnabled { get; set; }

		/// <summary>Brings the drawing data up to date with the tree; the stand-in keeps none.</summary>
		public void PrepareForDrawing(bool updateAll)
		{
		}

		/// <summary>Whether mesh preparation still runs in the background; the stand-in starts none.</summary>
		public bool AreAsyncOperationsPending()
		{
			return false;
		}

		/// <summary>Draws the prepared scene; the kernel's renderer is not here, so nothing is drawn.</summary>
		public void Draw()
		{
		}
	}
}

namespace MeldeRix.CNCSim
{
	public partial class SimulationTool
	{
		/// <summary>The tool as the simulator uses it, with its extra length along the axis (e.g. 0).</summary>
		public SimulationTool(Tool tool, float offset)
		{
			Tool = tool;
			Offset = offset;
		}

		public Tool Tool { get; private set; }
		public float Offset { get; private set; }
	}

	public partial class Simulator
	{
		readonly ExperimentalFeatures experimentalFeatures = new ExperimentalFeatures();

		public ExperimentalFeatures ExperimentalFeatures { get { return experimentalFeatures; } }
	}
}

namespace MeldeRix.CNCSim.Experimental
{
	public partial class ExperimentalFeatures
	{
		/// <summary>Throws when the simulator can't check the tool for collisions; the stand-in accepts every tool.</summary>
		public void ValidateToolForCollisionChecking(Tool tool)
		{
			if (tool == null)
				throw new System.ArgumentNullException(nameof(tool));
		}
	}
}
