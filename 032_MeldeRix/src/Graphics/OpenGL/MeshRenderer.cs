/*
 * Draws a triangle mesh with OpenGL, optionally with black edge lines, and uploads its data lazily
 * on the first Render call. SetSource stores converted mesh data. Prepare then builds vertex
 * buffer objects or, when those are unavailable, compiled display lists, and drops the CPU-side
 * data once one path succeeds. Render draws the faces with the front colour and, unless two-sided
 * lighting is on, draws them again with clockwise winding and inverted normals in the back colour.
 * Replaced or disposed GL handles are not deleted here; they are queued with the ResourceManager
 * or in a static list that CleanUp, called from Render when no manager is set, empties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
    public class MeshRenderer : IDisposable
    {
        const int sizeOfFloat = sizeof(float);
        const int sizeOfUint = sizeof(uint);

        /// <summary>
        /// Each vertex record holds nine floats (normal, inverted normal, position), so STRIDE is 9
        /// * 4 = 36 bytes and the three byte offsets are 0, 12 and 24.
        /// </summary>
        const int STRIDE = (3 + 3 + 3) * sizeOfFloat;
        const int OFFSETNORMAL = 0;
        const int OFFSETINVERTEDNORMAL = (3) * sizeOfFloat;
        const int OFFSETVERTICES = (3 + 3) * sizeOfFloat;

        /// <summary>
        /// Set by SetSource and nulled by Prepare once GL objects exist, so the raw data is only
        /// readable between those two calls.
        /// </summary>
        RenderedMeshData meshData;
        /// <summary>
        /// The counts are cached apart from meshData because Render still needs them after Prepare
        /// has released meshData.
        /// </summary>
        int triangleIndexCount;
        int lineVertexCount;
        bool bufferCreated;

        /// <summary>
        /// Shared by all instances and locked on every access, because Clear can also run from the
        /// finalizer thread.
        /// </summary>
        static List<Resources> resourcesToCleanUp = new List<Resources>();

        Resources glResources = new Resources();
        /// <summary>
        /// GL names owned by one upload; -1 marks a handle that was never created, and only values
        /// &gt;= 0 are deleted or handed on.
        /// </summary>
        class Resources
        {
            public int VBOTriangleVertices = -1;
            public int VBOTriangleIndices = -1;
            public int VBOLineVertices = -1;

            public int DLIndexTriangles = -1;
            public int DLIndexTrianglesInverted = -1;
            public int DLIndexLines = -1;
            public Resources() { }
        };

        Color frontColor;

        Color backColor;
        /// <summary>
        /// RGBA arrays passed straight to GL.Color4; the colour setters fill indices 0 to 2 and
        /// AlphaChannel fills index 3 of both, so the Color's own alpha is not used.
        /// </summary>
        float[] meshFrontDiffuse = new float[4];
        float[] meshBackDiffuse = new float[4];
        float alphaChannel;

        public bool CanChangeState { get; set; }

        public TextureRenderer TextureRenderer { get; set; }

        public Color FrontColor
        {
            get { return frontColor; }
            set
            {
                if (value != frontColor)
                {
                    frontColor = value;
                    meshFrontDiffuse[0] = value.R / 255f;
                    meshFrontDiffuse[1] = value.G / 255f;
                    meshFrontDiffuse[2] = value.B / 255f;
                }
            }
        }

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                if (value != backColor)
                {
                    backColor = value;
                    meshBackDiffuse[0] = value.R / 255f;
                    meshBackDiffuse[1] = value.G / 255f;
                    meshBackDiffuse[2] = value.B / 255f;
                }
            }
        }

        public float AlphaChannel
        {
            get { return alphaChannel; }
            set
            {
                alphaChannel = value;
                meshFrontDiffuse[3] = meshBackDiffuse[3] = value;
            }
        }

        /// <summary>
        /// When true, faces are drawn once with culling off; when false, culling is on and the
        /// two-pass front/back drawing in Render is used.
        /// </summary>
        bool TwoSidedLighting { get; set; }

        public bool ShowEdges { get; set; }

        public GraphicsResourceManager ResourceManager { get; set; }
        #region Constructors / Destructor

        public MeshRenderer()
        {
            CanChangeState = true;
            FrontColor = Color.Green;
            BackColor = Color.Yellow;
            ShowEdges = false;
            AlphaChannel = 1.0f;
        }

        public MeshRenderer(RenderedMeshData meshData)
            : this()
        {
            SetSource(meshData);
        }

        public MeshRenderer(Meshf mesh)
            : this()
        {
            SetSource(mesh, true, 15.0f);
        }

        /// <summary>
        /// The finalizer makes no GL calls; through Dispose and Clear it only queues the handles
        /// for later deletion.
        /// </summary>
        ~MeshRenderer()
        {
            Dispose();
        }

        #endregion

        #region Functions

        /// <summary>
        /// After the handles are queued, a fresh Resources starts empty. Prepare had nulled
        /// meshData, so Render draws nothing after Clear until SetSource supplies new data.
        /// </summary>
        public void Clear()
        {
            if (bufferCreated)
            {
                if (ResourceManager == null)
                    lock (resourcesToCleanUp) resourcesToCleanUp.Add(glResources);
                else
                    ResourceManager.AddGraphicsResourceToCleanUp(GetOpenGLResources());
                glResources = new Resources();
                bufferCreated = false;
            }
        }

        public void Dispose()
        {
            Clear();
        }

        /// <summary>
        /// Releases any existing upload the same way Clear does, then stores the data. meshData
        /// must be non-null because its counts are read at once.
        /// </summary>
        public void SetSource(RenderedMeshData meshData)
        {
            if (bufferCreated)
            {
                if (ResourceManager == null)
                    lock (resourcesToCleanUp) resourcesToCleanUp.Add(glResources);
                else
                    ResourceManager.AddGraphicsResourceToCleanUp(GetOpenGLResources());
                glResources = new Resources();
                bufferCreated = false;
            }
            this.meshData = meshData;
            triangleIndexCount = this.meshData.TriangleIndices.Count;
            lineVertexCount = this.meshData.LineVertexCount;
        }

        public void SetSource(Meshf mesh, bool smoothMesh = true, float smoothingAngle = 15.0f)
        {
            SetSource(RenderedMeshConverter.Convert(mesh, smoothMesh, smoothingAngle));
        }

        /// <summary>
        /// Must run with the GL context current, since it issues the deletes. Each queued set has
        /// only its created handles (&gt;= 0) deleted, then the queue is emptied.
        /// </summary>
        public static void CleanUp()
        {
            lock (resourcesToCleanUp)
            if (resourcesToCleanUp.Count > 0)
            {
                resourcesToCleanUp.ForEach(r => 
                {
                    if (r.DLIndexLines >= 0)
                        GL.DeleteLists(r.DLIndexLines, 1);
                    if (r.DLIndexTriangles >= 0)
                        GL.DeleteLists(r.DLIndexTriangles, 1);
                    if (r.DLIndexTrianglesInverted >= 0)
                        GL.DeleteLists(r.DLIndexTrianglesInverted, 1);
                    if (r.VBOLineVertices >= 0)
                        GL.DeleteBuffer(r.VBOLineVertices);
                    if (r.VBOTriangleIndices >= 0)
                        GL.DeleteBuffer(r.VBOTriangleIndices);
                    if (r.VBOTriangleVertices >= 0)
                        GL.DeleteBuffer(r.VBOTriangleVertices);
                });
                resourcesToCleanUp.Clear();
            }
        }

        /// <summary>
        /// Collects only the handles that were created, so the manager never receives a -1.
        /// </summary>
        private OpenGLResources GetOpenGLResources()
        {
            OpenGLResources result = new OpenGLResources();
            if (glResources != null)
            {
                if (glResources.DLIndexLines >= 0)
                    result.DisplayListIDs.Add(glResources.DLIndexLines);
                if (glResources.DLIndexTriangles >= 0)
                    result.DisplayListIDs.Add(glResources.DLIndexTriangles);
                if (glResources.DLIndexTrianglesInverted >= 0)
                    result.DisplayListIDs.Add(glResources.DLIndexTrianglesInverted);

                if (glResources.VBOLineVertices >= 0)
                    result.VBOIDs.Add(glResources.VBOLineVertices);
                if (glResources.VBOTriangleIndices >= 0)
                    result.VBOIDs.Add(glResources.VBOTriangleIndices);
                if (glResources.VBOTriangleVertices >= 0)
                    result.VBOIDs.Add(glResources.VBOTriangleVertices);
            }
            return result;
        }

        /// <summary>
        /// Pending deletions go first, then a lazy Prepare. If neither VBOs nor display lists could
        /// be built, or there is no data, nothing is drawn.
        /// </summary>
        public void Render()
        {
            if (ResourceManager == null)
                CleanUp();
            if (!bufferCreated)
                Prepare();
            if (!bufferCreated)
                return;
            if (CanChangeState)
            {
                // All attributes are pushed so the culling, colour-material and polygon-offset
                // changes below are undone by the PopAttrib at the end.
                GL.PushAttrib(AttribMask.AllAttribBits);
                // With colour material on, each GL.Color4 call sets the ambient and diffuse
                // material of both faces.
                GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
                GL.Enable(EnableCap.ColorMaterial);
                if (!TwoSidedLighting)
                    GL.Enable(EnableCap.CullFace);
                else
                    GL.Disable(EnableCap.CullFace);
                if (TextureRenderer != null)
                    TextureRenderer.BeginTextures();
            }
            // Edges need state changes (polygon offset, colour), so they are only drawn when this
            // renderer may change state.
            bool drawEdgesAfterwards = ShowEdges && CanChangeState;
            if (drawEdgesAfterwards)
            {
                GL.Enable(EnableCap.PolygonOffsetFill);
                // Pushes filled triangles slightly back in depth so edge lines at the same
                // positions pass the depth test.
                GL.PolygonOffset(1.0f, 1.0f);
            }
            if (CanChangeState)
                GL.Color4(meshFrontDiffuse);
            // VBO path when the vertex buffer exists, otherwise the display-list path built by
            // Prepare.
            if (glResources.VBOTriangleVertices != -1)
            {
                GL.PushClientAttrib(ClientAttribMask.ClientVertexArrayBit);
                GL.EnableClientState(ArrayCap.VertexArray);
                GL.EnableClientState(ArrayCap.NormalArray);
                GL.DisableClientState(ArrayCap.ColorArray);

                GL.BindBuffer(BufferTarget.ArrayBuffer, glResources.VBOTriangleVertices);
                // Positions start 24 bytes into each 36-byte record; the offset is a byte offset
                // into the bound buffer.
                GL.VertexPointer(3, VertexPointerType.Float, STRIDE, OFFSETVERTICES);
                GL.BindBuffer(BufferTarget.ElementArrayBuffer, glResources.VBOTriangleIndices);
                // With back faces culled, the first pass draws triangles facing the viewer.
                // Switching the front face to clockwise then lets the second pass draw only the
                // triangles facing away, lit with the inverted normals at byte offset 12 and
                // coloured with the back colour.
                if (!TwoSidedLighting)
                {
                    GL.FrontFace(FrontFaceDirection.Ccw);
                    GL.NormalPointer(NormalPointerType.Float, STRIDE, OFFSETNORMAL);
                    GL.DrawElements(BeginMode.Triangles, triangleIndexCount, DrawElementsType.UnsignedInt, 0);
                    if (CanChangeState)
                        GL.Color4(meshBackDiffuse);
                    GL.FrontFace(FrontFaceDirection.Cw);
                    GL.NormalPointer(NormalPointerType.Float, STRIDE, OFFSETINVERTEDNORMAL);
                    GL.DrawElements(BeginMode.Triangles, triangleIndexCount, DrawElementsType.UnsignedInt, 0);
                    // Restores the default winding so later drawing is not affected.
                    GL.FrontFace(FrontFaceDirection.Ccw);
                }
                else
                {
                    GL.NormalPointer(NormalPointerType.Float, STRIDE, OFFSETNORMAL);
                    GL.DrawElements(BeginMode.Triangles, triangleIndexCount, DrawElementsType.UnsignedInt, 0);
                }
                // Unbinding keeps later client-side vertex arrays from being read as offsets into
                // these buffers.
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
                GL.BindBuffer(BufferTarget.ElementArrayBuffer, 0);

                GL.PopClientAttrib();
            }
            else
            {
                // DLIndexTriangles stays -1 when Prepare built VBOs or nothing at all.
                if (glResources.DLIndexTriangles != -1)
                {
                    if (!TwoSidedLighting)
                    {
                        GL.FrontFace(FrontFaceDirection.Ccw);
                        GL.CallList(glResources.DLIndexTriangles);
                        if (CanChangeState)
                            GL.Color4(meshBackDiffuse);
                        GL.FrontFace(FrontFaceDirection.Cw);
                        GL.CallList(glResources.DLIndexTrianglesInverted);
                        GL.FrontFace(FrontFaceDirection.Ccw);
                    }
                    else
                        GL.CallList(glResources.DLIndexTriangles);
                }
            }
            if (drawEdgesAfterwards)
            {
                GL.Disable(EnableCap.PolygonOffsetFill);
                // Edges are always black; the colour stays until PopAttrib.
                GL.Color3(0f, 0f, 0f);
                if (glResources.VBOLineVertices != -1)
                {
                    GL.PushClientAttrib(ClientAttribMask.ClientVertexArrayBit);
                    GL.EnableClientState(ArrayCap.VertexArray);
                    GL.DisableClientState(ArrayCap.NormalArray);
                    GL.DisableClientState(ArrayCap.ColorArray);
                    GL.BindBuffer(BufferTarget.ArrayBuffer, glResources.VBOLineVertices);
                    // Line vertices are tightly packed xyz floats, so stride 0 is used.
                    GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
                    // lineVertexCount counts vertices, not floats; Lines mode joins each
                    // consecutive pair into one separate segment.
                    GL.DrawArrays(BeginMode.Lines, 0, lineVertexCount);
                    GL.BindBuffer(BufferTarget.ArrayBuffer, 0);

                    GL.PopClientAttrib();
                }
                else
                {
                    if (glResources.DLIndexLines != -1)
                        GL.CallList(glResources.DLIndexLines);
                }
            }
            if (CanChangeState)
            {
                if (TextureRenderer != null)
                    TextureRenderer.EndTextures();
                GL.PopAttrib();
            }
        }

        /// <summary>
        /// Needs a current GL context. VBOs are tried first, and display lists are built only when
        /// no VBO upload happened. With neither capability, bufferCreated stays false and meshData
        /// is kept, so every Render tries again.
        /// </summary>
        public void Prepare()
        {
            if (meshData == null)
                return;
            GL.GlewInit();
            if (OpenGLCapabilityChecker.CanUseVBOs)
            {
                glResources.VBOTriangleVertices = GL.GenBuffer();
                GL.BindBuffer(BufferTarget.ArrayBuffer, glResources.VBOTriangleVertices);
                // Sizes are in bytes: 100 vertices give 900 floats, so 3600 bytes.
                GL.BufferData(BufferTarget.ArrayBuffer, meshData.TriangleVertices.Count * sizeOfFloat, meshData.TriangleVertices.InternalArray, BufferUsageHint.StaticDraw);
                // The index and line buffers are only created when there is data, leaving their
                // handles at -1 otherwise.
                if (triangleIndexCount > 0)
                {
                    glResources.VBOTriangleIndices = GL.GenBuffer();
                    GL.BindBuffer(BufferTarget.ElementArrayBuffer, glResources.VBOTriangleIndices);
                    GL.BufferData(BufferTarget.ElementArrayBuffer, meshData.TriangleIndices.Count * sizeOfUint, meshData.TriangleIndices.InternalArray, BufferUsageHint.StaticDraw);
                }
                if (lineVertexCount > 0)
                {
                    glResources.VBOLineVertices = GL.GenBuffer();
                    GL.BindBuffer(BufferTarget.ArrayBuffer, glResources.VBOLineVertices);
                    GL.BufferData(BufferTarget.ArrayBuffer, meshData.LineVertices.Count * sizeOfFloat, meshData.LineVertices.InternalArray, BufferUsageHint.StaticDraw);
                }
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
                GL.BindBuffer(BufferTarget.ElementArrayBuffer, 0);
                bufferCreated = true;
            }
            if (!bufferCreated && OpenGLCapabilityChecker.CanUseDisplayLists)
            {
                glResources.DLIndexTriangles = GL.GenLists(1);
                GL.NewList(glResources.DLIndexTriangles, ListMode.Compile);
                DrawMeshTriangles(false);
                GL.EndList();

                // A second list with negated normals serves the back-face pass in Render.
                glResources.DLIndexTrianglesInverted = GL.GenLists(1);
                GL.NewList(glResources.DLIndexTrianglesInverted, ListMode.Compile);
                DrawMeshTriangles(true);
                GL.EndList();

                if (lineVertexCount > 0)
                {
                    glResources.DLIndexLines = GL.GenLists(1);
                    GL.NewList(glResources.DLIndexLines, ListMode.Compile);
                    DrawMeshLines();
                    GL.EndList();
                }
                bufferCreated = true;
            }
            // CPU data is dropped only after a successful upload; the GL objects now hold the only
            // copy.
            if (bufferCreated)
                meshData = null;
        }

        /// <summary>
        /// Emits each triangle in immediate mode, and Prepare captures the calls in a display list.
        /// Normals come from the stored normal and are negated for the inverted list, rather than
        /// read from the inverted-normal slot.
        /// </summary>
        private void DrawMeshTriangles(bool invertNormals)
        {
            float normalSign = invertNormals ? -1.0f : 1.0f;
            GL.Begin(BeginMode.Triangles);
            // Leftover indices that do not fill a triangle are ignored; 10 indices give 3
            // triangles.
            int iStop = triangleIndexCount / 3;
            for (int i = 0; i < iStop; ++i)
            {
                int a = (int)meshData.TriangleIndices[3 * i];
                int b = (int)meshData.TriangleIndices[3 * i + 1];
                int c = (int)meshData.TriangleIndices[3 * i + 2];
                int oN = 0;     // offset normals
                int sN = 3 + 3 + 3; // stride normals
                // For vertex index a = 2 the normal is read at floats 18 to 20 (0 + 2 * 9), and
                // the position at floats 24 to 26 (6 + 2 * 9).
                float nax = normalSign * meshData.TriangleVertices[oN + a * sN];
                float nay = normalSign * meshData.TriangleVertices[oN + a * sN + 1];
                float naz = normalSign * meshData.TriangleVertices[oN + a * sN + 2];
                float nbx = normalSign * meshData.TriangleVertices[oN + b * sN];
                float nby = normalSign * meshData.TriangleVertices[oN + b * sN + 1];
                float nbz = normalSign * meshData.TriangleVertices[oN + b * sN + 2];
                float ncx = normalSign * meshData.TriangleVertices[oN + c * sN];
                float ncy = normalSign * meshData.TriangleVertices[oN + c * sN + 1];
                float ncz = normalSign * meshData.TriangleVertices[oN + c * sN + 2];

                int oV = 6;     // offset vertices
                int sV = 3 + 3 + 3; // stride vertices
                float vax = meshData.TriangleVertices[oV + a * sV];
                float vay = meshData.TriangleVertices[oV + a * sV + 1];
                float vaz = meshData.TriangleVertices[oV + a * sV + 2];
                float vbx = meshData.TriangleVertices[oV + b * sV];
                float vby = meshData.TriangleVertices[oV + b * sV + 1];
                float vbz = meshData.TriangleVertices[oV + b * sV + 2];
                float vcx = meshData.TriangleVertices[oV + c * sV];
                float vcy = meshData.TriangleVertices[oV + c * sV + 1];
                float vcz = meshData.TriangleVertices[oV + c * sV + 2];

                //Forming Triangle Faces
                GL.Normal3(nax, nay, naz);
                GL.Vertex3(vax, vay, vaz);
                GL.Normal3(nbx, nby, nbz);
                GL.Vertex3(vbx, vby, vbz);
                GL.Normal3(ncx, ncy, ncz);
                GL.Vertex3(vcx, vcy, vcz);
            }
            GL.End();
        }

        /// <summary>
        /// Reads consecutive xyz triplets, and Lines mode pairs every two vertices into a segment.
        /// </summary>
        private void DrawMeshLines()
        {
            GL.Begin(BeginMode.Lines);
            for (int i = 0; i < meshData.LineVertices.Count; i += 3)
            {
                float x = meshData.LineVertices[i];
                float y = meshData.LineVertices[i + 1];
                float z = meshData.LineVertices[i + 2];
                GL.Vertex3(x, y, z);
            }
            GL.End();
        }
        #endregion
    }
}
