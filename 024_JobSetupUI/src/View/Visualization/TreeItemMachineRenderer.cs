/*
 * Shows a machine model, together with the tools, adapters, fixtures and stock of a job setup, in
 * a camera view, using one shared simulator. SetData picks an overload from the run-time type of
 * the tree item. Every job-setup path reloads the machine from its XML file. It then grafts
 * transformation and geometry nodes under the station nodes found in the machine definition, and
 * recomputes the bounding box. After a reload, the next Draw does not draw. It waits on a pool
 * thread for pending async work and then asks for a redraw. Scene building and drawing are kept
 * apart by locking on the simulator.
 */
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using MeldeRix.CNCSim;
using MeldeRix.CNCSimUtil;
using MeldeRix.CNCSimVisualization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;


namespace JobSetupUI.View.Visualization
{
    /// <summary>
    /// Renderer for a TreeItemMachine.
    /// </summary>
    class TreeItemMachineRenderer : JobSetupUI.View.Visualization.TreeItemRenderer
    {
        /// <summary>
        /// Renders the machine.
        /// </summary>
        /// <param name="cameraView">The OpenGL camera.</param>
        public override void Draw(CameraView cameraView)
        {
            // Locking on the simulator keeps a draw from running while SetData is rebuilding the
            // node tree. The lock is reentrant, so nested SetData calls on the same thread do not
            // block each other.
            lock (simulator)
            {
                if (machineTreeViewModel != null)
                {
                    machineTreeViewModel.PrepareForDrawing(true);
                    // The first draw after a reload skips drawing. A pool thread checks every 50
                    // ms until the view model reports no pending async operations, then calls
                    // OnInvalidate. The redraw that follows takes the else branch.
                    if (firstCallAfterSetData)
                    {
                        // The flag is cleared under the lock before the work item is queued, so
                        // each reload queues only one waiting thread.
                        firstCallAfterSetData = false;
                        ThreadPool.QueueUserWorkItem((state) =>
                        {
                            while (machineTreeViewModel.AreAsyncOperationsPending())
                            {
                                Thread.Sleep(50);
                            }
                            OnInvalidate();
                        });
                    }
                    else
                    {
                        machineTreeViewModel.Draw();
                    }
                }
            }
        }


        /// <summary>
        /// Setter of the TreeItemBase. Decides which other SetData method to call.
        /// </summary>
        /// <param name="treeItem">The TreeItemBase.</param>
        public override void SetData(TreeItemBase treeItem)
        {
            // The dynamic cast moves overload resolution to run time, so the most specific private
            // overload is chosen. For example, a TreeItemStockAssignment goes to the overload that
            // walks up to its JobSetupParent.
            SetData((dynamic)treeItem);
        }
        private void SetData(TreeItemMachine treeItemMachine)
        {
            if (treeItemMachine == null)
            {
                throw new Exception("Wrong TreeItemBase Type!");
            }
            // A null or empty FileName leaves the simulator, bounding box and first-call flag as
            // they were.
            if (!string.IsNullOrEmpty(treeItemMachine.FileName))
            {
                lock(simulator)
                {
                    string machineFilePath = Path.Combine(treeItemMachine.FolderPath, treeItemMachine.FileName);
                    // The path is FolderPath joined with FileName. The bounding box and flag are
                    // refreshed right after the load, so the next Draw waits for the load's async
                    // work.
                    simulator.InitializeFromXml(machineFilePath, true, true);
                    CalculateBoundingBox();
                    firstCallAfterSetData = true;
                }
            }
        }
        private void CalculateBoundingBox()
        {
            // Takes the union of the global bounding boxes of every GeometryNode in the machine
            // definition. A node that returns no box contributes a default-constructed
            // BoundingBoxf instead.
            boundingBox = BoundingBoxf.ComputeOverall(simulator.MachineDefinition.
                                FindAllBelow<GeometryNode>().
                                Select(node => node.GetGlobalBoundingBox() ?? new BoundingBoxf()).
                                ToArray());
            // An infinite extent on any axis falls back to the base renderer's box, so callers
            // never receive an infinite box.
            if (float.IsInfinity(boundingBox.DeltaX) || float.IsInfinity(boundingBox.DeltaY) || float.IsInfinity(boundingBox.DeltaZ))
            {
                boundingBox = base.GetBoundingBox();
            }
        }
        
        /// <summary>
        /// A tool assignment rebuilds its whole parent job setup, not just this one assignment.
        /// </summary>
        private void SetData(TreeItemToolAssignment treeItemToolAssignment)
        {
            TreeItemJobSetup treeItemJobSetup = treeItemToolAssignment.JobSetupParent;
            SetData(treeItemJobSetup);
        }
        private void SetData(TreeItemStockAssignment treeItemStockAssignment)
        {
            TreeItemJobSetup treeItemJobSetup = treeItemStockAssignment.JobSetupParent;
            SetData(treeItemJobSetup);
        }
        /// <summary>
        /// Order matters here. The machine is reloaded first, so tools and stock attach to the
        /// fresh definition. The bounding box is recomputed last, so adapter, fixture and stock
        /// geometry is counted.
        /// </summary>
        private void SetData(TreeItemJobSetup treeItemJobSetup)
        {
            lock (simulator)
            {
                SetData(treeItemJobSetup.TreeItemMachine);
                SetToolAssignments(treeItemJobSetup);
                SetStockAssignments(treeItemJobSetup);
                CalculateBoundingBox();
            }
        }

        private void SetToolAssignments(TreeItemJobSetup treeItemJobSetup)
        {
            // A station is the nearest TransformationNode above a ToolNode. Distinct removes the
            // duplicate when several tools share one station.
            var stations = simulator.MachineDefinition.FindAllBelow<ToolNode>().
                Select(t => t.FindFirstAbove<TransformationNode>()).Distinct();
            Dictionary<string, TransformationNode> definedStations = new Dictionary<string, TransformationNode>();
            foreach (var station in stations)
            {
                // Dictionary.Add throws ArgumentException if two distinct station nodes share a
                // name.
                definedStations.Add(station.Name, station);
            }
            foreach (TreeItemToolAssignment treeItemToolAssignment in treeItemJobSetup.TreeItemSetup.TreeItemToolAssignments.Children)
            {
                // The indexer throws KeyNotFoundException if the assigned station name does not
                // match a station in the loaded machine.
                TransformationNode partInMachineSpace = definedStations[treeItemToolAssignment.Station.Name];
                // Adapter chain: station, inverted adapter plug, adapter body, socket, inverted
                // tool plug, tool. Inverting the plug puts the plug frame onto the parent frame.
                // For example, a plug at (0,0,10) in adapter space becomes (0,0,-10), so the
                // adapter origin sits 10 below the station.
                if (treeItemToolAssignment.Adapter != null && treeItemToolAssignment.AdapterPlug != null)
                {
                    TransformationNode adapterPlug = simulator.NodeFactory.CreateTransformNode();
                    adapterPlug.SetLocalMatrixNonSpinning(
                        GetMatrix(treeItemToolAssignment.AdapterPlug).Inverted());
                    adapterPlug.Parent = partInMachineSpace;
                    // The body node is created even without a mesh, so the sockets still have a
                    // parent.
                    MachineGeometryNode adapterBody = simulator.NodeFactory.CreateMachineGeometryNode();
                    if (treeItemToolAssignment.Adapter.Geometry != null)
                    {
                        var mesh = treeItemToolAssignment.Adapter.Geometry.getMesh();
                        if (mesh != null)
                        {
                            var meshf = MeshHelper.Convert(mesh);
                            adapterBody.SetMeshes(new[] { meshf });
                        }
                    }   
                    adapterBody.Parent = adapterPlug;
                    //Create tool assemblies
                    foreach (var toolAssemblyOnAdapter in treeItemToolAssignment.ToolAssemblies)
                    {
                        // Entries with no tool assembly are skipped.
                        if (toolAssemblyOnAdapter.ToolAssembly != null)
                        {
                            var simTool = toolAssemblyOnAdapter.ToolAssembly.CreateTool();
                            JobSetupUI.Model.DockingFrame toolPlug = toolAssemblyOnAdapter.ToolAssembly.GetPlug();
                            // If CreateTool or GetPlug returns null, nothing is added for that
                            // assembly.
                            if (simTool != null && toolPlug != null)
                            {
                                TransformationNode adapterSocket = simulator.NodeFactory.CreateTransformNode();
                                // The socket frame is used as given, not inverted, because it is
                                // where the tool plug lands on the adapter.
                                adapterSocket.SetLocalMatrixNonSpinning(GetMatrix(toolAssemblyOnAdapter.AdapterSocket));
                                adapterSocket.Parent = adapterBody;

                                TransformationNode toolPlugNode = simulator.NodeFactory.CreateTransformNode();
                                toolPlugNode.SetLocalMatrixNonSpinning(GetMatrix(toolPlug).Inverted());
                                toolPlugNode.Parent = adapterSocket;

                                // A tool the simulator rejects keeps its socket and plug nodes but
                                // gets no ToolNode, so it is not shown.
                                if( ValidateToolForCollisionChecking( simTool ) )
                                {
                                    ToolNode tool = simulator.NodeFactory.CreateToolNode();
                                    tool.SetTool(new SimulationTool(simTool, 0f));
                                    tool.Parent = toolPlugNode;
                                }
                            }
                        }
                    }
                }
                else if (treeItemToolAssignment.ToolAssembly != null)
                {
                    // Direct mounting with no adapter: the inverted tool plug hangs straight from
                    // the station. An assignment with neither an adapter plus plug nor a tool
                    // assembly adds nothing.
                    var simTool = treeItemToolAssignment.ToolAssembly.CreateTool();
                    JobSetupUI.Model.DockingFrame toolPlug = treeItemToolAssignment.ToolAssembly.GetPlug();
                    if(simTool != null && toolPlug != null)
                    {
                        TransformationNode toolPlugNode = simulator.NodeFactory.CreateTransformNode();
                        toolPlugNode.SetLocalMatrixNonSpinning(GetMatrix(toolPlug).Inverted());
                        toolPlugNode.Parent = partInMachineSpace;
                        if( ValidateToolForCollisionChecking( simTool ) )
                        {
                            ToolNode tool = simulator.NodeFactory.CreateToolNode();
                            tool.SetTool(new SimulationTool(simTool, 0f));
                            tool.Parent = toolPlugNode;
                        }
                    } 
                }
            }
        }
        private void SetStockAssignments(TreeItemJobSetup treeItemJobSetup)
        {
            // Same station lookup as for tools, but keyed on the parents of StockNodes. It has the
            // same duplicate-name and missing-name exceptions.
            var stations = simulator.MachineDefinition.FindAllBelow<StockNode>().
                Select(t => t.FindFirstAbove<TransformationNode>()).Distinct();
            Dictionary<string, TransformationNode> definedStations = new Dictionary<string, TransformationNode>();
            foreach (var station in stations)
            {
                definedStations.Add(station.Name, station);
            }
            foreach (TreeItemStockAssignment treeItemStockAssignment in treeItemJobSetup.TreeItemSetup.TreeItemStockAssignments.Children)
            {
                TransformationNode stationInMachineSpace = definedStations[treeItemStockAssignment.Station.Name];
                // Fixture chain: station, inverted fixture plug, fixture body, fixture socket,
                // inverted stock plug, stock. It mirrors the adapter chain for tools.
                if (treeItemStockAssignment.Fixture != null && treeItemStockAssignment.FixturePlug != null)
                {
                    TransformationNode fixturePlug = simulator.NodeFactory.CreateTransformNode();
                    fixturePlug.SetLocalMatrixNonSpinning(
                        GetMatrix(treeItemStockAssignment.FixturePlug).Inverted());
                    fixturePlug.Parent = stationInMachineSpace;
                    MachineGeometryNode fixtureBody = simulator.NodeFactory.CreateMachineGeometryNode();
                    if (treeItemStockAssignment.Fixture.Geometry != null)
                    {
                        var mesh = treeItemStockAssignment.Fixture.Geometry.getMesh();
                        if (mesh != null)
                        {
                            var meshf = MeshHelper.Convert(mesh);
                            fixtureBody.SetMeshes(new[] { meshf });
                        }
                    }
                    fixtureBody.Parent = fixturePlug;
                    //Create stocks on fixtures
                    foreach (var stockOnFixture in treeItemStockAssignment.Stocks)
                    {
                        // A stock entry needs the stock, its plug and the fixture socket,
                        // otherwise it is skipped.
                        if (stockOnFixture.Stock != null && stockOnFixture.StockPlug != null && stockOnFixture.FixtureSocket != null)
                        {
                            TransformationNode fixtureSocket = simulator.NodeFactory.CreateTransformNode();
                            fixtureSocket.SetLocalMatrixNonSpinning(GetMatrix(stockOnFixture.FixtureSocket));
                            fixtureSocket.Parent = fixtureBody;

                            TransformationNode stockPlugNode = simulator.NodeFactory.CreateTransformNode();
                            stockPlugNode.SetLocalMatrixNonSpinning(GetMatrix(stockOnFixture.StockPlug).Inverted());
                            stockPlugNode.Parent = fixtureSocket;

                            MachineGeometryNode stock = simulator.NodeFactory.CreateMachineGeometryNode();
                            if (stockOnFixture.Stock.Geometry != null)
                            {
                                var stockMesh = stockOnFixture.Stock.Geometry.getMesh();
                                if (stockMesh != null)
                                {
                                    stock.SetMeshes(new[] { MeshHelper.Convert(stockMesh) });
                                }
                            }
                            // Only stock bodies get StockColor; fixture bodies keep the default
                            // display colour.
                            stock.DisplayInfo.Color = StockColor;
                            stock.Parent = stockPlugNode;
                        }
                    }
                }
                else if (treeItemStockAssignment.Stock != null && treeItemStockAssignment.StockPlug != null)
                {
                    TransformationNode stockPlugNode = simulator.NodeFactory.CreateTransformNode();
                    // Stock without a fixture: the inverted stock plug hangs directly from the
                    // station.
                    stockPlugNode.SetLocalMatrixNonSpinning(GetMatrix(treeItemStockAssignment.StockPlug).Inverted());
                    stockPlugNode.Parent = stationInMachineSpace;

                    MachineGeometryNode stock = simulator.NodeFactory.CreateMachineGeometryNode();
                    if (treeItemStockAssignment.Stock.Geometry != null)
                    {
                        var stockMesh = treeItemStockAssignment.Stock.Geometry.getMesh();
                        if (stockMesh != null)
                        {
                            stock.SetMeshes(new[] { MeshHelper.Convert(stockMesh) });
                        }
                    }
                    stock.DisplayInfo.Color = StockColor;
                    stock.Parent = stockPlugNode;
                }
            }
        }
        
        /// <summary>
        /// Copies the docking frame's 4x4 matrix element by element into the simulator's matrix
        /// type. Elements keep the same row and column order, and each one is cast to float.
        /// </summary>
        private TransformationMatrixManaged GetMatrix(JobSetupUI.Model.DockingFrame dockingFrame)
        {
            var matrix = dockingFrame.Transformation.GetMatrix();
            return new TransformationMatrixManaged(
                (float)matrix.m00, (float)matrix.m01, (float)matrix.m02, (float)matrix.m03,
                (float)matrix.m10, (float)matrix.m11, (float)matrix.m12, (float)matrix.m13,
                (float)matrix.m20, (float)matrix.m21, (float)matrix.m22, (float)matrix.m23,
                (float)matrix.m30, (float)matrix.m31, (float)matrix.m32, (float)matrix.m33);
        }
        

        /// <summary>
        /// Gets the bounding box.
        /// </summary>
        /// <returns></returns>
        public override BoundingBoxf GetBoundingBox()
        {
            // The field is read once into a local, so the null check and the return use the same
            // value. Before any machine has been loaded the field is null, and the base box is
            // returned.
            var bb = boundingBox;
            if(bb == null)
            {
                bb = base.GetBoundingBox();
            }
            return bb;
        }

        #region Singleton

        private static TreeItemMachineRenderer instance;
        public static TreeItemMachineRenderer Instance
        {
            get
            {
                // Created on first access; every caller then shares one simulator and one view
                // model.
                if (instance == null)
                {
                    instance = new TreeItemMachineRenderer();
                }
                return instance;
            }
        }
        private TreeItemMachineRenderer()
        {
            // The view model is built on the same simulator that SetData fills, which is how node
            // changes reach Draw.
            simulator = new Simulator();
            machineTreeViewModel = new MachineTreeViewModel(simulator, new ExceptionHandler());
            machineTreeViewModel.ExpertDrawModeEnabled = true;
        }

        /// <summary>
        /// Simulator, that is connected to the machine TreeViewModel.
        /// </summary>
        private Simulator simulator;
        private MachineTreeViewModel machineTreeViewModel;
        private BoundingBoxf boundingBox;
        /// <summary>
        /// Set by a successful machine load and cleared by the next Draw.
        /// </summary>
        private bool firstCallAfterSetData;
        /// <summary>
        /// Color.FromArgb with three arguments gives a fully opaque colour.
        /// </summary>
        private static Color StockColor = Color.FromArgb(94, 146, 176);
        #endregion

        // Checks if the simulator accepts the tool
        private bool ValidateToolForCollisionChecking(Tool tool )
        {
            // Any exception from the simulator's check counts as a rejection and is swallowed.
            try
            {
                simulator.ExperimentalFeatures.ValidateToolForCollisionChecking(tool);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
