// Stand-in for the kernel graphics library's camera types: CameraView (an orthographic view onto a
// target point, turned by yaw and pitch about the Z-up axis), ICameraAnimatorCommand (turns one view
// into the next) and CameraModeCommand (the viewer's camera modes).
using System;
using System.Drawing;
using OpenTK;

namespace MeldeRix.Graphics.CameraAnimation
{
	public class CameraView
	{
		public CameraView(int viewportWidth, int viewportHeight)
		{
			ViewportWidth = Math.Max(1, viewportWidth);
			ViewportHeight = Math.Max(1, viewportHeight);
			Target = new Vectorf();
			Yaw = -60f;
			Pitch = 30f;
			ViewHeight = 100f;
			Depth = 1000f;
		}

		/// <summary>The point looked at, in the middle of the viewport.</summary>
		public Vectorf Target { get; set; }

		/// <summary>Turn about Z in degrees, 0 = looking along -X.</summary>
		public float Yaw { get; set; }

		/// <summary>Elevation in degrees, positive = looking down.</summary>
		public float Pitch { get; set; }

		/// <summary>Height of the visible part of the scene, in scene units.</summary>
		public float ViewHeight { get; set; }

		/// <summary>Scene depth kept in front of and behind the target.</summary>
		public float Depth { get; set; }

		public int ViewportWidth { get; set; }
		public int ViewportHeight { get; set; }

		public float Aspect
		{
			get { return (float)ViewportWidth / ViewportHeight; }
		}

		/// <summary>Scene units a pixel.</summary>
		public float UnitsPerPixel
		{
			get { return ViewHeight / ViewportHeight; }
		}

		/// <summary>Unit vector from the target towards the viewer.</summary>
		public Vectorf Backward
		{
			get
			{
				double yaw = Yaw * Math.PI / 180, pitch = Pitch * Math.PI / 180;
				return new Vectorf((float)(Math.Cos(pitch) * Math.Cos(yaw)), (float)(Math.Cos(pitch) * Math.Sin(yaw)), (float)Math.Sin(pitch));
			}
		}

		public Vectorf Right
		{
			get { return Vectorf.CrossProduct(-Backward, Vectorf.UnitZ).Normalized(); }
		}

		public Vectorf Up
		{
			get { return Vectorf.CrossProduct(Right, -Backward).Normalized(); }
		}

		public CameraView Clone()
		{
			return (CameraView)MemberwiseClone();
		}

		/// <summary>A view onto the middle of the box that shows all of it.</summary>
		public CameraView FitToScreen(BoundingBoxf bbox)
		{
			if (bbox == null || !bbox.IsInitialized)
				return this;
			var view = Clone();
			float diagonal = Math.Max(bbox.Diagonal, 1e-3f);
			view.Target = bbox.Center;
			view.ViewHeight = 1.1f * Math.Max(diagonal, diagonal / Aspect);
			view.Depth = 2f * diagonal;
			return view;
		}

		/// <summary>A view that fills the viewport with the given rectangle (in pixels) of this one.</summary>
		public CameraView ZoomToWindow(Rectangle rectangle)
		{
			if (rectangle.Width <= 0 || rectangle.Height <= 0)
				return this;
			var view = Clone();
			float dx = (rectangle.X + rectangle.Width / 2f - ViewportWidth / 2f) * UnitsPerPixel;
			float dy = (ViewportHeight / 2f - (rectangle.Y + rectangle.Height / 2f)) * UnitsPerPixel;
			view.Target = Target + Right * dx + Up * dy;
			view.ViewHeight = ViewHeight * Math.Max((float)rectangle.Height / ViewportHeight, (float)rectangle.Width / ViewportWidth);
			return view;
		}

		public Matrix4 ModelViewMatrix
		{
			get
			{
				Vector3 target = Target;
				return Matrix4.LookAt(target + (Vector3)Backward * Depth, target, (Vector3)Up);
			}
		}

		public Matrix4 ProjectionMatrix
		{
			get { return Matrix4.CreateOrthographic(ViewHeight * Aspect, ViewHeight, 0f, 2f * Depth); }
		}
	}

	public interface ICameraAnimatorCommand
	{
		CameraView UpdateView(BoundingBoxf bbox, CameraView view);
	}

	/// <summary>
	/// The viewer's camera modes. ROTATE, PAN and ZOOM choose what dragging with the left button does;
	/// ZOOM_TO_MODEL fits the whole scene; STOP ends a chosen mode, so the left button rotates again.
	/// </summary>
	public class CameraModeCommand : ICameraAnimatorCommand
	{
		[Flags]
		public enum CameraModes
		{
			NONE = 0,
			ROTATE = 1,
			PAN = 2,
			ZOOM = 4,
			ZOOM_TO_MODEL = 8,
			STOP = 16
		}

		public CameraModeCommand(CameraModes modes)
		{
			Modes = modes;
		}

		public CameraModes Modes { get; private set; }

		public CameraView UpdateView(BoundingBoxf bbox, CameraView view)
		{
			if ((Modes & CameraModes.ZOOM_TO_MODEL) != 0)
				return view.FitToScreen(bbox);
			return view;
		}
	}
}
