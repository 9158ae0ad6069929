// Stand-in for MeldeRix.Graphics.OpenGLViewer of the kernel graphics library: a GL control that clears
// to a gradient, sets up an orthographic camera and a head light, draws an optional checkerboard and
// coordinate axes, and lets DrawCustom handlers draw the scene. Left drag turns the view (or does what
// the camera mode chose), right drag moves it, the wheel zooms.
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldeRix.Graphics.CameraAnimation;
using OpenTK;
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics
{
	public class OpenGLViewer : GLControl
	{
		public class DrawHandlerEventArgs : EventArgs
		{
			public DrawHandlerEventArgs(CameraView view)
			{
				View = view;
			}

			public CameraView View { get; private set; }
		}

		public delegate void DrawHandler(object sender, DrawHandlerEventArgs args);

		/// <summary>Raised on every frame with the scene's camera set up.</summary>
		public event DrawHandler DrawCustom;

		CameraView view = new CameraView(1, 1);
		CameraModeCommand.CameraModes leftButtonMode = CameraModeCommand.CameraModes.ROTATE;
		bool parentLoaded;
		bool cleanedUp;
		Size renderedSize;
		Point lastMouse;
		MouseButtons dragButton = MouseButtons.None;
		Timer animation;

		public OpenGLViewer()
		{
			ShowCheckerboard = true;
			ShowCoordinateSystem = true;
			ShowAxisValues = true;
			BackgroundTop = Color.FromArgb(210, 220, 235);
			BackgroundBottom = Color.FromArgb(120, 130, 150);
		}

		/// <summary>Nothing is drawn before the parent form has loaded.</summary>
		public bool ParentLoaded
		{
			get { return parentLoaded; }
			set
			{
				parentLoaded = value;
				Invalidate();
			}
		}

		public bool ShowCheckerboard { get; set; }
		public bool ShowCoordinateSystem { get; set; }

		/// <summary>Kept for callers; this stand-in draws no axis labels.</summary>
		public bool ShowAxisValues { get; set; }

		public Color BackgroundTop { get; set; }
		public Color BackgroundBottom { get; set; }

		/// <summary>The box the camera fits with ZOOM_TO_MODEL.</summary>
		public BoundingBoxf CompleteSceneBoundingBox { get; set; }

		public CameraView GetCameraView()
		{
			return view.Clone();
		}

		public void SetCameraMode(CameraModeCommand.CameraModes modes, bool animated)
		{
			if ((modes & CameraModeCommand.CameraModes.STOP) != 0)
				leftButtonMode = CameraModeCommand.CameraModes.ROTATE;
			var drag = modes & (CameraModeCommand.CameraModes.ROTATE | CameraModeCommand.CameraModes.PAN | CameraModeCommand.CameraModes.ZOOM);
			if (drag != CameraModeCommand.CameraModes.NONE)
				leftButtonMode = drag;
			ApplyCameraCommand(new CameraModeCommand(modes), animated);
		}

		/// <summary>Moves the camera to the view the command makes, at once or over a quarter second.</summary>
		public void ApplyCameraCommand(ICameraAnimatorCommand command, bool animated)
		{
			UpdateViewportSize();
			CameraView next = command.UpdateView(CompleteSceneBoundingBox, view);
			if (animation != null)
			{
				animation.Dispose();
				animation = null;
			}
			if (!animated || next == view)
			{
				view = next;
				Invalidate();
				return;
			}
			CameraView start = view.Clone();
			DateTime begin = DateTime.Now;
			animation = new Timer { Interval = 15 };
			animation.Tick += (s, e) =>
			{
				float t = Math.Min(1f, (float)(DateTime.Now - begin).TotalSeconds / 0.25f);
				var step = next.Clone();
				step.Target = start.Target + (next.Target - start.Target) * t;
				step.ViewHeight = start.ViewHeight + (next.ViewHeight - start.ViewHeight) * t;
				view = step;
				if (t >= 1f)
				{
					((Timer)s).Dispose();
					animation = null;
				}
				Invalidate();
			};
			animation.Start();
		}

		/// <summary>Stops drawing; after this the context may go before the control does.</summary>
		protected void Cleanup()
		{
			cleanedUp = true;
			if (animation != null)
			{
				animation.Dispose();
				animation = null;
			}
			DrawCustom = null;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			RenderFrame(true);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateViewportSize();
			Invalidate();
		}

		void UpdateViewportSize()
		{
			view.ViewportWidth = Math.Max(1, ClientSize.Width);
			view.ViewportHeight = Math.Max(1, ClientSize.Height);
		}

		/// <summary>Draws one frame; without swap the frame stays in the back buffer (used for picking).</summary>
		protected void RenderFrame(bool swap)
		{
			if (!parentLoaded || cleanedUp || Context == null || IsDisposed)
				return;
			MakeCurrent();
			UpdateViewportSize();
			TK.GL.Viewport(0, 0, view.ViewportWidth, view.ViewportHeight);
			TK.GL.ClearColor(BackgroundBottom);
			TK.GL.Clear(TK.ClearBufferMask.ColorBufferBit | TK.ClearBufferMask.DepthBufferBit);
			DrawBackground();

			TK.GL.MatrixMode(TK.MatrixMode.Projection);
			Matrix4 projection = view.ProjectionMatrix;
			TK.GL.LoadMatrix(ref projection);
			TK.GL.MatrixMode(TK.MatrixMode.Modelview);
			TK.GL.LoadIdentity();
			// A light at the viewer, fixed before the camera transform.
			TK.GL.Light(TK.LightName.Light0, TK.LightParameter.Position, new float[] { 0.3f, 0.4f, 1f, 0f });
			TK.GL.Light(TK.LightName.Light0, TK.LightParameter.Diffuse, new float[] { 0.8f, 0.8f, 0.8f, 1f });
			TK.GL.Light(TK.LightName.Light0, TK.LightParameter.Ambient, new float[] { 0.3f, 0.3f, 0.3f, 1f });
			Matrix4 modelView = view.ModelViewMatrix;
			TK.GL.LoadMatrix(ref modelView);
			TK.GL.Enable(TK.EnableCap.DepthTest);
			TK.GL.Enable(TK.EnableCap.Lighting);
			TK.GL.Enable(TK.EnableCap.Light0);
			TK.GL.Enable(TK.EnableCap.Normalize);

			if (ShowCheckerboard)
				DrawCheckerboard();
			if (ShowCoordinateSystem)
				DrawCoordinateSystem();
			var handler = DrawCustom;
			if (handler != null)
				handler(this, new DrawHandlerEventArgs(view.Clone()));
			TK.GL.Flush();
			if (swap)
			{
				SwapBuffers();
				// Mesa takes a window's new size at a buffer swap, so the first frame after a resize
				// may have used the old one: draw once more.
				if (ClientSize != renderedSize)
				{
					renderedSize = ClientSize;
					Invalidate();
				}
			}
		}

		void DrawBackground()
		{
			TK.GL.PushAttrib(TK.AttribMask.AllAttribBits);
			TK.GL.Disable(TK.EnableCap.DepthTest);
			TK.GL.Disable(TK.EnableCap.Lighting);
			TK.GL.MatrixMode(TK.MatrixMode.Projection);
			TK.GL.LoadIdentity();
			TK.GL.MatrixMode(TK.MatrixMode.Modelview);
			TK.GL.LoadIdentity();
			TK.GL.Begin(TK.PrimitiveType.Quads);
			TK.GL.Color3(BackgroundBottom);
			TK.GL.Vertex2(-1f, -1f);
			TK.GL.Vertex2(1f, -1f);
			TK.GL.Color3(BackgroundTop);
			TK.GL.Vertex2(1f, 1f);
			TK.GL.Vertex2(-1f, 1f);
			TK.GL.End();
			TK.GL.PopAttrib();
		}

		/// <summary>A ten by ten board in the XY plane under the scene.</summary>
		void DrawCheckerboard()
		{
			BoundingBoxf box = CompleteSceneBoundingBox;
			float size = box != null && box.IsInitialized ? Math.Max(box.Size.X, box.Size.Y) * 1.5f : 100f;
			Vectorf center = box != null && box.IsInitialized ? box.Center : new Vectorf();
			float z = box != null && box.IsInitialized ? box.Min.Z : 0f;
			float cell = size / 10f;
			TK.GL.PushAttrib(TK.AttribMask.AllAttribBits);
			TK.GL.Disable(TK.EnableCap.Lighting);
			TK.GL.Begin(TK.PrimitiveType.Quads);
			for (int i = 0; i < 10; ++i)
			{
				for (int j = 0; j < 10; ++j)
				{
					TK.GL.Color3((i + j) % 2 == 0 ? Color.FromArgb(200, 200, 200) : Color.FromArgb(150, 150, 150));
					float x = center.X - size / 2 + i * cell, y = center.Y - size / 2 + j * cell;
					TK.GL.Vertex3(x, y, z);
					TK.GL.Vertex3(x + cell, y, z);
					TK.GL.Vertex3(x + cell, y + cell, z);
					TK.GL.Vertex3(x, y + cell, z);
				}
			}
			TK.GL.End();
			TK.GL.PopAttrib();
		}

		/// <summary>X red, Y green, Z blue from the origin, a tenth of the view high.</summary>
		void DrawCoordinateSystem()
		{
			float length = view.ViewHeight / 10f;
			TK.GL.PushAttrib(TK.AttribMask.AllAttribBits);
			TK.GL.Disable(TK.EnableCap.Lighting);
			TK.GL.LineWidth(2f);
			TK.GL.Begin(TK.PrimitiveType.Lines);
			TK.GL.Color3(1f, 0f, 0f); TK.GL.Vertex3(0f, 0f, 0f); TK.GL.Vertex3(length, 0f, 0f);
			TK.GL.Color3(0f, 1f, 0f); TK.GL.Vertex3(0f, 0f, 0f); TK.GL.Vertex3(0f, length, 0f);
			TK.GL.Color3(0f, 0f, 1f); TK.GL.Vertex3(0f, 0f, 0f); TK.GL.Vertex3(0f, 0f, length);
			TK.GL.End();
			TK.GL.PopAttrib();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Middle)
				RenderFrame(false); // fresh depth for a pick in MouseClick
			else if (dragButton == MouseButtons.None)
				dragButton = e.Button;
			lastMouse = e.Location;
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == dragButton)
				dragButton = MouseButtons.None;
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			int dx = e.X - lastMouse.X, dy = e.Y - lastMouse.Y;
			lastMouse = e.Location;
			if (dragButton == MouseButtons.Left)
			{
				if (leftButtonMode == CameraModeCommand.CameraModes.PAN)
					Pan(dx, dy);
				else if (leftButtonMode == CameraModeCommand.CameraModes.ZOOM)
					Zoom(-dy * 4);
				else
					Rotate(dx, dy);
			}
			else if (dragButton == MouseButtons.Right)
				Pan(dx, dy);
			base.OnMouseMove(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			Zoom(e.Delta);
			base.OnMouseWheel(e);
		}

		void Rotate(int dx, int dy)
		{
			view.Yaw -= dx * 0.5f;
			view.Pitch = Math.Max(-89f, Math.Min(89f, view.Pitch + dy * 0.5f));
			Invalidate();
		}

		void Pan(int dx, int dy)
		{
			view.Target = view.Target - view.Right * (dx * view.UnitsPerPixel) + view.Up * (dy * view.UnitsPerPixel);
			Invalidate();
		}

		void Zoom(int delta)
		{
			view.ViewHeight *= (float)Math.Pow(1.1, -delta / 120.0);
			Invalidate();
		}
	}
}
