// Stand-in for members of the halves of 033's partial classes that the decompiled tree lacks and whose
// type the generator cannot read from the call sites (GeneratedPartialHalves.cs holds the rest). The
// native kernel they wrapped is not here: properties keep what is set, handlers and draws do nothing.
using System;

namespace MeldeRix
{
	/// <summary>Simulation settings and their change notifications.</summary>
	public partial class SimulationSettingsProvider
	{
		public event EventHandler RedrawRequired;

		public event EventHandler ToolpathSettingsChanged;
	}

	public abstract partial class RenderableMesh
	{
		/// <summary>The mesh's own draw call; the tool part meshes call it after their setup.</summary>
		public override void Draw(RenderingOptions renderingOptions)
		{
		}
	}

	/// <summary>
	/// The settings half of the verifier: the native verifier kept these values; here the fields the
	/// present half declares keep them, so what is set is what is read back.
	/// </summary>
	public partial class WelrivikVerification
	{
		public WelrivikVerification()
		{
			m_progress = new VerifierProgress();
		}

		internal float GetPrecision() { return m_precision; }
		internal void SetPrecision(float precision) { m_precision = precision; }
		internal bool GetToolVisibility() { return toolIsVisible; }
		internal void SetToolVisibility(bool visible) { toolIsVisible = visible; }
		internal bool GetStockVisibility() { return stockIsVisible; }
		internal void SetStockVisibility(bool visible) { stockIsVisible = visible; }
		internal bool GetTargetVisibility() { return targetIsVisible; }
		internal void SetTargetVisibility(bool visible) { targetIsVisible = visible; }
		internal System.Drawing.Color GetMeshColor() { return meshColor; }
		internal void SetMeshColor(System.Drawing.Color color) { meshColor = color; }
		internal System.Drawing.Color GetTargetColor() { return targetColor; }
		internal void SetTargetColor(System.Drawing.Color color) { targetColor = color; }
		internal bool GetRapidMode() { return isRapidMode; }
		internal void SetRapidMode(bool rapid) { isRapidMode = rapid; }
		internal string GetMoveDescription() { return m_moveDescription; }
		internal void SetMoveDescription(string description) { m_moveDescription = description; }
		internal float GetMoveID() { return moveId; }
		internal void SetMoveID(float id) { moveId = id; }
		internal void SetOperation(int op) { operation = op; }
		internal void SetCurrentCutTool(int tool) { currentCutTool = tool; }
		internal bool IsAutoRefine() { return m_isAutoRefine; }
	}

	public abstract partial class Stock
	{
		/// <summary>The stock's current mesh at the stock's own tolerance; it comes from the kernel, which is not here.</summary>
		public virtual Meshf GetMesh()
		{
			return null;
		}
	}

	public partial class VerificationSimulationRendering
	{
		private void Simulation_BeforeResetSimulation(object sender, EventArgs e)
		{
		}

		private void Simulation_AfterResetSimulation(object sender, EventArgs e)
		{
		}
	}
}

namespace MeldeRix.WrappingClasses
{
	public abstract partial class VideoStream
	{
		public PixelFormat VideoInputFormat { get; set; }

		public BitmapMemoryLayout VideoInputMemoryLayout { get; set; }

		public AudioSampleFormat AudioInputFormat { get; set; }
	}
}

public partial class ToolUtils
{
	/// <summary>The native collision checker's tool test; the checker is not here, so every tool passes.</summary>
	public static bool ValidateToolForCollisionChecker(MeldeRix.Tool tool, float toolProfileTol, float collToll)
	{
		return true;
	}
}
