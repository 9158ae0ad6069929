/*
 * Abstract base for anything drawable in the scene. It stores the data provider and the rendering
 * interface passed in, and subclasses supply visibility, the centre point and Draw.
 * DrawCenterPoint marks the centre with a red point and restores GL state afterwards.
 */
using System.Runtime.CompilerServices;
using MeldeRix.Util;
using OpenTK.Graphics.OpenGL;

namespace MeldeRix
{
	public abstract class RenderableItem
	{
	    protected DataProvider dataProvider;

	    protected IRendering rendering;

	    public abstract ComponentVisibility GetVisibility();
	    
	    public abstract Vectorf GetCenterPoint();

	    public abstract void Draw(RenderingOptions renderingOptions);
	    
	    public RenderableItem(DataProvider dataProvider, IRendering rendering)
	    {
		    this.dataProvider = dataProvider;
		    this.rendering = rendering;
	    }
	    
	    private SimulationPosition m_simulationPosition;
		public SimulationPosition SimulationPosition {
		    get => m_simulationPosition;
		    set => m_simulationPosition = value;
	    }

		public virtual void BeforeDraw()
		{
		}

		public virtual void DrawCenterPoint()
		{
			var c = GetCenterPoint();
			// A null centre point draws nothing.
			if (c != null)
			{
				unsafe
				{
					// Pushes the attribute state before lighting and colour material are disabled
					// and the colour and point size are changed. PopAttrib restores it, so these
					// changes do not leak into later drawing.
					Module1.glPushAttrib(0x000FFFFFu);
					
					GL.Disable(EnableCap.ColorMaterial);
					GL.Disable(EnableCap.Lighting);
					
					GL.Color3(1f, 0f, 0f);
					// The point size is five times the line width scale; for example, a scale of
					// 1.5 gives a 7.5 point.
					GL.PointSize((float)dataProvider.Settings.Instance.RenderingSettings.LineWidthScale * 5f);
					GL.Begin(PrimitiveType.Points);
					GL.Vertex3(c.X, c.Y, c.Z);
					GL.End();
					
					GL.PopAttrib();
				}
			}
		}
	}
}
