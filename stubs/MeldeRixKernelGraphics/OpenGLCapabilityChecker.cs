// Stand-in for MeldeRix.Graphics.OpenGL.OpenGLCapabilityChecker of the kernel graphics library: what
// the current OpenGL context can do. Without a current context nothing is available.
using System;
using OpenTK.Graphics;
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
	public static class OpenGLCapabilityChecker
	{
		/// <summary>Vertex buffer objects: OpenGL 1.5 or ARB_vertex_buffer_object.</summary>
		public static bool CanUseVBOs
		{
			get
			{
				if (GraphicsContext.CurrentContext == null)
					return false;
				Version version = GetVersion();
				return version >= new Version(1, 5) || HasExtension("GL_ARB_vertex_buffer_object");
			}
		}

		/// <summary>Display lists: any context that is not a core profile.</summary>
		public static bool CanUseDisplayLists
		{
			get
			{
				if (GraphicsContext.CurrentContext == null)
					return false;
				if (GetVersion() < new Version(3, 2))
					return true;
				int mask;
				TK.GL.GetInteger((TK.GetPName)0x9126 /* GL_CONTEXT_PROFILE_MASK */, out mask);
				return (mask & 1 /* core */) == 0;
			}
		}

		static Version GetVersion()
		{
			string text = TK.GL.GetString(TK.StringName.Version) ?? "";
			int end = 0;
			while (end < text.Length && (char.IsDigit(text[end]) || text[end] == '.'))
				++end;
			Version version;
			return Version.TryParse(text.Substring(0, end), out version) ? version : new Version(1, 0);
		}

		static bool HasExtension(string name)
		{
			string extensions = TK.GL.GetString(TK.StringName.Extensions) ?? "";
			return Array.IndexOf(extensions.Split(' '), name) >= 0;
		}
	}
}
