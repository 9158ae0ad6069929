// Stand-in for OpenTK.GLControl (OpenTK.GLControl.dll is not served): a WinForms control that owns an
// OpenTK 2.0 GraphicsContext on its own window handle. Under Mono it uses the X11 window behind the
// control (display, screen and root window come from Mono's X11 driver); on Windows the control's HWND.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Platform;

namespace OpenTK
{
	public class GLControl : UserControl
	{
		IGraphicsContext context;
		IWindowInfo windowInfo;
		readonly GraphicsMode format;

		public GLControl()
			: this(GraphicsMode.Default)
		{
		}

		public GLControl(GraphicsMode mode)
		{
			format = mode ?? GraphicsMode.Default;
			SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			DoubleBuffered = false;
		}

		/// <summary>The control's context, created with its window handle.</summary>
		[Browsable(false)]
		public IGraphicsContext Context
		{
			get { return context; }
		}

		[Browsable(false)]
		public IWindowInfo WindowInfo
		{
			get { return windowInfo; }
		}

		[Browsable(false)]
		public GraphicsMode GraphicsMode
		{
			get { return context != null ? context.GraphicsMode : format; }
		}

		public bool VSync
		{
			get { return context != null && context.SwapInterval != 0; }
			set { if (context != null) context.SwapInterval = value ? 1 : 0; }
		}

		public void MakeCurrent()
		{
			if (context != null)
				context.MakeCurrent(windowInfo);
		}

		public void SwapBuffers()
		{
			if (context != null)
				context.SwapBuffers();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (DesignMode)
				return;
			Toolkit.Init();
			windowInfo = CreateWindowInfo();
			context = new GraphicsContext(format, windowInfo);
			context.MakeCurrent(windowInfo);
			((IGraphicsContextInternal)context).LoadAll();
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (context != null)
			{
				context.Dispose();
				context = null;
			}
			if (windowInfo != null)
			{
				windowInfo.Dispose();
				windowInfo = null;
			}
			base.OnHandleDestroyed(e);
		}

		protected override void OnResize(EventArgs e)
		{
			if (context != null)
				context.Update(windowInfo);
			base.OnResize(e);
		}

		IWindowInfo CreateWindowInfo()
		{
			if (Configuration.RunningOnWindows)
				return Utilities.CreateWindowsWindowInfo(Handle);
			// Mono's X11 driver keeps the display connection, screen and root window in static fields.
			Type xplatui = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
			if (xplatui == null)
				throw new PlatformNotSupportedException("No X11 driver in System.Windows.Forms.");
			IntPtr display = (IntPtr)StaticField(xplatui, "DisplayHandle");
			IntPtr rootWindow = (IntPtr)StaticField(xplatui, "RootWindow");
			int screen = (int)StaticField(xplatui, "ScreenNo");
			return Utilities.CreateX11WindowInfo(display, screen, Handle, rootWindow, IntPtr.Zero);
		}

		static object StaticField(Type type, string name)
		{
			FieldInfo field = type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
			if (field == null)
				throw new MissingFieldException(type.FullName, name);
			return field.GetValue(null);
		}
	}
}
