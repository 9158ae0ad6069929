/*
 * Draws the 3D view of one selected tree item through the library's OpenGL wrapper. LoadResources
 * reads the marker meshes from embedded STL data into static fields, and it must run before
 * Instance is first read, because the private constructor hands those meshes to its renderers.
 * SetData clears the previous item, dispatches on the item's runtime type to load a stock, adapter
 * or fixture, records one render item per docking frame and caches a bounding box that
 * GetBoundingBox returns. Draw then renders the axis markers, the docking frame markers, the part
 * and the stock in that order, scaling the markers by the camera's virtual width.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Runtime.CompilerServices;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.Model.Geometry;
using JobSetupUI.Model;

using MeldeRix.Graphics.OpenGL;
using MeldeRix;
using System.Windows.Media.Media3D;

namespace JobSetupUI.View.Visualization
{
    /// <summary>
    /// Singleton that draws one tree item: stockRenderer holds the stock, adapter or fixture mesh,
    /// partRenderer holds the finished part, and each docking frame gets an axis marker.
    /// </summary>
    class TreeItemMeshRenderer : TreeItemRenderer
    {
        /// <summary>
        /// Axis marker pieces, one mesh per colour, kept static so LoadResources loads them once
        /// for the shared renderer.
        /// </summary>
        static private MeldeRix.Meshf GnomonMeshOrigin;
        static private MeldeRix.Meshf GnomonMeshX;
        static private MeldeRix.Meshf GnomonMeshY;
        static private MeldeRix.Meshf GnomonMeshZ;

        /// <summary>
        /// Plug and socket marker meshes, also copied in SetDockingFrames to measure each frame's
        /// extent.
        /// </summary>
        static private MeldeRix.Meshf PlugMesh;
        static private MeldeRix.Meshf SocketMesh;

        static private TreeItemMeshRenderer instance = null;
        static public TreeItemMeshRenderer Instance { get { return instance ?? (instance = new TreeItemMeshRenderer()); } }

        /// <summary>
        /// Each resource is written to a temporary file, read with ReadSTLf in inches, and the file
        /// deleted afterwards, because ReadSTLf is called with a file path.
        /// </summary>
        static public void LoadResources()
        {
            string gnomonPath = Path.GetTempFileName();
            File.WriteAllBytes(gnomonPath, Properties.Resources.Gnomon_Origin);
            GnomonMeshOrigin = MeldeRix.MeshHelper.ReadSTLf(gnomonPath, MeldeRix.Unit.Inch);
            File.Delete(gnomonPath);

            gnomonPath = Path.GetTempFileName();
            File.WriteAllBytes(gnomonPath, Properties.Resources.Gnomon_X);
            GnomonMeshX = MeldeRix.MeshHelper.ReadSTLf(gnomonPath, MeldeRix.Unit.Inch);
            File.Delete(gnomonPath);

            gnomonPath = Path.GetTempFileName();
            File.WriteAllBytes(gnomonPath, Properties.Resources.Gnomon_Y);
            GnomonMeshY = MeldeRix.MeshHelper.ReadSTLf(gnomonPath, MeldeRix.Unit.Inch);
            File.Delete(gnomonPath);

            gnomonPath = Path.GetTempFileName();
            File.WriteAllBytes(gnomonPath, Properties.Resources.Gnomon_Z);
            GnomonMeshZ = MeldeRix.MeshHelper.ReadSTLf(gnomonPath, MeldeRix.Unit.Inch);
            File.Delete(gnomonPath);


            string dockingFramePath = Path.GetTempFileName();
            File.WriteAllBytes(dockingFramePath, Properties.Resources.Plug);
            PlugMesh =  MeldeRix.MeshHelper.ReadSTLf(dockingFramePath, MeldeRix.Unit.Inch);
            File.Delete(dockingFramePath);

            dockingFramePath = Path.GetTempFileName();
            File.WriteAllBytes(dockingFramePath, Properties.Resources.Socket);
            SocketMesh = MeldeRix.MeshHelper.ReadSTLf(dockingFramePath, MeldeRix.Unit.Inch);
            File.Delete(dockingFramePath);
        }

        /// <summary>
        /// All eight renderers share resourceManager, set in the constructor; stock and part
        /// sources change with each SetData, while the six marker renderers keep the meshes given
        /// once in the constructor.
        /// </summary>
        MeshRenderer stockRenderer = new MeshRenderer();
        MeshRenderer partRenderer = new MeshRenderer();
        MeshRenderer gnomonRendererOrigin = new MeshRenderer();
        MeshRenderer gnomonRendererX = new MeshRenderer();
        MeshRenderer gnomonRendererY = new MeshRenderer();
        MeshRenderer gnomonRendererZ = new MeshRenderer();
        MeshRenderer plugRenderer = new MeshRenderer();
        MeshRenderer socketRenderer = new MeshRenderer();

        CustomResourceManager resourceManager = new CustomResourceManager();
        /// <summary>
        /// Filled by SetDockingFrames during SetData and walked twice per Draw, once for axis
        /// markers and once for plug or socket markers.
        /// </summary>
        List<DockingFrameRenderItem> dockingFrameItems = new List<DockingFrameRenderItem>();

        /// <summary>
        /// Divisor of the camera's virtual width for plug and socket markers; with a virtual width
        /// of 400 they are scaled by 2.
        /// </summary>
        private const float DockingFrameScale = 200.0f;

        TreeItemMeshRenderer()
        {
            stockRenderer.ResourceManager = resourceManager;
            partRenderer.ResourceManager = resourceManager;
            gnomonRendererOrigin.ResourceManager = resourceManager;
            gnomonRendererX.ResourceManager = resourceManager;
            gnomonRendererY.ResourceManager = resourceManager;
            gnomonRendererZ.ResourceManager = resourceManager;
            plugRenderer.ResourceManager = resourceManager;
            socketRenderer.ResourceManager = resourceManager;


            // Front and back faces get the same colour so each marker looks the same from either
            // side.
            gnomonRendererOrigin.BackColor = gnomonRendererOrigin.FrontColor = System.Drawing.Color.FromArgb(128, 128, 128);
            gnomonRendererX.BackColor = gnomonRendererX.FrontColor = System.Drawing.Color.FromArgb(255, 0, 0);
            gnomonRendererY.BackColor = gnomonRendererY.FrontColor = System.Drawing.Color.FromArgb(0, 255, 0);
            gnomonRendererZ.BackColor = gnomonRendererZ.FrontColor = System.Drawing.Color.FromArgb(0, 0, 255);
            plugRenderer.BackColor = plugRenderer.FrontColor = System.Drawing.Color.FromArgb(110, 110, 110);
            socketRenderer.BackColor = socketRenderer.FrontColor = System.Drawing.Color.FromArgb(170, 170, 170);

            gnomonRendererOrigin.SetSource(GnomonMeshOrigin, true, 15);
            gnomonRendererX.SetSource(GnomonMeshX, true, 15);
            gnomonRendererY.SetSource(GnomonMeshY, true, 15);
            gnomonRendererZ.SetSource(GnomonMeshZ, true, 15);
            plugRenderer.SetSource(PlugMesh, true, 15);
            socketRenderer.SetSource(SocketMesh, true, 15);

            // Plug and socket markers are partly transparent, so geometry behind them shows
            // through the blending that Draw enables.
            plugRenderer.AlphaChannel = 0.7f;
            socketRenderer.AlphaChannel = 0.7f;
        }

        /// <summary>
        /// Locks on stockRenderer like SetData, so a draw never runs while that mesh is being
        /// cleared. PushAttrib/PopAttrib keep the blend and offset changes out of later drawing.
        /// </summary>
        public override void Draw(MeldeRix.CNCSimVisualization.CameraView cameraView)
        {
            lock (stockRenderer)
            {
                GL.PushAttrib(BitField.GL_ALL_ATTRIB_BITS);
                GL.Enable(GLEnum.GL_BLEND);
                // Source colour is added unscaled and the destination is scaled by one minus the
                // source alpha.
                GL.BlendFunc(GLEnum.GL_ONE, GLEnum.GL_ONE_MINUS_SRC_ALPHA);
                GL.Enable(GLEnum.GL_POLYGON_OFFSET_FILL);
                // Positive offsets push fragments farther in depth: axis markers use 1, docking
                // frames 2, the part 3, and the stock none, so under the usual less-than depth
                // test coinciding surfaces resolve in favour of the stock, then the axis markers,
                // then the frames.
                GL.PolygonOffset(1.0f, 1.0f);

                DrawGnomonsForDockingFrames(cameraView);

                GL.PolygonOffset(2.0f, 1.0f);
                DrawDockingFrames(cameraView);
                GL.PolygonOffset(3.0f, 1.0f);

                // The part goes first so the translucent stock, drawn last, is blended over it.
                partRenderer.Render();
                GL.Disable(GLEnum.GL_POLYGON_OFFSET_FILL);
                stockRenderer.Render();

                GL.Enable(GLEnum.GL_POLYGON_OFFSET_FILL);
                GL.PopAttrib();
            }
        }

        /// <summary>
        /// Draws one plug or socket marker at each docking frame, placed by the frame's stored
        /// matrix inside its own push and pop.
        /// </summary>
        void DrawDockingFrames(MeldeRix.CNCSimVisualization.CameraView cameraView)
        {
            //DockingFrame 渲染
            foreach (var dockingFrame in dockingFrameItems)
            {
                GL.PushMatrix();
                GL.MultMatrix(dockingFrame.Matrix);
                // Marker size follows the camera's virtual width rather than the size of the
                // model.
                float scale = cameraView.GetVirtualWidth() / DockingFrameScale;
                // Scaling also scales normals; GL_NORMALIZE rescales them to unit length so
                // lighting is unaffected.
                GL.Enable(GLEnum.GL_NORMALIZE);
                GL.Scale(scale, scale, scale);
                if (dockingFrame.IsPlug)
                {
                    plugRenderer.Render();
                }
                else
                {
                    socketRenderer.Render();
                }
                GL.PopMatrix();
            }
        }


        /// <summary>
        /// Axis markers use a larger divisor than docking frames, so at a virtual width of 400 they
        /// are scaled by 0.4 against the frames' 2.
        /// </summary>
        private const float GnomonScale = 1000.0f;

        /// <summary>
        /// Draws the four axis marker pieces at every docking frame; each frame's transform is
        /// popped before the next, so transforms never accumulate.
        /// </summary>
        void DrawGnomonsForDockingFrames(MeldeRix.CNCSimVisualization.CameraView cameraView)
        {
            foreach (var dockingFrame in dockingFrameItems)
            {
                GL.PushMatrix();
                GL.MultMatrix(dockingFrame.Matrix);
                float scale = cameraView.GetVirtualWidth() / GnomonScale;
                GL.Enable(GLEnum.GL_NORMALIZE);
                GL.Scale(scale, scale, scale);
                gnomonRendererOrigin.Render();
                gnomonRendererX.Render();
                gnomonRendererY.Render();
                gnomonRendererZ.Render();
                GL.PopMatrix();
            }
        }

        /// <summary>
        /// Per-frame draw data: the transposed float matrix passed to GL.MultMatrix and which of
        /// the two marker meshes to draw.
        /// </summary>
        private class DockingFrameRenderItem
        {
            public MeldeRix.TransformationMatrix Matrix { get; set; }
            public bool IsPlug { get; set; }
        }

        /// <summary>
        /// Cached by SetData and returned by GetBoundingBox; it keeps its default value until
        /// SetData first runs.
        /// </summary>
        BoundingBoxf boundingBox;

        /// <summary>
        /// Clears both mesh renderers under their locks and empties the frame list before loading
        /// the new item; the dynamic cast defers overload choice to run time, so TreeItemStock,
        /// TreeItemAdapter and TreeItemFixture reach their own overloads and any other type reaches
        /// the TreeItemBase overload, which throws.
        /// </summary>
        public override void SetData(TreeItemBase treeItem)
        {
            lock (stockRenderer)
            {
                stockRenderer.Clear();
            }

            lock (partRenderer)
            {
                partRenderer.Clear();
            }

            dockingFrameItems.Clear();

            boundingBox = SetStockData((dynamic)treeItem);
            // An unbounded result is replaced by the base renderer's box.
            if (float.IsInfinity(boundingBox.MaxExtent))
            {
                boundingBox = base.GetBoundingBox();
            }
        }

        /// <summary>
        /// Shared by the typed overloads after mesh conversion: loads the mesh into stockRenderer
        /// at the default alpha and returns the mesh's own box.
        /// </summary>
        private BoundingBoxf SetStockData(MeldeRix.Meshf mesh)
        {
            stockRenderer.AlphaChannel = 0.85f;
            stockRenderer.SetSource(mesh, true, 15);
            return mesh.BoundingBox;
        }

        /// <summary>
        /// Returns the part mesh's box, which the stock overload tests to decide whether a part is
        /// present.
        /// </summary>
        private BoundingBoxf SetPartData(MeldeRix.Meshf mesh)
        {
            // A null part clears partRenderer and adds a default box.
            if (mesh != null)
            {
                stockRenderer.AlphaChannel = 0.85f;
                partRenderer.SetSource(mesh, true, 15);
                return mesh.BoundingBox;
            }
            partRenderer.Clear();
            return new BoundingBoxf();
        }

        /// <summary>
        /// Adds a render item per frame and returns the union of the boxes of marker copies moved
        /// into each frame; these use the unscaled marker mesh, not the view-scaled size Draw uses,
        /// and an empty list returns a new BoundingBoxf.
        /// </summary>
        private BoundingBoxf SetDockingFrames(IEnumerable<DockingFrame> dockingFrames, bool isPlug)
        {
            var boundingBox = new BoundingBoxf();
            foreach (var item in dockingFrames)
            {
                // The frame's double-precision matrix is narrowed to floats for both the mesh
                // transform and OpenGL.
                var transform = Convert(item.Transformation.GetMatrix());

                DockingFrameRenderItem dfrItem;

                if (isPlug)
                {
                    // A copy is transformed so the shared static mesh stays in its own
                    // coordinates.
                    var tMeshPlug = new MeldeRix.Meshf(PlugMesh);
                    tMeshPlug.Transform(transform);
                    boundingBox = BoundingBoxf.ComputeOverall(new[] { boundingBox, tMeshPlug.BoundingBox });
                }
                else
                {

                    var tMeshSocket = new MeldeRix.Meshf(SocketMesh);
                    tMeshSocket.Transform(transform);
                    boundingBox = BoundingBoxf.ComputeOverall(new[] { boundingBox, tMeshSocket.BoundingBox });
                }

                // Transposed only after the box is computed, since Transform used the untransposed
                // matrix while the stored copy is read only by GL.MultMatrix in Draw.
                transform.Transpose();
                dfrItem = new DockingFrameRenderItem() { Matrix = transform, IsPlug = isPlug };
                dockingFrameItems.Add(dfrItem);
            }
            return boundingBox;
        }

        /// <summary>
        /// Plugs are gathered only when the stock has a mesh; with no mesh the base box is returned
        /// and no docking frames are added.
        /// </summary>
        private BoundingBoxf SetStockData(TreeItemStock stock)
        {
            //定义件和毛坯调色板
            //设置定义件和毛坯，得到boundingbox

            var gBase = stock.Geometry;
            if (gBase?.getMesh() != null)
            {
                var tMesh = MeldeRix.MeshHelper.Convert(gBase.getMesh());

                var tBoundingBox = SetStockData(tMesh);

                var tMeshArea = stock.PartGeometry?.getMesh();
                // A missing part mesh passes null, so SetPartData clears partRenderer.
                var tboundBoxPart = SetPartData(tMeshArea != null ? MeldeRix.MeshHelper.Convert(tMeshArea) : null);

                stockRenderer.BackColor = stockRenderer.FrontColor = stock.StockColor;
                partRenderer.BackColor = partRenderer.FrontColor = stock.PartColor;
                // A box counts as real only when its extent is nonzero and finite.
                bool hasGeometry = tBoundingBox.MaxExtent != 0 && !float.IsInfinity(tBoundingBox.MaxExtent);
                bool hasPart =  tboundBoxPart.MaxExtent != 0 && !float.IsInfinity(tboundBoxPart.MaxExtent);

                var plugBoundingBox = SetDockingFrames(stock.Plugs, true);

                // With both stock and part present the stock alpha drops from 0.85 to 0.7; the
                // plug box joins whichever union is returned here.
                if(hasGeometry && hasPart)
                {
                    stockRenderer.AlphaChannel = 0.7f;
                    return BoundingBoxf.ComputeOverall(new[] { tBoundingBox, tboundBoxPart, plugBoundingBox });
                }
                else if(hasGeometry)
                {
                    return BoundingBoxf.ComputeOverall(new[] { tBoundingBox, plugBoundingBox });
                }
                else if (hasPart)
                {
                    return BoundingBoxf.ComputeOverall(new[] { tboundBoxPart, plugBoundingBox });
                }

            }
           // Reached with no stock mesh, or when neither stock nor part box is real; in the second
           // case the plug markers are still drawn but not counted in the box.
           return base.GetBoundingBox();
        }

        /// <summary>
        /// Unlike the stock overload, docking frames are collected before the geometry check, so
        /// plugs and sockets are drawn and boxed even without a mesh.
        /// </summary>
        private BoundingBoxf SetStockData(TreeItemAdapter adapter)
        {
            var plugBoundingBox = SetDockingFrames(adapter.Plugs, true);
            var socketBoundingBox = SetDockingFrames(adapter.Sockets, false);

            var gBase = adapter.Geometry;
            if (gBase != null && gBase.getMesh() != null)
            {
                var tMesh = MeldeRix.MeshHelper.Convert(gBase.getMesh());
                var tBoundingBox = SetStockData(tMesh);
                stockRenderer.BackColor = stockRenderer.FrontColor = adapter.Color;
                return BoundingBoxf.ComputeOverall(new[] { tBoundingBox, plugBoundingBox, socketBoundingBox });
            }
            // With no mesh, the base box stands in for the geometry in the union.
            return BoundingBoxf.ComputeOverall(new[] { base.GetBoundingBox(), plugBoundingBox, socketBoundingBox });
        }

        /// <summary>
        /// Same steps as the adapter overload, using the fixture's plugs, sockets, geometry and
        /// colour.
        /// </summary>
        private BoundingBoxf SetStockData(TreeItemFixture fixture)
        {

            var plugBoundingBox = SetDockingFrames(fixture.Plugs,true);
            var socketBoundingBox = SetDockingFrames(fixture.Sockets, false);

            var gBase = fixture.Geometry;
            if (gBase != null && gBase.getMesh() != null)
            {
                var tMesh = MeldeRix.MeshHelper.Convert(gBase.getMesh());
                var tBoundingBox = SetStockData(tMesh);

                stockRenderer.BackColor = stockRenderer.FrontColor = fixture.Color;
                return BoundingBoxf.ComputeOverall(new[] { tBoundingBox, plugBoundingBox, socketBoundingBox });
            }

            return BoundingBoxf.ComputeOverall(new[] { base.GetBoundingBox(), plugBoundingBox,socketBoundingBox });
        }

        /// <summary>
        /// Fallback that dynamic dispatch in SetData reaches when the item is none of the handled
        /// types.
        /// </summary>
        private BoundingBoxf SetStockData(TreeItemBase treeItem)
        {
            throw new Exception("Wrong TreeItemBase Type!");
        }



        /// <summary>
        /// Returns the box cached by the most recent SetData.
        /// </summary>
        public override BoundingBoxf GetBoundingBox()
        {
            return boundingBox;
        }

        /// <summary>
        /// Copies all 16 elements row by row, narrowing each from double to float.
        /// </summary>
        private MeldeRix.TransformationMatrix Convert(MeldeRix.TransformationMatrixd matrix)
        {
            var result = new MeldeRix.TransformationMatrix();
            for (int row = 0; row < 4; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    result[row, column] = (float)matrix[row, column];
                }
            }
            return result;
        }
    }
}
