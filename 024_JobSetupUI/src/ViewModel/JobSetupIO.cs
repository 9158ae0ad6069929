/*
 * Converts a machining job setup between the MeldeRix JSJobSetup object model and the UI's model
 * tree, in both directions. ReadJobSetup first resolves the machine file and matches each mount
 * station in the setup to the machine's stations by name. It then builds tree items in dependency
 * order: tools, arbors and holders, then the tool assemblies that refer to them, then adapters,
 * stocks and fixtures, then the assignments that connect these to stations, and last the three
 * offset lists. WriteJobSetup follows the same order to build new JS objects on a fresh
 * JSJobSetup. In each direction, per-call dictionaries map source objects to converted ones so
 * that later steps resolve references through them, and group nesting travels through the
 * MW_ParentGroup attribute.
 */
using MeldeRix;
using System;
using System.Collections.Generic;
using System.Linq;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel
{
    /// <summary>
    /// Holds no instance state: every member is static, the fields are constants, and each call
    /// keeps its work data in locals, so the only shared objects are the tree items and JS objects
    /// passed in.
    /// </summary>
    internal class JobSetupIO
    {
        private const string DefaultName = "";
        /// <summary>
        /// Attribute key under which arbors and holders store the class name of their geometry when
        /// written; the readers compare it with the simple type names of CylinderGeometry and
        /// BoxGeometry and then remove it from the tree item's attributes.
        /// </summary>
        private const string GeometryTypeString = "GeometryType";

        /// <summary>
        /// Builds a new TreeItemJobSetup from jsJobSetup, with the machine file looked up under
        /// machinesFolderPath. Failures surface as exceptions: an empty machine folder, a station
        /// the machine lacks, or an item whose reader fails; item failures are rethrown wrapped
        /// with the item's display name and the original as inner exception, so the caller gets
        /// either a complete tree or no tree.
        /// </summary>
        public static ViewModel.ModelTree.TreeItemJobSetup ReadJobSetup(JSJobSetup jsJobSetup, string machinesFolderPath)
        {
            // The name is the localized label, with the setup's own DisplayName appended after " -
            // " when one is set; a null or empty DisplayName leaves the bare label.
            var name = Tx.T("jobsetupui.modeltree.treeitem.jobsetup");
            if (!string.IsNullOrEmpty(jsJobSetup.DisplayName))
                name = name + " - " + jsJobSetup.DisplayName;
            var jobSetup = new ViewModel.ModelTree.TreeItemJobSetup(name);
            jobSetup.Unit = jsJobSetup.Units;
            // The setup-level attributes are taken as returned by GetAllAttributes; WriteJobSetup
            // copies them back one by one with SetAttribute.
            jobSetup.Attributes = jsJobSetup.GetAllAttributes();

            // Only the file name of the stored machine path is used and its directories are
            // dropped; the file is then expected in a subfolder named after its stem. Example: a
            // stored ".\\Machines\\Lathe\\Lathe.xml" or a bare "Lathe.xml" both give the relative
            // path "Lathe\\Lathe.xml" under machinesFolderPath, which is the layout WriteJobSetup
            // writes.
            var machineFilename = System.IO.Path.GetFileName(jsJobSetup.MachineXMLFile);
            var relativeMachineFilenamePath = System.IO.Path.Combine(System.IO.Path.GetFileNameWithoutExtension(machineFilename), machineFilename);
            var machineFilenamePath = System.IO.Path.Combine(machinesFolderPath, relativeMachineFilenamePath);
            // FolderPath is set on both branches, while FileName stays relative to it, as either
            // the rebuilt relative path or the FileName of a loaded machine.
            jobSetup.TreeItemMachine.FolderPath = machinesFolderPath;
            if (System.IO.File.Exists(machineFilenamePath))
                jobSetup.TreeItemMachine.FileName = relativeMachineFilenamePath;
            else
            {
                // When the expected file does not exist, the setup falls back to the first machine
                // LoadMachines returns instead of failing, so a renamed or absent machine file
                // loads with another machine; only a folder with no machines at all throws.
                var machines = ViewModel.Sidebars.SidebarMachineVM.LoadMachines(machinesFolderPath);
                if (machines.Count == 0)
                    throw new Exception("No machines available");
                jobSetup.TreeItemMachine.FileName = machines.First().FileName;
            }

            // Lookup tables filled by the readers below and used by later ones. Stations are keyed
            // by name; every other table is keyed by the JS object itself, so ReadToolAssemblies
            // and ReadAssignments turn the object references held in the file into the tree items
            // built for them.
            var toolMountStations = new Dictionary<string, Model.MountStation>();
            var stockMountStations = new Dictionary<string, Model.MountStation>();
            var tools = new Dictionary<JSTool, ViewModel.ModelTree.TreeItemTool>();
            var arbors = new Dictionary<JSArbor, ViewModel.ModelTree.TreeItemArbor>();
            var holders = new Dictionary<JSHolder, ViewModel.ModelTree.TreeItemHolder>();
            var toolAssemblies = new Dictionary<JSToolAssembly, ViewModel.ModelTree.TreeItemToolAssembly>();
            var adapters = new Dictionary<JSToolAdapter, ViewModel.ModelTree.TreeItemAdapter>();
            var stocks = new Dictionary<JSStock, ViewModel.ModelTree.TreeItemStock>();
            var stockAdapters = new Dictionary<JSStockAdapter, ViewModel.ModelTree.TreeItemFixture>();

            // Each station listed in the setup must exist in the selected machine, or reading
            // stops before any tree items are built. These loops have no wrapping try, so a
            // station name listed twice makes Dictionary.Add throw an unwrapped ArgumentException.
            foreach (JSToolMountStation jsToolMountStation in jsJobSetup.GetAllToolMountStations())
            {
                // The machine's stations are searched by exact Name; FirstOrDefault yields null
                // when none matches, which the next check turns into an error naming the station.
                Model.MountStation msTool = jobSetup.TreeItemMachine.ToolMountStations.FirstOrDefault(m => m.Name == jsToolMountStation.StationName);
                if (msTool == null)
                    throw new Exception($"Cannot find ToolMountStation \"{jsToolMountStation.StationName}\" in the machine definition!");
                toolMountStations.Add(jsToolMountStation.StationName, msTool);
            }
            foreach (JSStockMountStation jsStockMountStation in jsJobSetup.GetAllStockMountStations())
            {
                Model.MountStation msStock = jobSetup.TreeItemMachine.StockMountStations.FirstOrDefault(m => m.Name == jsStockMountStation.StationName);
                if (msStock == null)
                    throw new Exception($"Cannot find StockMountStation \"{jsStockMountStation.StationName}\" in the machine definition!");
                stockMountStations.Add(jsStockMountStation.StationName, msStock);
            }

            // Order matters: ReadToolAssemblies needs the tool, arbor and holder tables, and
            // ReadAssignments needs the adapter, assembly, stock and fixture tables. Moving a
            // reader below its consumer leaves its table empty and makes the consumer's indexers
            // throw KeyNotFoundException.
            ReadTools(jsJobSetup, jobSetup, ref tools);
            ReadArbors(jsJobSetup, jobSetup, ref arbors);
            ReadHolders(jsJobSetup, jobSetup, ref holders);
            ReadToolAssemblies(jsJobSetup, jobSetup, tools, arbors, holders, ref toolAssemblies);
            ReadToolAdapters(jsJobSetup, jobSetup, ref adapters);
            ReadStocks(jsJobSetup, jobSetup, ref stocks);
            ReadFixtures(jsJobSetup, jobSetup, ref stockAdapters);

            // Assignments are read after every item table is complete, because each connector tree
            // points at plugs and sockets owned by adapters, assemblies, fixtures and stocks.
            ReadAssignments(jsJobSetup, jobSetup, toolMountStations, adapters, toolAssemblies, stockMountStations, stockAdapters, stocks);

            // Offsets refer to no other item, so they are read last and independently of the
            // tables.
            ReadWorkOffsets(jsJobSetup, jobSetup);
            ReadMillToolOffsets(jsJobSetup, jobSetup);
            ReadTurnToolOffsets(jsJobSetup, jobSetup);

            return jobSetup;
        }

        /// <summary>
        /// Adds each tool directly to TreeItemTools.Children, so tools are not placed into parent
        /// groups the way arbors and holders are. A tool without a ToolDefinition aborts the whole
        /// read, and every failure is rethrown wrapped with the tool's display name.
        /// </summary>
        private static void ReadTools(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, ref Dictionary<JSTool, ViewModel.ModelTree.TreeItemTool> tools)
        {
            foreach (JSTool tool in jsJobSetup.GetAllTools())
            {
                try
                {
                    var jstool = new ViewModel.ModelTree.TreeItemTool(jobSetup.TreeItemToolManager.TreeItemTools, tool.DisplayName);
                    jstool.Tool = tool.ToolDefinition;
                    if (jstool.Tool == null)
                        throw new Exception("The tool definition is empty for: " + jstool.Name);
                    // These two calls run only after Tool has been assigned and checked, so they
                    // never see a tool item without a definition.
                    jstool.UpdateToolParameters();
                    jstool.SetToolCreator();
                    jstool.Attributes = tool.GetAllAttributes();
                    jobSetup.TreeItemToolManager.TreeItemTools.Children.Add(jstool);
                    // The key is the JSTool instance that a JSToolAssembly's Tool property refers
                    // to, which is how ReadToolAssemblies finds this tree item.
                    tools.Add(tool, jstool);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading Tool \"{tool.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Builds one arbor item per JSArbor, marks it custom or not from the GeometryType
        /// attribute, and files it into its parent group; each arbor is recorded so
        /// ReadToolAssemblies can resolve assembly references to it.
        /// </summary>
        private static void ReadArbors(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, ref Dictionary<JSArbor, ViewModel.ModelTree.TreeItemArbor> arbors)
        {
            foreach (JSArbor arbor in jsJobSetup.GetAllArbors())
            {
                try
                {
                    var jsArbor = new ViewModel.ModelTree.TreeItemArbor(jobSetup.TreeItemToolManager.TreeItemArbors, arbor.DisplayName);
                    // The arbor counts as a custom model unless its GeometryType attribute is
                    // exactly the simple class name of CylinderGeometry or BoxGeometry; a missing
                    // attribute or any other name, such as MeshGeometry, gives true. WriteArbors
                    // stores arbor.Geometry.GetType().Name under the same key, so the flag
                    // survives a save and reload.
                    bool isCustomModel = arbor.GetAttributeValue(GeometryTypeString) != typeof(Model.Geometry.CylinderGeometry).Name && arbor.GetAttributeValue(GeometryTypeString) != typeof(Model.Geometry.BoxGeometry).Name;
                    jsArbor.SetArbor(arbor.ArborDefinition, isCustomModel);
                    jsArbor.Attributes = arbor.GetAllAttributes();
                    // The key is removed from the tree item's attributes; on write it is produced
                    // again from the current geometry, so the saved value follows the geometry
                    // rather than a copy held in the attribute dictionary.
                    jsArbor.Attributes.Remove(GeometryTypeString);
                    // AddItemToTree reads the parent-group attribute set just above, so Attributes
                    // must be assigned before this call or the arbor would land directly under
                    // TreeItemArbors.
                    AddItemToTree(jobSetup.TreeItemToolManager.TreeItemArbors, jsArbor);
                    arbors.Add(arbor, jsArbor);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading Arbor \"{arbor.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Same steps as ReadArbors, applied to holders and the TreeItemHolders branch, including
        /// the custom-model flag from GeometryType and the removal of that key.
        /// </summary>
        private static void ReadHolders(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, ref Dictionary<JSHolder, ViewModel.ModelTree.TreeItemHolder> holders)
        {
            foreach (JSHolder holder in jsJobSetup.GetAllHolders())
            {
                try
                {
                    var jsHolder = new ViewModel.ModelTree.TreeItemHolder(jobSetup.TreeItemToolManager.TreeItemHolders, holder.DisplayName);
                    bool isCustomModel = holder.GetAttributeValue(GeometryTypeString) != typeof(Model.Geometry.CylinderGeometry).Name && holder.GetAttributeValue(GeometryTypeString) != typeof(Model.Geometry.BoxGeometry).Name;
                    jsHolder.SetHolder(holder.HolderDefinition, isCustomModel);
                    jsHolder.Attributes = holder.GetAllAttributes();
                    jsHolder.Attributes.Remove(GeometryTypeString);
                    AddItemToTree(jobSetup.TreeItemToolManager.TreeItemHolders, jsHolder);
                    holders.Add(holder, jsHolder);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading Holder \"{holder.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Each tool, arbor or holder reference is optional: a null one leaves the tree item's
        /// property as constructed, while a non-null one must be a key filled by the earlier
        /// readers, otherwise the indexer throws KeyNotFoundException, which is wrapped with the
        /// assembly's name.
        /// </summary>
        private static void ReadToolAssemblies(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, Dictionary<JSTool, ViewModel.ModelTree.TreeItemTool> tools, Dictionary<JSArbor, ViewModel.ModelTree.TreeItemArbor> arbors, Dictionary<JSHolder, ViewModel.ModelTree.TreeItemHolder> holders, ref Dictionary<JSToolAssembly, ViewModel.ModelTree.TreeItemToolAssembly> toolAssemblies)
        {
            foreach (JSToolAssembly toolAssembly in jsJobSetup.GetAllToolAssemblies())
            {
                try
                {
                    var jsToolAssembly = new ViewModel.ModelTree.TreeItemToolAssembly(jobSetup.TreeItemToolManager.TreeItemToolAssemblies, toolAssembly.DisplayName);
                    jsToolAssembly.ToolId = toolAssembly.ToolName;
                    if (toolAssembly.Tool != null)
                        jsToolAssembly.Tool = tools[toolAssembly.Tool];
                    if (toolAssembly.Arbor != null)
                        jsToolAssembly.Arbor = arbors[toolAssembly.Arbor];
                    if (toolAssembly.Holder != null)
                        jsToolAssembly.Holder = holders[toolAssembly.Holder];
                    // Both transformations are built from the matrices held on the JS assembly;
                    // WriteToolAssemblies turns them back with GetMatrix.
                    jsToolAssembly.ArborTransformation = new Model.Transformation(toolAssembly.ArborTransformation);
                    jsToolAssembly.HolderTransformation = new Model.Transformation(toolAssembly.HolderTransformation);
                    // Only the position of the plug is kept on the assembly item: the plug frame
                    // is converted and its transformation's X, Y and Z are copied, and nothing
                    // else from the plug is stored. An assembly without a plug keeps the item's
                    // initial X, Y and Z.
                    if (toolAssembly.GetPlug() != null)
                    {
                        var plug = Convert(toolAssembly.GetPlug());
                        jsToolAssembly.X = plug.Transformation.X;
                        jsToolAssembly.Y = plug.Transformation.Y;
                        jsToolAssembly.Z = plug.Transformation.Z;
                    }
                    jsToolAssembly.Attributes = toolAssembly.GetAllAttributes();
                    // Assemblies, like tools, are added straight to Children without group
                    // placement, which matches WriteToolAssemblies reading only the direct
                    // children.
                    jobSetup.TreeItemToolManager.TreeItemToolAssemblies.Children.Add(jsToolAssembly);
                    toolAssemblies.Add(toolAssembly, jsToolAssembly);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading ToolAssembly \"{toolAssembly.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Converts an adapter's geometry, color, plugs and sockets, then files it by parent group.
        /// A null geometry leaves Geometry null and Color as the new item holds it.
        /// </summary>
        private static void ReadToolAdapters(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, ref Dictionary<JSToolAdapter, ViewModel.ModelTree.TreeItemAdapter> toolAdapters)
        {
            foreach (JSToolAdapter toolAdapter in jsJobSetup.GetAllToolAdapters())
            {
                try
                {
                    var jsToolAdapter = new ViewModel.ModelTree.TreeItemAdapter(jobSetup.TreeItemToolManager.TreeItemAdapters, toolAdapter.DisplayName);
                    if (toolAdapter.AdapterGeometry != null)
                    {
                        // The cast to dynamic chooses the ConvertGeometry overload by runtime
                        // type: JSBox, JSCylinder and JSMesh get their own converters, and any
                        // other JSGeometry reaches the fallback that throws, aborting the read
                        // with the adapter's name.
                        jsToolAdapter.Geometry = ConvertGeometry((dynamic)toolAdapter.AdapterGeometry);
                        jsToolAdapter.Color = ConvertColor(toolAdapter.AdapterGeometry);
                    }
                    else
                        jsToolAdapter.Geometry = null;
                    // Plug and socket ids come from the frames' DisplayName; ReadAssignments later
                    // finds these frames in Plugs and Sockets by that id.
                    foreach (JSDockingFramePlug plug in toolAdapter.GetPlugs())
                    {
                        var jsPlug = Convert(plug);
                        jsToolAdapter.Plugs.Add(jsPlug);
                    }
                    foreach (JSDockingFrameSocket socket in toolAdapter.GetSockets())
                    {
                        var jsSocket = Convert(socket);
                        jsToolAdapter.Sockets.Add(jsSocket);
                    }
                    jsToolAdapter.Attributes = toolAdapter.GetAllAttributes();
                    AddItemToTree(jobSetup.TreeItemToolManager.TreeItemAdapters, jsToolAdapter);
                    toolAdapters.Add(toolAdapter, jsToolAdapter);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading ToolAdapter \"{toolAdapter.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Stock geometry and part geometry are converted independently; either may be absent, in
        /// which case that geometry and its color stay as the new item holds them.
        /// </summary>
        private static void ReadStocks(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, ref Dictionary<JSStock, ViewModel.ModelTree.TreeItemStock> stocks)
        {
            foreach (JSStock stock in jsJobSetup.GetAllStocks())
            {
                try
                {
                    var jsStock = new ViewModel.ModelTree.TreeItemStock(jobSetup.TreeItemSetup.TreeItemStocks, stock.DisplayName);
                    if (stock.StockGeometry != null)
                    {
                        jsStock.Geometry = ConvertGeometry((dynamic)stock.StockGeometry);
                        jsStock.StockColor = ConvertColor(stock.StockGeometry);
                    }
                    if (stock.PartGeometry != null)
                    {
                        jsStock.PartGeometry = ConvertGeometry((dynamic)stock.PartGeometry);
                        jsStock.PartColor = ConvertColor(stock.PartGeometry);
                    }
                    // Clearing first makes the item hold exactly the plugs read from the file,
                    // whatever the new item already held; ReadAssignments matches stock plugs by
                    // id against this list.
                    jsStock.Plugs.Clear();
                    foreach (JSDockingFramePlug plug in stock.GetPlugs())
                    {
                        var jsPlug = Convert(plug);
                        jsStock.Plugs.Add(jsPlug);
                    }
                    jsStock.Attributes = stock.GetAllAttributes();
                    AddItemToTree(jobSetup.TreeItemSetup.TreeItemStocks, jsStock);
                    stocks.Add(stock, jsStock);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading Stock \"{stock.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Fixtures are the tree form of JSStockAdapter objects; they carry plugs that attach to a
        /// station and sockets that stocks plug into, and both lists are cleared before filling so
        /// only the file's frames remain.
        /// </summary>
        private static void ReadFixtures(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, ref Dictionary<JSStockAdapter, ViewModel.ModelTree.TreeItemFixture> stockAdapters)
        {
            foreach (JSStockAdapter stockAdapter in jsJobSetup.GetAllStockAdapters())
            {
                try
                {
                    var jsFixture = new ViewModel.ModelTree.TreeItemFixture(jobSetup.TreeItemSetup.TreeItemFixtures, stockAdapter.DisplayName);
                    if (stockAdapter.FixtureGeometry != null)
                    {
                        jsFixture.Geometry = ConvertGeometry((dynamic)stockAdapter.FixtureGeometry);
                        jsFixture.Color = ConvertColor(stockAdapter.FixtureGeometry);
                    }
                    jsFixture.Plugs.Clear();
                    foreach (JSDockingFramePlug plug in stockAdapter.GetPlugs())
                    {
                        var jsPlug = Convert(plug);
                        jsFixture.Plugs.Add(jsPlug);
                    }
                    jsFixture.Sockets.Clear();
                    foreach (JSDockingFrameSocket socket in stockAdapter.GetSockets())
                    {
                        var jsSocket = Convert(socket);
                        jsFixture.Sockets.Add(jsSocket);
                    }
                    jsFixture.Attributes = stockAdapter.GetAllAttributes();
                    AddItemToTree(jobSetup.TreeItemSetup.TreeItemFixtures, jsFixture);
                    stockAdapters.Add(stockAdapter, jsFixture);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading Fixture \"{stockAdapter.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Rebuilds assignments from the connector table, where each station owns a list of trees.
        /// A tree rooted at an adapter or fixture plug becomes an assignment with that carrier and
        /// one filled slot per socket node; a tree rooted at a tool assembly or stock plug becomes
        /// a direct assignment. The root's owner is checked by exact runtime type, so any other
        /// owner, a subclass included, is rejected as a wrong connection table, and stations of
        /// neither Tool nor Material type are skipped.
        /// </summary>
        private static void ReadAssignments(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup, Dictionary<string, Model.MountStation> toolMountStations, Dictionary<JSToolAdapter, ViewModel.ModelTree.TreeItemAdapter> toolAdapters, Dictionary<JSToolAssembly, ViewModel.ModelTree.TreeItemToolAssembly> toolAssemblies, Dictionary<string, Model.MountStation> stockMountStations, Dictionary<JSStockAdapter, ViewModel.ModelTree.TreeItemFixture> stockAdapters, Dictionary<JSStock, ViewModel.ModelTree.TreeItemStock> stocks)
        {
            foreach (var connectorTable in jsJobSetup.ConnectorTable.Trees)
            {
                foreach (var tree in connectorTable.Value)
                    try
                    {
                        var station = connectorTable.Key;

                        if (station.StationType == JSMountStationType.Tool)
                        {
                            var ta = new ViewModel.ModelTree.TreeItemToolAssignment(jobSetup.TreeItemSetup.TreeItemToolAssignments, tree.DisplayName);
                            // The station name was matched against the machine in ReadJobSetup, so
                            // this finds the machine's MountStation; a station not listed by
                            // GetAllToolMountStations would throw KeyNotFoundException, wrapped
                            // with the tree's name.
                            ta.Station = toolMountStations[station.StationName];
                            ta.Attributes = tree.GetAllAttributes();
                            // Does it start with the Adapter?
                            if (tree.Root.Plug.GetParent().GetType() == typeof(JSToolAdapter))
                            {
                                var adapter = (JSToolAdapter)tree.Root.Plug.GetParent();
                                ta.Adapter = toolAdapters[adapter];
                                // Frames are paired by id: the tree frame's Id equals the JS
                                // frame's DisplayName because Convert copied it. First throws when
                                // no plug has that id, and the error is wrapped with the tree's
                                // name.
                                ta.AdapterPlug = ta.Adapter.Plugs.First(p => p.Id == tree.Root.Plug.DisplayName);
                                // Each child node is one adapter socket with a tool assembly
                                // plugged into it; the assembly is found through the plug's parent
                                // object.
                                foreach (JSSocketNode socketNode in tree.Root.Children)
                                {
                                    var adapterSocket = ta.Adapter.Sockets.First(p => p.Id == socketNode.Socket.DisplayName);
                                    var toolAssembly = toolAssemblies[(JSToolAssembly)socketNode.Child.Plug.GetParent()];
                                    // The slots are generated once, on the first socket node, and
                                    // then filled; an adapter-rooted tree without children never
                                    // generates them.
                                    if (ta.ToolAssemblies == null)
                                        ta.GenerateToolAssemblies();
                                    // Example: for an adapter with sockets S1 and S2 and a tree
                                    // whose only child plugs assembly A into S2, the slots for S1
                                    // and S2 are generated, A goes into the S2 slot, and the S1
                                    // slot stays as generated.
                                    ta.ToolAssemblies.First(t => t.AdapterSocket == adapterSocket).ToolAssembly = toolAssembly;
                                }
                            }
                            else if (tree.Root.Plug.GetParent().GetType() == typeof(JSToolAssembly))
                            {
                                // A tree rooted at the assembly's own plug means the assembly sits
                                // on the station directly, so the adapter is cleared.
                                ta.Adapter = null;
                                ta.ToolAssembly = toolAssemblies[(JSToolAssembly)tree.Root.Plug.GetParent()];
                            }
                            else
                                throw new Exception("Wrong connection table");
                            jobSetup.TreeItemSetup.TreeItemToolAssignments.Children.Add(ta);
                        }
                        // StockAssignment
                        else if (station.StationType == JSMountStationType.Material)
                        {
                            // Stock assignments follow the tool case, with fixtures in place of
                            // adapters and stocks in place of tool assemblies.
                            var sa = new ViewModel.ModelTree.TreeItemStockAssignment(jobSetup.TreeItemSetup.TreeItemStockAssignments, tree.DisplayName);
                            sa.Station = stockMountStations[station.StationName];
                            sa.Attributes = tree.GetAllAttributes();
                            // Does it start with the Fixture?
                            if (tree.Root.Plug.GetParent().GetType() == typeof(JSStockAdapter))
                            {
                                var fixture = (JSStockAdapter)tree.Root.Plug.GetParent();
                                sa.Fixture = stockAdapters[fixture];
                                sa.FixturePlug = sa.Fixture.Plugs.First(p => p.Id == tree.Root.Plug.DisplayName);
                                foreach (JSSocketNode socketNode in tree.Root.Children)
                                {
                                    var fixtureSocket = sa.Fixture.Sockets.First(p => p.Id == socketNode.Socket.DisplayName);
                                    var stock = stocks[(JSStock)socketNode.Child.Plug.GetParent()];
                                    // Unlike a tool assembly, a stock can carry several plugs, so
                                    // the plug used in this connection is recorded too, matched by
                                    // id on the converted stock.
                                    var stockPlug = stock.Plugs.First(p => p.Id == socketNode.Child.Plug.DisplayName);
                                    if (sa.Stocks == null)
                                        sa.GenerateStocks();
                                    // Both lookups find the same slot, the one whose FixtureSocket
                                    // equals the socket matched above; First throws if no
                                    // generated slot holds it.
                                    sa.Stocks.First(t => t.FixtureSocket == fixtureSocket).Stock = stock;
                                    sa.Stocks.First(t => t.FixtureSocket == fixtureSocket).StockPlug = stockPlug;

                                }
                            }
                            else if (tree.Root.Plug.GetParent().GetType() == typeof(JSStock))
                            {
                                sa.Fixture = null;
                                sa.Stock = stocks[(JSStock)tree.Root.Plug.GetParent()];
                                // A directly mounted stock also records which of its plugs sits on
                                // the station, found by the root plug's DisplayName.
                                sa.StockPlug = sa.Stock.Plugs.First(p => p.Id == tree.Root.Plug.DisplayName);
                            }
                            else
                                throw new Exception("Wrong connection table");
                            jobSetup.TreeItemSetup.TreeItemStockAssignments.Children.Add(sa);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure inside one tree, such as an unmatched id or an unknown
                        // owner, aborts the whole read with the tree's display name attached.
                        throw new Exception($"Error occurred when reading ConnectorTree \"{tree.DisplayName}\".", e);
                    }
            }
        }

        /// <summary>
        /// Work offsets are added in reading order with their name, a transformation built from the
        /// stored matrix, and their attributes; no check for empty or repeated names is made on
        /// this side.
        /// </summary>
        private static void ReadWorkOffsets(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup)
        {
            foreach (JSWorkOffset workOffset in jsJobSetup.GetWorkOffsets())
            {
                try
                {
                    var wo = new Model.WorkOffset();
                    wo.Name = workOffset.Name;
                    wo.Transformation = new Model.Transformation(workOffset.Matrix);
                    wo.Attributes = workOffset.GetAllAttributes();
                    jobSetup.TreeItemSetup.TreeItemOffsets.TreeItemWorkOffsets.Offsets.Add(wo);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading WorkOffset \"{workOffset.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Milling tool offsets carry a name, diameter and length, copied as they are along with
        /// their attributes.
        /// </summary>
        private static void ReadMillToolOffsets(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup)
        {
            foreach (var offset in jsJobSetup.GetAllMillingToolOffsets())
            {
                try
                {
                    var o = new Model.MillToolOffset();
                    o.Name = offset.Name;
                    o.Diameter = offset.Diameter;
                    o.Length = offset.Length;
                    o.Attributes = offset.GetAllAttributes();
                    jobSetup.TreeItemSetup.TreeItemOffsets.TreeItemMillToolOffsets.Offsets.Add(o);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading MillingToolOffset \"{offset.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Turning tool offsets carry a name, tool-tip radius and tool-tip direction, copied as
        /// they are along with their attributes.
        /// </summary>
        private static void ReadTurnToolOffsets(JSJobSetup jsJobSetup, ViewModel.ModelTree.TreeItemJobSetup jobSetup)
        {
            foreach (var offset in jsJobSetup.GetAllTurningToolOffsets())
            {
                try
                {
                    var o = new Model.TurnToolOffset();
                    o.Name = offset.Name;
                    o.ToolTipRadius = offset.ToolTipRadius;
                    o.ToolTipDirection = offset.ToolTipDirection;
                    o.Attributes = offset.GetAllAttributes();
                    jobSetup.TreeItemSetup.TreeItemOffsets.TreeItemTurnToolOffsets.Offsets.Add(o);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when reading TurningToolOffset \"{offset.DisplayName}\".", e);
                }
            }
        }

        /// <summary>
        /// Color.FromArgb throws ArgumentException when any component is outside 0 to 255 after the
        /// cast to int; SetColor writes the byte components of a Color, so values it wrote stay in
        /// range. Example: A=255, R=200, G=0, B=0 gives a fully opaque colour with red at 200.
        /// </summary>
        private static System.Drawing.Color ConvertColor(JSGeometry jsGeometry)
        {
            return System.Drawing.Color.FromArgb((int)jsGeometry.A, (int)jsGeometry.R, (int)jsGeometry.G, (int)jsGeometry.B);
        }

        /// <summary>
        /// The inverse of ConvertColor: each byte component of the Color is stored on the geometry,
        /// so a colour survives a write and read unchanged.
        /// </summary>
        private static void SetColor(JSGeometry jsGeometry, System.Drawing.Color color)
        {
            jsGeometry.A = color.A;
            jsGeometry.R = color.R;
            jsGeometry.G = color.G;
            jsGeometry.B = color.B;
        }

        /// <summary>
        /// Takes the common JSDockingFrame base so it serves plugs and sockets alike; the tree-side
        /// frame does not record which kind it was, the collection it is added to does.
        /// </summary>
        private static Model.DockingFrame Convert(JSDockingFrame dockingFrame)
        {
            return new Model.DockingFrame()
            {
                Id = dockingFrame.DisplayName,
                Transformation = new Model.Transformation(dockingFrame.Matrix)
            };
        }

        /// <summary>
        /// Reached through dynamic dispatch only for geometry types with no specific overload
        /// below; it aborts the read of the owning item.
        /// </summary>
        private static Model.Geometry.GeometryBase ConvertGeometry(JSGeometry geometry)
        {
            throw new Exception("Not supported JSGeometry type");
        }

        /// <summary>
        /// Box geometry keeps its two corners: LowerCorner becomes MinCorner and UpperCorner
        /// becomes MaxCorner, each wrapped in a new Vectord.
        /// </summary>
        private static Model.Geometry.GeometryBase ConvertGeometry(JSBox geometry)
        {
            return new Model.Geometry.BoxGeometry()
            {
                MinCorner = new Vectord(geometry.LowerCorner),
                MaxCorner = new Vectord(geometry.UpperCorner)
            };
        }

        /// <summary>
        /// StartPoint becomes Origin as it is, Axis is wrapped in a new Vectord, and the JS Length
        /// maps to Height; the write-side cylinder converter maps them back the same way.
        /// </summary>
        private static Model.Geometry.GeometryBase ConvertGeometry(JSCylinder geometry)
        {
            return new Model.Geometry.CylinderGeometry()
            {
                Origin = geometry.StartPoint,
                Axis = new Vectord(geometry.Axis),
                Diameter = geometry.Diameter,
                Height = geometry.Length
            };
        }

        /// <summary>
        /// The mesh object is assigned to the tree geometry as it is rather than converted.
        /// </summary>
        private static Model.Geometry.GeometryBase ConvertGeometry(JSMesh geometry)
        {
            return new Model.Geometry.MeshGeometry() { Mesh = geometry.Mesh };
        }

        /// <summary>
        /// Builds a new JSJobSetup from the tree. Item failures are rethrown wrapped with the
        /// item's name, except in assignments, where the user is asked whether to skip the bad
        /// entry. Every item and frame is registered on the returned setup as it is created.
        /// </summary>
        public static JSJobSetup WriteJobSetup(ViewModel.ModelTree.TreeItemJobSetup jobSetup)
        {
            var tools = new Dictionary<ViewModel.ModelTree.TreeItemTool, JSTool>();
            var arbors = new Dictionary<ViewModel.ModelTree.TreeItemArbor, JSArbor>();
            var holders = new Dictionary<ViewModel.ModelTree.TreeItemHolder, JSHolder>();
            var adapters = new Dictionary<ViewModel.ModelTree.TreeItemAdapter, JSToolAdapter>();
            var toolAssemblies = new Dictionary<ViewModel.ModelTree.TreeItemToolAssembly, JSToolAssembly>();
            var toolMountStations = new Dictionary<string, JSToolMountStation>();
            var stockMountStations = new Dictionary<string, JSStockMountStation>();
            var stocks = new Dictionary<ViewModel.ModelTree.TreeItemStock, JSStock>();
            var fixtures = new Dictionary<ViewModel.ModelTree.TreeItemFixture, JSStockAdapter>();

            // The unit is given to the constructor; setup-level attributes are copied right after.
            var jsJobSetup = new JSJobSetup(jobSetup.Unit);

            // Save JobSetup information
            foreach (var attribute in jobSetup.Attributes)
                jsJobSetup.SetAttribute(attribute.Key, attribute.Value);
            if (jobSetup.TreeItemMachine.FileName != null)
            {
                var fileName = System.IO.Path.GetFileName(jobSetup.TreeItemMachine.FileName);
                var subfolder = System.IO.Path.GetFileNameWithoutExtension(fileName);
                jsJobSetup.MachineXMLFile = System.IO.Path.Combine(".\\Machines", subfolder, fileName);
            }

            // Tools, arbors and holders are written before assemblies, because WriteToolAssemblies
            // resolves its references through their tables.
            var toolManager = jobSetup.TreeItemToolManager;
            WriteTools(ref toolManager, ref tools, jsJobSetup);
            WriteArbors(ref toolManager, ref arbors, jsJobSetup);
            WriteHolders(ref toolManager, ref holders, jsJobSetup);
            WriteToolAssemblies(toolManager, tools, arbors, holders, jsJobSetup, ref toolAssemblies);
            WriteToolAdapters(toolManager, jsJobSetup, ref adapters);
            WriteStocks(jobSetup, jsJobSetup, ref stocks);
            WriteFixtures(jobSetup, jsJobSetup, ref fixtures);

            // Stations are written after all items and before the assignment writers, which look
            // up stations in these two tables by name.
            WriteToolMountStations(jobSetup, jsJobSetup, ref toolMountStations);
            WriteStockMountStations(jobSetup, jsJobSetup, ref stockMountStations);
            WriteToolAssignments(jobSetup, toolMountStations, adapters, jsJobSetup, toolAssemblies);
            WriteStockAssignments(jobSetup, stockMountStations, fixtures, jsJobSetup, stocks);

            // Offsets depend on no table and are written last.
            WriteWorkOffets(jobSetup, jsJobSetup);
            WriteMillToolOffets(jobSetup, jsJobSetup);
            WriteTurnToolOffsets(jobSetup, jsJobSetup);

            return jsJobSetup;
        }

        /// <summary>
        /// Walks only the direct Children of TreeItemTools, which matches ReadTools adding tools
        /// without groups. The tool is entered in the table before its attributes are copied and it
        /// is added, so any later failure aborts the write with the tool's name.
        /// </summary>
        private static void WriteTools(ref ViewModel.ModelTree.TreeItemToolManager toolManager, ref Dictionary<ViewModel.ModelTree.TreeItemTool, JSTool> tools, JSJobSetup jsJobSetup)
        {
            foreach (ViewModel.ModelTree.TreeItemTool tool in toolManager.TreeItemTools.Children)
                try
                {
                    var jsTool = new JSTool(tool.Name);
                    jsTool.ToolDefinition = tool.Tool;
                    tools.Add(tool, jsTool);
                    foreach (var attribute in tool.Attributes)
                        jsTool.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddTool(jsTool);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing Tool \"{tool.Name}\".", e);
                }
        }

        /// <summary>
        /// The GeometryType attribute is set from the geometry's class name first;
        /// UpdateParentGroupAttribute then refreshes the group path in the tree item's own
        /// attributes, and only then are those attributes copied, so the group path written is the
        /// current one.
        /// </summary>
        private static void WriteArbors(ref ViewModel.ModelTree.TreeItemToolManager toolManager, ref Dictionary<ViewModel.ModelTree.TreeItemArbor, JSArbor> arbors, JSJobSetup jsJobSetup)
        {
            foreach (var arbor in toolManager.TreeItemArbors.GetAllChildren<ViewModel.ModelTree.TreeItemArbor>())
                try
                {
                    var jsArbor = new JSArbor(arbor.Name);
                    jsArbor.ArborDefinition = arbor.Arbor;
                    jsArbor.SetAttribute(GeometryTypeString, arbor.Geometry.GetType().Name);
                    UpdateParentGroupAttribute(arbor);
                    foreach (var attribute in arbor.Attributes)
                        jsArbor.SetAttribute(attribute.Key, attribute.Value);
                    arbors.Add(arbor, jsArbor);
                    jsJobSetup.AddArbor(jsArbor);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing Arbor \"{arbor.Name}\".", e);
                }
        }

        /// <summary>
        /// Same steps as WriteArbors for holders: geometry type name, refreshed group path, copied
        /// attributes, then registration in the table and on the setup.
        /// </summary>
        private static void WriteHolders(ref ViewModel.ModelTree.TreeItemToolManager toolManager, ref Dictionary<ViewModel.ModelTree.TreeItemHolder, JSHolder> holders, JSJobSetup jsJobSetup)
        {
            foreach (var holder in toolManager.TreeItemHolders.GetAllChildren<ViewModel.ModelTree.TreeItemHolder>())
                try
                {
                    var jsHolder = new JSHolder(holder.Name);
                    jsHolder.HolderDefinition = holder.Holder;
                    jsHolder.SetAttribute(GeometryTypeString, holder.Geometry.GetType().Name);
                    UpdateParentGroupAttribute(holder);
                    foreach (var attribute in holder.Attributes)
                        jsHolder.SetAttribute(attribute.Key, attribute.Value);
                    holders.Add(holder, jsHolder);
                    jsJobSetup.AddHolder(jsHolder);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing Holder \"{holder.Name}\".", e);
                }
        }

        /// <summary>
        /// Each assembly's plug is converted to a new JSDockingFramePlug, registered with
        /// AddDockingFrame and set on the assembly; the assignment writers later fetch it through
        /// JSToolAssembly.GetPlug to root or extend connector trees, which is why assemblies are
        /// written first.
        /// </summary>
        private static void WriteToolAssemblies(ViewModel.ModelTree.TreeItemToolManager toolManager, Dictionary<ViewModel.ModelTree.TreeItemTool, JSTool> tools,
            Dictionary<ViewModel.ModelTree.TreeItemArbor, JSArbor> arbors, Dictionary<ViewModel.ModelTree.TreeItemHolder, JSHolder> holders, JSJobSetup jsJobSetup, ref Dictionary<ViewModel.ModelTree.TreeItemToolAssembly, JSToolAssembly> toolAssemblies)
        {
            foreach (ViewModel.ModelTree.TreeItemToolAssembly toolAssembly in toolManager.TreeItemToolAssemblies.Children)
                try
                {
                    var jsToolAssembly = new JSToolAssembly(toolAssembly.Name);
                    jsToolAssembly.ToolName = toolAssembly.ToolId;
                    if (toolAssembly.Tool != null)
                        jsToolAssembly.Tool = tools[toolAssembly.Tool];
                    if (toolAssembly.Arbor != null)
                        jsToolAssembly.Arbor = arbors[toolAssembly.Arbor];
                    if (toolAssembly.Holder != null)
                        jsToolAssembly.Holder = holders[toolAssembly.Holder];
                    // GetMatrix turns the transformations back into the matrices
                    // ReadToolAssemblies builds them from.
                    jsToolAssembly.ArborTransformation = toolAssembly.ArborTransformation.GetMatrix();
                    jsToolAssembly.HolderTransformation = toolAssembly.HolderTransformation.GetMatrix();
                    var plug = ConvertPlug(toolAssembly.GetPlug());
                    jsJobSetup.AddDockingFrame(plug);
                    jsToolAssembly.SetPlug(plug);
                    foreach (var attribute in toolAssembly.Attributes)
                        jsToolAssembly.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddToolAssembly(jsToolAssembly);
                    toolAssemblies.Add(toolAssembly, jsToolAssembly);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing ToolAssembly \"{toolAssembly.Name}\".", e);
                }
        }

        /// <summary>
        /// The adapter is added to the job setup before its frames; each plug and socket is
        /// registered with AddDockingFrame and attached to the adapter, and the assignment writers
        /// later find them by DisplayName.
        /// </summary>
        private static void WriteToolAdapters(ViewModel.ModelTree.TreeItemToolManager toolManager, JSJobSetup jsJobSetup, ref Dictionary<ViewModel.ModelTree.TreeItemAdapter, JSToolAdapter> adapters)
        {
            foreach (var toolAdapter in toolManager.TreeItemAdapters.GetAllChildren<ViewModel.ModelTree.TreeItemAdapter>())
                try
                {
                    var jsToolAdapter = new JSToolAdapter(toolAdapter.Name);
                    if (toolAdapter.Geometry != null)
                    {
                        // The dynamic cast selects the write-side ConvertGeometry overload by
                        // runtime type; a MeshGeometry without a Mesh gives null, so neither
                        // geometry nor color is set and the adapter is saved without geometry.
                        var geometry = ConvertGeometry((dynamic)toolAdapter.Geometry);
                        if (geometry != null)
                        {
                            jsToolAdapter.AdapterGeometry = geometry;
                            SetColor(jsToolAdapter.AdapterGeometry, toolAdapter.Color);
                        }
                    }
                    jsJobSetup.AddToolAdapter(jsToolAdapter);
                    foreach (Model.DockingFrame plug in toolAdapter.Plugs)
                    {
                        var jsPlug = ConvertPlug(plug);
                        jsJobSetup.AddDockingFrame(jsPlug);
                        jsToolAdapter.Add(jsPlug);
                    }
                    foreach (Model.DockingFrame socket in toolAdapter.Sockets)
                    {
                        var jsSocket = ConvertSocket(socket);
                        jsJobSetup.AddDockingFrame(jsSocket);
                        jsToolAdapter.Add(jsSocket);
                    }
                    // Set default parent attribute
                    UpdateParentGroupAttribute(toolAdapter);
                    // This copy runs after UpdateParentGroupAttribute, so the refreshed group path
                    // is among the attributes written.
                    foreach (var attribute in toolAdapter.Attributes)
                        jsToolAdapter.SetAttribute(attribute.Key, attribute.Value);
                    adapters.Add(toolAdapter, jsToolAdapter);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing ToolAdapter \"{toolAdapter.Name}\".", e);
                }
        }

        /// <summary>
        /// Writes stock and part geometry separately, each only when present and convertible, then
        /// the stock's plugs, its group path and attributes; the stock is registered with the setup
        /// and entered in the table for WriteStockAssignments.
        /// </summary>
        private static void WriteStocks(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup, ref Dictionary<ViewModel.ModelTree.TreeItemStock, JSStock> stocks)
        {
            foreach (var stock in jobSetup.TreeItemSetup.TreeItemStocks.GetAllChildren<ViewModel.ModelTree.TreeItemStock>())
                try
                {
                    var jsStock = new JSStock(stock.Name);
                    if (stock.Geometry != null)
                    {
                        var stockGeometry = ConvertGeometry((dynamic)stock.Geometry);
                        if (stockGeometry != null)
                        {
                            jsStock.StockGeometry = stockGeometry;
                            SetColor(jsStock.StockGeometry, stock.StockColor);
                        }
                    }
                    if (stock.PartGeometry != null)
                    {
                        var partGeometry = ConvertGeometry((dynamic)stock.PartGeometry);
                        if (partGeometry != null)
                        {
                            jsStock.PartGeometry = partGeometry;
                            SetColor(jsStock.PartGeometry, stock.PartColor);
                        }
                    }
                    foreach (Model.DockingFrame plug in stock.Plugs)
                    {
                        var jsPlug = ConvertPlug(plug);
                        jsJobSetup.AddDockingFrame(jsPlug);
                        jsStock.Add(jsPlug);
                    }
                    // Set default parent attribute
                    UpdateParentGroupAttribute(stock);
                    foreach (var attribute in stock.Attributes)
                        jsStock.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddStock(jsStock);
                    stocks.Add(stock, jsStock);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing Stock \"{stock.Name}\".", e);
                }
        }

        /// <summary>
        /// Fixtures are written as JSStockAdapter objects with geometry, plugs and sockets; each
        /// frame is registered with AddDockingFrame, and the table entry lets WriteStockAssignments
        /// find the fixture's frames.
        /// </summary>
        private static void WriteFixtures(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup, ref Dictionary<ViewModel.ModelTree.TreeItemFixture, JSStockAdapter> fixtures)
        {
            foreach (var fixture in jobSetup.TreeItemSetup.TreeItemFixtures.GetAllChildren<ViewModel.ModelTree.TreeItemFixture>())
                try
                {
                    var jsStockAdapter = new JSStockAdapter(fixture.Name);
                    if (fixture.Geometry != null)
                    {
                        var geometry = ConvertGeometry((dynamic)fixture.Geometry);
                        if (geometry != null)
                        {
                            jsStockAdapter.FixtureGeometry = geometry;
                            SetColor(jsStockAdapter.FixtureGeometry, fixture.Color);
                        }
                    }
                    foreach (Model.DockingFrame plug in fixture.Plugs)
                    {
                        var jsPlug = ConvertPlug(plug);
                        jsJobSetup.AddDockingFrame(jsPlug);
                        jsStockAdapter.Add(jsPlug);
                    }
                    foreach (Model.DockingFrame socket in fixture.Sockets)
                    {
                        var jsSocket = ConvertSocket(socket);
                        jsJobSetup.AddDockingFrame(jsSocket);
                        jsStockAdapter.Add(jsSocket);
                    }
                    // Set default parent attribute
                    UpdateParentGroupAttribute(fixture);
                    foreach (var attribute in fixture.Attributes)
                        jsStockAdapter.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddStockAdapter(jsStockAdapter);
                    fixtures.Add(fixture, jsStockAdapter);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing Fixture \"{fixture.Name}\".", e);
                }
        }

        /// <summary>
        /// Writes every tool station of the machine, assigned or not, keyed by Name; ReadJobSetup
        /// later requires each of them to exist in the loaded machine. A station name repeated in
        /// the machine makes Add throw, reported with that name.
        /// </summary>
        private static void WriteToolMountStations(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup, ref Dictionary<string, JSToolMountStation> toolMountStations)
        {
            foreach (var item in jobSetup.TreeItemMachine.ToolMountStations)
                try
                {
                    var jsToolMountStation = new JSToolMountStation(item.Name, item.UIName);
                    jsJobSetup.AddToolMountStation(jsToolMountStation);
                    foreach (var attribute in item.Attributes)
                        jsToolMountStation.SetAttribute(attribute.Key, attribute.Value);
                    toolMountStations.Add(item.Name, jsToolMountStation);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing ToolMountStation \"{item.Name}\".", e);
                }
        }

        /// <summary>
        /// Same as WriteToolMountStations for the machine's stock stations, filling the table
        /// WriteStockAssignments reads.
        /// </summary>
        private static void WriteStockMountStations(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup, ref Dictionary<string, JSStockMountStation> stockMountStations)
        {
            foreach (var item in jobSetup.TreeItemMachine.StockMountStations)
                try
                {
                    var jsStockMountStation = new JSStockMountStation(item.Name, item.UIName);
                    jsJobSetup.AddStockMountStation(jsStockMountStation);
                    foreach (var attribute in item.Attributes)
                        jsStockMountStation.SetAttribute(attribute.Key, attribute.Value);
                    stockMountStations.Add(item.Name, jsStockMountStation);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing StockMountStation \"{item.Name}\".", e);
                }
        }

        /// <summary>
        /// Writes one connector tree per tool assignment, rooted at the adapter plug when an
        /// adapter is used and at the assembly plug otherwise. Errors are handled per assignment by
        /// asking the user instead of wrapping them; see the catch below.
        /// </summary>
        private static void WriteToolAssignments(ViewModel.ModelTree.TreeItemJobSetup jobSetup, Dictionary<string, JSToolMountStation> toolMountStations, Dictionary<ViewModel.ModelTree.TreeItemAdapter, JSToolAdapter> adapters, JSJobSetup jsJobSetup, Dictionary<ViewModel.ModelTree.TreeItemToolAssembly, JSToolAssembly> toolAssemblies)
        {
            var continueAsking = false;
            foreach (ViewModel.ModelTree.TreeItemToolAssignment toolAssignment in jobSetup.TreeItemSetup.TreeItemToolAssignments.Children)
                try
                {
                    if (toolAssignment.Station == null)
                        throw new Exception($"Please select a station for ToolAssignment \"{toolAssignment.Name}\"!");
                    // A station name not in toolMountStations makes the indexer throw
                    // KeyNotFoundException, which is handled like the explicit checks above.
                    var station = toolMountStations[toolAssignment.Station.Name];
                    if (toolAssignment.UseAdapter)
                    {
                        if (toolAssignment.Adapter == null)
                            throw new Exception($"Please select an adapter for ToolAssignment \"{toolAssignment.Name}\"!");
                        if (toolAssignment.AdapterPlug == null)
                            throw new Exception($"Please select an adapter plug for ToolAssignment \"{toolAssignment.Name}\"!");
                        var adapter = adapters[toolAssignment.Adapter];
                        // Adapter plugs and sockets are found by comparing the JS frame's
                        // DisplayName with the tree frame's Id, both set from the same Id by
                        // ConvertPlug and ConvertSocket.
                        var adapterPlug = adapter.GetPlugs().Find(s => s.DisplayName == toolAssignment.AdapterPlug.Id);

                        // CreateNewTree roots the connector tree at the adapter plug on the
                        // station; each filled slot then adds a connection from the assembly's
                        // plug to its adapter socket, and empty slots add nothing.
                        var connectorTree = jsJobSetup.ConnectorTable.CreateNewTree(station, adapterPlug);
                        connectorTree.DisplayName = toolAssignment.Name;
                        foreach (var attribute in toolAssignment.Attributes)
                            connectorTree.SetAttribute(attribute.Key, attribute.Value);

                        foreach (ViewModel.ModelTree.TreeItemToolAssignment.ToolAssemblyOnAdapter tool in toolAssignment.ToolAssemblies)
                        {
                            if (tool.ToolAssembly != null)
                            {
                                var toolAssembly = toolAssemblies[tool.ToolAssembly];
                                var adapterSocket = adapter.GetSockets().Find(s => s.DisplayName == tool.AdapterSocket.Id);
                                connectorTree.AddConnection(toolAssembly.GetPlug(), adapterSocket);
                            }
                        }
                    }
                    else
                    {
                        // Without an adapter the assembly's own plug is the root, and the tree has
                        // no further connections.
                        var toolAssy = toolAssignment.ToolAssembly;
                        if (toolAssy == null)
                            throw new Exception($"Empty ToolAssembly for ToolAssignment {toolAssignment.Name}!");
                        var toolAssembly = toolAssemblies[toolAssy];
                        var connectorTree = jsJobSetup.ConnectorTable.CreateNewTree(station, toolAssembly.GetPlug());
                        connectorTree.DisplayName = toolAssignment.Name;
                        foreach (var attribute in toolAssignment.Attributes)
                            connectorTree.SetAttribute(attribute.Key, attribute.Value);
                    }
                }
                catch (Exception)
                {
                    // Cancel rethrows the original exception and aborts the whole write; Yes skips
                    // this assignment and asks again at the next bad one; No skips it and sets
                    // continueAsking, so every later failing assignment in this call is skipped
                    // without asking. The dialog names the assignment but not the error.
                    if (!continueAsking)
                    {
                        var dialogResult = System.Windows.MessageBox.Show($"ToolAssignment \"{toolAssignment.Name}\" is not clearly defined. Do you want to ignore it and save anyway (Yes)? Do you want to ignore all of those items (No)?", "Wrong ToolAssignment", System.Windows.MessageBoxButton.YesNoCancel);
                        if (dialogResult == System.Windows.MessageBoxResult.Cancel)
                            throw;
                        else if (dialogResult == System.Windows.MessageBoxResult.No)
                            continueAsking = true;
                    }
                }
        }

        /// <summary>
        /// Stock counterpart of WriteToolAssignments with fixtures in place of adapters; the same
        /// prompt and continueAsking flag apply, and a stock plug must be chosen in both the
        /// fixture and the direct case.
        /// </summary>
        private static void WriteStockAssignments(ViewModel.ModelTree.TreeItemJobSetup jobSetup, Dictionary<string, JSStockMountStation> stockMountStations, Dictionary<ViewModel.ModelTree.TreeItemFixture, JSStockAdapter> fixtures, JSJobSetup jsJobSetup, Dictionary<ViewModel.ModelTree.TreeItemStock, JSStock> stocks)
        {
            var continueAsking = false;
            foreach (ViewModel.ModelTree.TreeItemStockAssignment stockAssignment in jobSetup.TreeItemSetup.TreeItemStockAssignments.Children)
                try
                {
                    if (stockAssignment.Station == null)
                        throw new Exception($"Please select a station for StockAssignment \"{stockAssignment.Name}\"!");
                    var station = stockMountStations[stockAssignment.Station.Name];
                    if (stockAssignment.UseFixture)
                    {
                        if (stockAssignment.Fixture == null)
                            throw new Exception($"Please select a fixture for StockAssignment \"{stockAssignment.Name}\"!");
                        if (stockAssignment.FixturePlug == null)
                            throw new Exception($"Please select a fixture plug for StockAssignment \"{stockAssignment.Name}\"!");
                        var fixture = fixtures[stockAssignment.Fixture];
                        var fixturePlug = fixture.GetPlugs().Find(s => s.DisplayName == stockAssignment.FixturePlug.Id);

                        var connectorTree = jsJobSetup.ConnectorTable.CreateNewTree(station, fixturePlug);
                        connectorTree.DisplayName = stockAssignment.Name;
                        foreach (var attribute in stockAssignment.Attributes)
                            connectorTree.SetAttribute(attribute.Key, attribute.Value);

                        foreach (ViewModel.ModelTree.TreeItemStockAssignment.StockOnFixture stock in stockAssignment.Stocks)
                        {
                            if (stock.Stock != null)
                            {
                                var jsStock = stocks[stock.Stock];
                                var fixtureSocket = fixture.GetSockets().Find(s => s.DisplayName == stock.FixtureSocket.Id);
                                // A stock carries several plugs, so each filled slot must name
                                // one; a slot without it makes the whole assignment fail and go to
                                // the prompt.
                                if (stock.StockPlug == null)
                                    throw new Exception($"Please select a stock plug for stock in fixture socket {stock.FixtureSocket.Id} in StockAssignment \"{stockAssignment.Name}\"!");
                                var stockPlug = jsStock.GetPlugs().Find(p => p.DisplayName == stock.StockPlug.Id);

                                connectorTree.AddConnection(stockPlug, fixtureSocket);
                            }
                        }
                    }
                    else
                    {
                        var stockAssy = stockAssignment.Stock;
                        if (stockAssy == null)
                            throw new Exception($"Empty Stock for StockAssignment {stockAssignment.Name}!");
                        if (stockAssignment.StockPlug == null)
                            throw new Exception($"Please select a stock plug for StockAssignment \"{stockAssignment.Name}\"!");
                        // The chosen plug is found on the written JSStock by DisplayName and
                        // becomes the root of the connector tree on the station.
                        var stockPlug = stocks[stockAssy].GetPlugs().Find(p => p.DisplayName == stockAssignment.StockPlug.Id);

                        var connectorTree = jsJobSetup.ConnectorTable.CreateNewTree(station, stockPlug);
                        connectorTree.DisplayName = stockAssignment.Name;
                        foreach (var attribute in stockAssignment.Attributes)
                            connectorTree.SetAttribute(attribute.Key, attribute.Value);
                    }
                }
                catch (Exception)
                {
                    if (!continueAsking)
                    {
                        var dialogResult = System.Windows.MessageBox.Show($"StockAssignment \"{stockAssignment.Name}\" is not clearly defined. Do you want to ignore it and save anyway (Yes)? Do you want to ignore all of those items (No)?", "Wrong StockAssignment", System.Windows.MessageBoxButton.YesNoCancel);
                        if (dialogResult == System.Windows.MessageBoxResult.Cancel)
                            throw;
                        else if (dialogResult == System.Windows.MessageBoxResult.No)
                            continueAsking = true;
                    }
                }
        }

        /// <summary>
        /// An empty name aborts the write with a wrapped exception rather than a prompt. The name
        /// is passed for two constructor arguments, and the transformation is passed as its matrix.
        /// </summary>
        private static void WriteWorkOffets(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup)
        {
            foreach (var offset in jobSetup.TreeItemSetup.TreeItemOffsets.TreeItemWorkOffsets.Offsets)
                try
                {
                    if (string.IsNullOrEmpty(offset.Name))
                        throw new Exception("Offset Id cannot be empty");
                    var jsWorkOffset = new JSWorkOffset(offset.Transformation.GetMatrix(), offset.Name, offset.Name);
                    foreach (var attribute in offset.Attributes)
                        jsWorkOffset.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddWorkOffset(jsWorkOffset);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing WorkOffset \"{offset.Name}\".", e);
                }
        }

        /// <summary>
        /// Milling tool offsets need a non-empty name; the name is given to the constructor and
        /// also set on Name, followed by diameter, length and attributes.
        /// </summary>
        private static void WriteMillToolOffets(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup)
        {
            foreach (var offset in jobSetup.TreeItemSetup.TreeItemOffsets.TreeItemMillToolOffsets.Offsets)
                try
                {
                    if (string.IsNullOrEmpty(offset.Name))
                        throw new Exception("Offset Id cannot be empty");
                    var jsMillingToolOffset = new JSMillingToolOffset(offset.Name);
                    jsMillingToolOffset.Name = offset.Name;
                    jsMillingToolOffset.Diameter = offset.Diameter;
                    jsMillingToolOffset.Length = offset.Length;
                    foreach (var attribute in offset.Attributes)
                        jsMillingToolOffset.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddMillingToolOffset(jsMillingToolOffset);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing MillToolOffset \"{offset.Name}\".", e);
                }
        }
        
        /// <summary>
        /// Turning tool offsets need a non-empty name; the name is given to the constructor and
        /// also set on Name, followed by tool-tip radius, direction and attributes.
        /// </summary>
        private static void WriteTurnToolOffsets(ViewModel.ModelTree.TreeItemJobSetup jobSetup, JSJobSetup jsJobSetup)
        {
            foreach (var offset in jobSetup.TreeItemSetup.TreeItemOffsets.TreeItemTurnToolOffsets.Offsets)
                try
                {
                    if (string.IsNullOrEmpty(offset.Name))
                        throw new Exception("Offset Id cannot be empty");
                    var jsTurnToolOffset = new JSTurningToolOffset(offset.Name);
                    jsTurnToolOffset.Name = offset.Name;
                    jsTurnToolOffset.ToolTipRadius = offset.ToolTipRadius;
                    jsTurnToolOffset.ToolTipDirection = offset.ToolTipDirection;
                    foreach (var attribute in offset.Attributes)
                        jsTurnToolOffset.SetAttribute(attribute.Key, attribute.Value);
                    jsJobSetup.AddTurningToolOffset(jsTurnToolOffset);
                }
                catch (Exception e)
                {
                    throw new Exception($"Error occurred when writing TurnToolOffset \"{offset.Name}\".", e);
                }
        }

        /// <summary>
        /// Creates the JS plug named by the tree frame's Id; the readers and the assignment writers
        /// pair frames by this Id and DisplayName match.
        /// </summary>
        private static JSDockingFramePlug ConvertPlug(Model.DockingFrame plug)
        {
            var jsPlug = new JSDockingFramePlug(plug.Id);
            jsPlug.Matrix = plug.Transformation.GetMatrix();
            return jsPlug;
        }

        /// <summary>
        /// Same as ConvertPlug for sockets, giving the JSDockingFrameSocket type that adapters and
        /// fixtures expose through GetSockets.
        /// </summary>
        private static JSDockingFrameSocket ConvertSocket(Model.DockingFrame socket)
        {
            var jsSocket = new JSDockingFrameSocket(socket.Id);
            jsSocket.Matrix = socket.Transformation.GetMatrix();
            return jsSocket;
        }

        /// <summary>
        /// Reached through dynamic dispatch only for geometry types without a specific overload; it
        /// aborts the write of the owning item with its name.
        /// </summary>
        private static JSGeometry ConvertGeometry(Model.Geometry.GeometryBase geometry)
        {
            throw new Exception("Not supported GeometryBase type");
        }

        /// <summary>
        /// The corners are passed as they are, in the order the read-side box converter maps them
        /// back.
        /// </summary>
        private static JSGeometry ConvertGeometry(Model.Geometry.BoxGeometry geometry)
        {
            return new JSBox(geometry.MinCorner, geometry.MaxCorner, "");
        }

        private static JSGeometry ConvertGeometry(Model.Geometry.CylinderGeometry geometry)
        {
            return new JSCylinder(geometry.Origin, geometry.Axis, geometry.Diameter, geometry.Height, "");
        }

        /// <summary>
        /// A mesh geometry without a mesh gives null instead of throwing; every caller checks for
        /// null and then writes no geometry and no color.
        /// </summary>
        private static JSGeometry ConvertGeometry(Model.Geometry.MeshGeometry geometry)
        {
            if (geometry.Mesh == null)
                return null;
            return new JSMesh(geometry.Mesh, "");
        }

        /// <summary>
        /// Places item under root, or under the group path stored in its MW_ParentGroup attribute,
        /// split on '/'. Each segment is looked up by exact name among the current parent's
        /// children, and a missing one is created with AddGroup and found again. Example: "A/B"
        /// finds or creates A under root, then B under A, and adds the item to B; without the
        /// attribute the item goes straight under root.
        /// </summary>
        private static void AddItemToTree(ViewModel.ModelTree.TreeItemBase root, ViewModel.ModelTree.TreeItemBase item)
        {
            if (item.Attributes.ContainsKey(ViewModel.SpecialAttributes.MW_ParentGroup))
            {
                var list = item.Attributes[ViewModel.SpecialAttributes.MW_ParentGroup].Split('/');
                ViewModel.ModelTree.TreeItemBase parent = root;
                foreach (var subitem in list)
                {
                    // The query's source collection is fixed when the query is built, so the First
                    // after the if block reads the same children; the else branch rebuilds the
                    // query after AddGroup so the new group is seen, and First throws if no child
                    // with that name exists.
                    var parents = from x in parent.Children where x.Name.Equals(subitem) select x;
                    if (parents != null && parents.Count() > 0)
                        parent = parents.First();
                    else
                    {
                        parent.AddGroup(subitem);
                        parents = from x in parent.Children where x.Name.Equals(subitem) select x;
                    }

                    parent = parents.First();
                }
                // Only this branch updates the item's parent, because the item was constructed
                // with root as its parent and now belongs to the resolved group.
                item.UpdateParent(parent);
                parent.Children.Add(item);
            }
            else
                root.Children.Add(item);
        }

        /// <summary>
        /// Stores the group path from CreateAttributrParentGroup under MW_ParentGroup, replacing
        /// any earlier value. A null or empty result leaves the attributes untouched, so an
        /// attribute already present stays as it was.
        /// </summary>
        private static void UpdateParentGroupAttribute(ViewModel.ModelTree.TreeItemBase item)
        {
            var result = item.CreateAttributrParentGroup();
            if (!string.IsNullOrEmpty(result))
            {
                if (item.Attributes.ContainsKey(ViewModel.SpecialAttributes.MW_ParentGroup))
                    item.Attributes[ViewModel.SpecialAttributes.MW_ParentGroup] = result;
                else
                    item.Attributes.Add(ViewModel.SpecialAttributes.MW_ParentGroup, result);
            }
        }
    }
}
