/*
 * Hosts native Direct3D rendering in a WPF D3DImage. It pairs a D3D9Ex device with a D3D10.1
 * device through two surface queues, each with producer and consumer ends, and hands each DXGI
 * surface to the client's RenderD2D callback for drawing. Callers set the D3DImage, the HWND and
 * the pixel size, then call RequestRenderD2D. A size change discards the surfaces and queues a
 * fresh render. Disposal with either flag tears down the surfaces, then D3D10, then D3D9.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Microsoft.Windows.Media
{
	/// <summary>
	/// A render target for rendering content via native Direct3D/DXGI code to a D3DImage.
	/// </summary>
    public partial class SurfaceQueueInteropHelper : IDisposable
    {
        private enum QueueRenderMode
        {
            None = 0,
            RenderDXGI = 1
        }

        private Action<IntPtr, bool> m_renderD2D;
        private D3DImage m_d3dImage;
        private MethodInfo m_D3DImageSetBackBufferFallback;

        private DependencyPropertyChangedEventHandler m_frontBufferAvailableChanged;

        private uint m_pixelWidth;
        private uint m_pixelHeight;

        unsafe private global::HWND__* m_hwnd;

        unsafe private IDirect3D9Ex* m_pD3D9;
        unsafe private IDirect3DDevice9Ex* m_pD3D9Device;
        
        unsafe private global::ID3D10Device1* m_D3D10Device;

        unsafe private ISurfaceQueue* m_ABQueue;
        unsafe private ISurfaceQueue* m_BAQueue;
        unsafe private ISurfaceConsumer* m_ABConsumer;
        unsafe private ISurfaceProducer* m_BAProducer;
        unsafe private ISurfaceConsumer* m_BAConsumer;
        unsafe private ISurfaceProducer* m_ABProducer;

        private bool m_isD3DInitialized;
        private bool m_areSurfacesInitialized;
        private bool m_shouldSkipRender;
        private bool m_D3DDeviceWasOccluded;

        /// <summary>
        /// Passes the surface pointer and isNewSurface flag through unchanged. With no callback
        /// set, the call does nothing.
        /// </summary>
        private void RenderToDXGI(IntPtr pdxgiSurface, [MarshalAs(UnmanagedType.U1)] bool isNewSurface)
        {
            if (m_renderD2D != null)
                m_renderD2D(pdxgiSurface, isNewSurface);
        }

        private void CleanupD3D()
        {
            // Surfaces are torn down only if they were set up, and always before either device is
            // released.
            if (m_areSurfacesInitialized)
                CleanupSurfaces();
            m_isD3DInitialized = false;
            CleanupD3D10();
            CleanupD3D9();
        }

        /// <summary>
        /// Allows clients to tell the class how to render D2D content.
        /// </summary>
        public Action<IntPtr, bool> RenderD2D
        {
			set { m_renderD2D = value; }
        }

        /// <summary>
        /// Gets or sets the D3DImage that will consume this SurfaceQueueInteropHelper
        /// </summary>
        unsafe public D3DImage D3DImage
		{
            get { return m_d3dImage; }
            set
            {
                var currentImage = m_d3dImage;
                // Assigning the current image again changes nothing.
                if (value != currentImage)
                {
                    if (currentImage != null)
                    {
                        // D3DImage requires Lock/Unlock around SetBackBuffer. Before switching,
                        // the old image gets a null surface as its back buffer, so it stops
                        // referencing the shared surface.
                        IntPtr intPtr = (IntPtr)(void*)null;
                        m_d3dImage.Lock();
                        m_d3dImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, intPtr);
                        m_d3dImage.Unlock();
                    }
                    m_d3dImage = value;
                }
            }
        }

        public uint PixelWidth
        {
            get { return m_pixelWidth; }
        }

        public uint PixelHeight
        {
            get { return m_pixelHeight; }
        }

        public void SetPixelSize(uint pixelWidth, uint pixelHeight)
        {
            // Only a real change rebuilds. Going from 800x600 to 800x600 does nothing. Going from
            // 800x600 to 1024x768 discards the surfaces and queues a DXGI render at the new size.
            if (m_pixelWidth != pixelWidth ||
                m_pixelHeight != pixelHeight)
            {
                m_pixelWidth = pixelWidth;
                m_pixelHeight = pixelHeight;
                CleanupSurfaces();
                this.QueueHelper(QueueRenderMode.RenderDXGI);
            }
        }

        unsafe public IntPtr HWND
        {
            set
            {
                m_hwnd = (global::HWND__*)(void*)value;
            }
            get
            {
                return ((IntPtr)(void*)m_hwnd);
            }
        }

        public void RequestRenderD2D()
        {
            QueueHelper(QueueRenderMode.RenderDXGI);
        }

        public SurfaceQueueInteropHelper()
        {
            // Looks up the SetBackBuffer overload that takes an extra bool, the software-fallback
            // variant. D3DResourceType.IDirect3DSurface9.GetType() is simply
            // typeof(D3DResourceType). If the overload is absent, the field stays null and only a
            // trace line is written.
            MethodInfo method = typeof(D3DImage).GetMethod("SetBackBuffer", new Type[]
			{
				D3DResourceType.IDirect3DSurface9.GetType(),
				typeof(IntPtr),
				typeof(bool)
			});
            m_D3DImageSetBackBufferFallback = method;
            if (method == null)
            {
                Trace.WriteLine("Software renderer fall back is not available!");
            }
        }

        private void OnFinalize()
        {
            CleanupD3D();
        }

        private void OnDispose()
        {
            this.CleanupD3D();
        }

        [HandleProcessCorruptedStateExceptions]
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run CleanupD3D, so devices and surfaces are released whichever flag is
            // passed.
            if (disposing)
            {
                this.OnDispose();
            }
            else
            {
                this.OnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
