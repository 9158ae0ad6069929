/*
 * Renders a model-tree tool item (a tool, arbor, holder or whole tool assembly) as up to four
 * colored OpenGL meshes and reports its bounding box. SetData clears all four mesh renderers, then
 * dispatches on the item's runtime type to an overload that builds meshes, hands them to the
 * matching renderers and returns the box that GetBoundingBox later serves. Draw renders the four
 * renderers in a fixed order under the same lock that SetData takes while clearing. A single
 * shared instance is exposed through Instance.
 */
using System;
using System.Drawing;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using MeldeRix.CNCSimVisualization;
using MeldeRix.Graphics.OpenGL;

namespace JobSetupUI.View.Visualization
{
    class TreeItemToolRenderer : TreeItemRenderer
    {
        /// <summary>
        /// Holds whatever the last SetData call produced; GetBoundingBox returns it unchanged.
        /// </summary>
        private BoundingBoxf boundingBox;
        private static TreeItemToolRenderer instance;

        public static TreeItemToolRenderer Instance
        {
            // Created on first access and reused afterwards; the private constructor makes this
            // the only way to obtain one.
            get { return instance ?? (instance = new TreeItemToolRenderer()); }
        }

        private MeshRenderer nonCuttingRenderer = new MeshRenderer();
        private MeshRenderer cuttingRenderer = new MeshRenderer();
        private MeshRenderer holderRenderer = new MeshRenderer();
        private MeshRenderer arborRenderer = new MeshRenderer();
        private CustomResourceManager resourceManager = new CustomResourceManager();

        private TreeItemToolRenderer()
        {
            // All four renderers share the one resource manager created with this instance.
            holderRenderer.ResourceManager = resourceManager;
            arborRenderer.ResourceManager = resourceManager;
            nonCuttingRenderer.ResourceManager = resourceManager;
            cuttingRenderer.ResourceManager = resourceManager;

            // Front and back faces get the same color, so each part looks alike from either side,
            // and each of the four parts gets its own color.
            holderRenderer.BackColor = holderRenderer.FrontColor = Color.FromArgb(94, 146, 176);
            arborRenderer.BackColor = arborRenderer.FrontColor = Color.FromArgb(100, 100, 100);
            nonCuttingRenderer.BackColor = nonCuttingRenderer.FrontColor = Color.FromArgb(128, 128, 128);
            cuttingRenderer.BackColor = cuttingRenderer.FrontColor = Color.FromArgb(211, 199, 172);
        }

        public override void Draw(CameraView cameraView)
        {
            // Locking cuttingRenderer, the same object SetData locks, keeps a draw from running
            // while the renderers are being cleared.
            lock (cuttingRenderer)
            {
                holderRenderer.Render();
                arborRenderer.Render();
                nonCuttingRenderer.Render();
                cuttingRenderer.Render();
            }
        }

        public override void SetData(TreeItemBase treeItem)
        {
            lock (cuttingRenderer)
            {
                // All four are cleared so parts of a previously shown item do not stay visible;
                // the arbor and holder overloads refill only their own renderer.
                holderRenderer.Clear();
                arborRenderer.Clear();
                nonCuttingRenderer.Clear();
                cuttingRenderer.Clear();
            }

            // The dynamic cast picks the SetToolData overload at run time from the item's actual
            // type; a type without its own overload lands in the TreeItemBase overload, which
            // throws.
            boundingBox = SetToolData((dynamic)treeItem);
        }

        /// <summary>
        /// Create all the data for tools
        /// </summary>
        /// <param name="tool">TreeItemTool that holds tool information</param>
        /// <returns>bounding box of the tool</returns>
        private BoundingBoxf SetToolData(TreeItemTool tool)
        {
            Meshf nonCuttingMesh = GetToolMesh(tool.Tool, ToolMeshType.NonCutting);
            Meshf cuttingMesh = GetToolMesh(tool.Tool, ToolMeshType.Cutting);

            cuttingRenderer.SetSource(cuttingMesh, true, 15);
            nonCuttingRenderer.SetSource(nonCuttingMesh, true, 15);

            // skip box creation if cutting and non cutting are empty
            bool CuttingHasMesh = cuttingMesh.TriangleCount == 0;
            // Despite the names, both flags are true when the mesh has no triangles.
            bool NonCuttingHasMesh = nonCuttingMesh.TriangleCount == 0;
            if (CuttingHasMesh && NonCuttingHasMesh)
            {
                // When neither mesh holds triangles, the base class box is used instead.
                return base.GetBoundingBox();
            }
            // An empty part contributes a new BoundingBoxf rather than its mesh's box.
            BoundingBoxf cutting = CuttingHasMesh ? new BoundingBoxf() : cuttingMesh.BoundingBox;
            BoundingBoxf nonCutting = NonCuttingHasMesh ? new BoundingBoxf() : nonCuttingMesh.BoundingBox;

            return BoundingBoxf.ComputeOverall(new[] {cutting, nonCutting});
        }

        /// <summary>
        /// Create all the data for an arbor
        /// </summary>
        /// <param name="arbor">TreeItemArbor that holds arbor information</param>
        /// <returns>bounding box of the arbor</returns>
        private BoundingBoxf SetToolData(TreeItemArbor arbor)
        {
            Meshd nonCuttingMeshd = arbor.Geometry.getMesh();

            // A null mesh or one without triangles leaves the arbor renderer empty and falls back
            // to the base class box.
            if (!(nonCuttingMeshd != null) || nonCuttingMeshd.TriangleCount == 0)
            {
                return base.GetBoundingBox();
            }
            // The double-precision mesh is converted to the float Meshf the renderer takes, and
            // its box becomes the item's box.
            Meshf mesh = MeshHelper.Convert(nonCuttingMeshd);
            arborRenderer.SetSource(mesh, true, 15);
            return mesh.BoundingBox;
        }

        /// <summary>
        /// Create all the data for a holder
        /// </summary>
        /// <param name="holder">TreeItemHolder that holds holder information</param>
        /// <returns>bounding box of the holder</returns>
        private BoundingBoxf SetToolData(TreeItemHolder holder)
        {
            Meshd nonCuttingMeshd = holder.Geometry.getMesh();

            // Same rule as for the arbor: no usable mesh leaves the holder renderer empty.
            if (!(nonCuttingMeshd != null) || nonCuttingMeshd.TriangleCount == 0)
            {
                return base.GetBoundingBox();
            }
            Meshf mesh = MeshHelper.Convert(nonCuttingMeshd);
            holderRenderer.SetSource(mesh, true, 15);
            return mesh.BoundingBox;
        }

        /// <summary>
        /// Create all the data for an assembly
        /// </summary>
        /// <param name="toolAssembly">TreeItemToolAssembly that holds tool, arbor, and holder information</param>
        /// <returns>bounding box of the assembly</returns>
        private BoundingBoxf SetToolData(TreeItemToolAssembly toolAssembly)
        {
            // An assembly without a tool draws nothing, since all renderers were already cleared,
            // and returns the base class box.
            if (toolAssembly.Tool != null)
            {
                // One tool built from the assembly supplies the cutting, non-cutting, arbor and
                // holder meshes alike.
                Tool tool = toolAssembly.CreateTool();
                Meshf nonCuttingMesh = GetToolMesh(tool, ToolMeshType.NonCutting);
                Meshf cuttingMesh = GetToolMesh(tool, ToolMeshType.Cutting);
                
                Meshf arborMesh;
                if (toolAssembly.Arbor != null)
                {
                    arborMesh = GetToolMesh(tool, ToolMeshType.Arbor);
                }
                else
                {
                    // Without an arbor, an empty mesh in the parent job setup's unit is used, so
                    // the transform and SetSource steps below still run unchanged.
                    arborMesh = new Meshf(toolAssembly.JobSetupParent.Unit);
                }
                // The arbor mesh is moved by the assembly's arbor transformation, converted to
                // float, before it is handed to the renderer.
                arborMesh.Transform(Convert(toolAssembly.ArborTransformation.GetMatrix()));

                Meshf holderMesh;
                if (toolAssembly.Holder != null)
                {
                    holderMesh = GetToolMesh(tool, ToolMeshType.Holder);
                }
                else
                {
                    holderMesh = new Meshf(toolAssembly.JobSetupParent.Unit);
                }
                holderMesh.Transform(Convert(toolAssembly.HolderTransformation.GetMatrix()));

                cuttingRenderer.SetSource(cuttingMesh, true, 15);
                nonCuttingRenderer.SetSource(nonCuttingMesh, true, 15);
                arborRenderer.SetSource(arborMesh, true, 15);
                holderRenderer.SetSource(holderMesh, true, 15);

                // get bounding boxes (empty boxes where no mesh was there)
                bool cuttingEmpty = cuttingMesh.TriangleCount == 0;
                bool nonCuttingEmpty = nonCuttingMesh.TriangleCount == 0;
                BoundingBoxf cutting =  cuttingEmpty ? new BoundingBoxf() : cuttingMesh.BoundingBox;
                BoundingBoxf nonCutting = nonCuttingEmpty ? new BoundingBoxf() : nonCuttingMesh.BoundingBox;

                // A null box on the arbor or holder mesh is replaced by a new BoundingBoxf, so
                // ComputeOverall always gets four entries.
                BoundingBoxf arbor = arborMesh.BoundingBox ?? new BoundingBoxf();
                BoundingBoxf holder = holderMesh.BoundingBox ?? new BoundingBoxf();

                return BoundingBoxf.ComputeOverall(new [] { cutting, nonCutting, arbor, holder});
            }
            return base.GetBoundingBox();
        }

        /// <summary>
        /// Copies the 4x4 matrix element by element, narrowing each double to float.
        /// </summary>
        private TransformationMatrix Convert(TransformationMatrixd transformationMatrixd)
        {
            TransformationMatrix result = new TransformationMatrix();
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    result[i, j] = (float)transformationMatrixd[i, j];
                }
            }
            return result;
        }

        private BoundingBoxf SetToolData(TreeItemBase treeItem)
        {
            // Reached only for tree item types that have no more specific overload.
            throw new Exception("Wrong TreeItemBase Type!");
        }

        public override BoundingBoxf GetBoundingBox()
        {
            return boundingBox;
        }

        public static Meshf GetToolMesh(Tool tool, ToolMeshType type)
        {
            // Mesh resolution scales with the tool. A revolved tool with flute length 10 and
            // diameter 6 gives min(10, 6)/500 = 0.012. A non-revolved tool with flute length 10
            // gives 0.02. A zero flute length keeps 0.001.
            float meshSize = 0.001f;
            RevolvedTool rt = tool as RevolvedTool;
            if (rt != null && tool.GetFluteLength() != 0)
            {
                meshSize = (float)(Math.Min(tool.GetFluteLength(), rt.GetToolDiameter()) / 500);
            }
            else if (tool.GetFluteLength() != 0)
            {
                meshSize = (float) (tool.GetFluteLength()/500);
            }
            return MeshHelper.CreateToolMeshF(tool, meshSize, type);
        }
    }
}
