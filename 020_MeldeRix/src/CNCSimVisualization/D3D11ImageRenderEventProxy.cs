/*
 * Lets this proxy's OnRender, which works with the native Direct3D window pointer, take the
 * D3D11Image's single render callback. A flag makes repeated register or unregister calls do
 * nothing.
 */
using Microsoft.Wpf.Interop.DirectX;

namespace MeldeRix.CNCSimVisualization
{
	partial class D3D11ImageRenderEventProxy
	{
		private D3D11Image m_d3dImage;
		unsafe private NativeD3DWindow* m_window;
		private bool m_eventsRegistered;

		unsafe public D3D11ImageRenderEventProxy(NativeD3DWindow* window, D3D11Image d3dImage)
		{
			m_d3dImage = d3dImage;
			m_window = window;
			m_eventsRegistered = false;
		}

		public void RegisterEvents()
		{
			if (!m_eventsRegistered)
			{
				m_eventsRegistered = true;
				m_d3dImage.OnRender = OnRender;
			}
		}

		public void UnregisterEvents()
		{
			if (m_eventsRegistered)
			{
				m_eventsRegistered = false;
				m_d3dImage.OnRender = null;
			}
		}
	}
}
