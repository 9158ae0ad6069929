/*
 * Holds a triangle mesh to render, with its smoothing angle, front colour, alpha and edge flags.
 * It also keeps CPU-side float and index lists, plus the OpenGL display list and buffer object ids
 * and counts that go with them. Giving Mesh or SmoothAngle a different value calls
 * InvalidatePreprocessedObject, and an equal value skips that call. Init sets the starting state.
 * Dispose(true) frees managed data first and then native data, while Dispose(false) releases only
 * native resources.
 */
using MeldeRix.Graphics;
using MeldeRix.Graphics.OpenGL;
using MeldeRix.Util;
using OpenTK.Graphics.OpenGL;
using std;
using misc;
using cadcam;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VerifierUtil;

namespace MeldeRix
{
    public partial class MeshRenderer : MeldeRix.Graphics.Renderer, System.IDisposable {

		/// <summary>
		/// Backs UnsafeMeshMode; its setter only stores the value and never calls
		/// InvalidatePreprocessedObject.
		/// </summary>
		private bool m_unsafeMeshMode;
		
		private bool m_showEdges;
		
		public Meshf Mesh {
			get 
			{
				return mesh;
			}
			set 
			{
			    // Reassigning the mesh already held skips InvalidatePreprocessedObject; only a
			    // different value replaces the field and invalidates.
			    if (mesh != value)
			    {
					mesh = value;
					InvalidatePreprocessedObject();
			    }
			}
    	}
		
		public Color MeshFrontColor 
		{
			get 
			{
				return meshFrontColor;
			}
		}

		public float AlphaChannel
		{
			get
			{
				return alphaChannel;
			}
		}

		public float SmoothAngle {
			get {
				return m_meshSmoothAngle;
			}
			set {
				// This is an exact float comparison: setting 20f when the angle is already 20f
				// changes nothing and invalidates nothing.
				if (m_meshSmoothAngle != value) {
					m_meshSmoothAngle = value;
					InvalidatePreprocessedObject();
				}
			}
		}
		
		public bool UnsafeMeshMode 
		{
			// U1 marshals the bool as a single byte in both directions.
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get 
			{
				return m_unsafeMeshMode;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set 
			{
				m_unsafeMeshMode = value;
			}
		}
		
		public bool ShowEdges {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get 
			{
				return m_showEdges;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set 
			{
				m_showEdges = value;
			}
		}
		
		
		private Meshf mesh;
		
		/// <summary>
		/// Readonly handle to the native mesh; Dispose(true) disposes it last, after base.Dispose.
		/// </summary>
		private readonly NativeMeshHandle m_nativeMesh;
		
		private float m_meshSmoothAngle;
		
		private bool m_useSafeMeshMode;
		
		unsafe private cadcam.TriangleMesh* m_pMeshVNorm;
		
		private List<float> m_triangleData;
		
		private List<float> m_triangleNormals;
		
		private List<float> m_triangleNormalsInverted;
		
		private List<float> m_triangleVertices;
		
		private List<uint> m_triangleIndizes;
		
		private List<float> m_lineVertices;
		
		private int vbo_lineVertexCount;

		private int vbo_triangleVertexCount;

		private int vbo_triangleIndexCount;

		private int vbo_triangleNormalStride;

		private int vbo_triangleNormalOffset;

		private int vbo_triangleNormalInvertedStride;

		private int vbo_triangleNormalInvertedOffset;

		private int vbo_triangleVerticesStride;
		
		private int vbo_triangleVerticesOffset;

		private Color meshFrontColor;

		private float alphaChannel;

		unsafe private float* meshFrontDiffuse;
		
		private int gl_ListIndexTriangles;
		
		private int gl_ListIndexTrianglesInverted;
		
		private int gl_ListIndexLines;
		
		private int gl_VboTriangleData;
		
		private int gl_VboTriangleNormalsInverted;
		
		private int gl_VboTriangleNormals;
		
		private int gl_VboTriangleVertices;
		
		private int gl_VboTriangleIndizes;
		
		private int gl_VboLineVertices;
		
		/// <summary>
		/// Sets the defaults: a blue front colour, alpha 1, smooth angle 20 and a null
		/// vertex-normal mesh pointer. The angle is written straight to the field, so no
		/// invalidation happens here.
		/// </summary>
		unsafe private void Init() {
            meshFrontDiffuse = (float*)(Module1.aine(16uL));
			Color blue = Color.Blue;
			meshFrontColor = blue;
			alphaChannel = 1f;
            m_pMeshVNorm = null;
			m_meshSmoothAngle = 20f;
			ShowEdges = false;
			// Display list ids start at 0, while buffer object ids start at -1.
			gl_ListIndexTriangles = 0;
			gl_ListIndexTrianglesInverted = 0;
			gl_ListIndexLines = 0;
			gl_VboTriangleData = -1;
			gl_VboTriangleNormals = -1;
			gl_VboTriangleNormalsInverted = -1;
			gl_VboTriangleVertices = -1;
			gl_VboTriangleIndizes = -1;
			gl_VboLineVertices = -1;
		}
		
		/// <summary>
		/// Each of the six CPU-side lists is disposed when it implements IDisposable and then set
		/// to null. Native resources are released only after all six are cleared.
		/// </summary>
		private void ReleaseResources() 
		{
			IDisposable d = (m_triangleData as IDisposable);
			if (d != null) {
				d.Dispose();
			}
			m_triangleData = null;
			IDisposable d2 = (m_triangleNormals as IDisposable);
			if (d2 != null) {
				d2.Dispose();
			}
			m_triangleNormals = null;
			IDisposable d3 = (m_triangleNormalsInverted as IDisposable);
			if (d3 != null) {
				d3.Dispose();
			}
			m_triangleNormalsInverted = null;
			IDisposable d4 = (m_triangleVertices as IDisposable);
			if (d4 != null) {
				d4.Dispose();
			}
			m_triangleVertices = null;
			IDisposable d5 = (m_triangleIndizes as IDisposable);
			if (d5 != null) {
				d5.Dispose();
			}
			m_triangleIndizes = null;
			IDisposable d6 = (m_lineVertices as IDisposable);
			if (d6 != null) {
				d6.Dispose();
			}
			m_lineVertices = null;
			ReleaseNativeResources();
		}
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // On the managed path the lists go first, then base.Dispose, then the native mesh
            // handle. Each later step sits in a finally, so it still runs if an earlier one
            // throws.
            if (disposing) {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose();
                    }
                    finally
                    {
                        m_nativeMesh.Dispose();
                    }
                }
                return;
            }
            // The finalizer path touches only native resources and leaves the managed lists and
            // m_nativeMesh alone.
            ReleaseNativeResources();
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization so that Dispose(false) does not run after this explicit
            // disposal.
            GC.SuppressFinalize(this);
        }
    }
}
