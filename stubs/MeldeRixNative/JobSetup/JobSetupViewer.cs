// Stand-in for the kernel's simulator visualizer (MeldeRix.CNCSimVisualization.SimulatorVisualizer, a
// native OpenGL scene viewer on a host window) as the job setup UI (024) uses it: it takes the GL
// control, keeps the renderables, the camera mode, the background and the interactors the host
// reaches, and repaints the control on Invalidate. It draws nothing itself (the native renderer is not
// here).
using System;
using System.Collections.Generic;

namespace MeldeRix.CNCSimVisualization
{
	public partial class SimulatorVisualizer : IDisposable
	{
		public SimulatorVisualizer(System.Windows.Forms.Control control)
		{
			OpenGLViewer = new SimulatorOpenGLViewer(control);
		}

		public SimulatorOpenGLViewer OpenGLViewer { get; private set; }

		public void Dispose()
		{
			OpenGLViewer.Dispose();
		}
	}

	/// <summary>The viewer of a SimulatorVisualizer.</summary>
	public class SimulatorOpenGLViewer : IDisposable
	{
		readonly System.Windows.Forms.Control control;
		readonly List<RenderableBase> renderables = new List<RenderableBase>();

		public SimulatorOpenGLViewer(System.Windows.Forms.Control control)
		{
			this.control = control;
			CoordinateAxes = new CoordinateAxes();
			BackgroundColorGradient = new ColorGradient();
			CameraModeMouseInteractor = new CameraModeMouseInteractor();
			CameraMovementKeyboardInteractor = new CameraMovementKeyboardInteractor();
		}

		public CoordinateAxes CoordinateAxes { get; private set; }

		public ColorGradient BackgroundColorGradient { get; set; }

		public CameraModeMouseInteractor CameraModeMouseInteractor { get; private set; }

		public CameraMovementKeyboardInteractor CameraMovementKeyboardInteractor { get; private set; }

		public CameraModes CameraMode { get; private set; }

		public IList<RenderableBase> Renderables { get { return renderables.AsReadOnly(); } }

		public void AddRenderable(RenderableBase renderable)
		{
			renderables.Add(renderable);
		}

		public void RemoveRenderable(RenderableBase renderable)
		{
			renderables.Remove(renderable);
		}

		public void SetCameraMode(CameraModes mode, bool animate)
		{
			CameraMode = mode;
		}

		/// <summary>The view onto the renderables: as wide and high as their visual box (1 x 1 when empty).</summary>
		public CameraView GetCameraView()
		{
			var box = new BoundingBoxf();
			foreach (var renderable in renderables)
			{
				BoundingBoxf visual = renderable.GetVisualBoundingBox();
				if (visual != null && visual.IsInitialized)
				{
					box.Add(visual.Min);
					box.Add(visual.Max);
				}
			}
			return box.IsInitialized ? new CameraView(Math.Max(box.DeltaX, 1f), Math.Max(box.DeltaY, 1f)) : new CameraView(1f, 1f);
		}

		public void Invalidate()
		{
			if (control != null && !control.IsDisposed)
				control.Invalidate();
		}

		public void Dispose()
		{
			renderables.Clear();
		}
	}
}
