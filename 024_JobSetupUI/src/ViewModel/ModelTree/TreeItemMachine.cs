/*
 * Models the machine node of the job setup tree. Setting FileName loads the machine definition XML
 * from FolderPath through the simulator. From that definition it derives the tool and stock mount
 * stations that other tree items choose from. The station lists are cleared and refilled in place
 * after each successful load, and any load failure is shown through the exception handler instead
 * of propagating. The node cannot be removed, copied or hold children.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using JobSetupUI.Model;
using JobSetupUI.View.Visualization;
using MeldeRix.CNCSim;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemMachine : TreeItemBase
    {
        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set
            {
                // Work runs only on an actual change. FolderPath must already be set, because
                // LoadMachineParameters combines it with the new name.
                if (fileName != value)
                {
                    fileName = value;
                    OnPropertyChanged("FileName");
                    OnMeshesChanged();
                    LoadMachineParameters();
                    OnChanged();
                }
            }
        }

        private ObservableCollection<MountStation> toolMountStations;
        public ObservableCollection<MountStation> ToolMountStations
        {
            get
            {
                // Created on first access, so the getter never returns null. Bindings keep one
                // collection instance, which LoadMachineParameters clears and refills.
                if (toolMountStations == null)
                    toolMountStations = new ObservableCollection<MountStation>();
                return toolMountStations;
            }
        }

        private ObservableCollection<MountStation> stockMountStations;
        public ObservableCollection<MountStation> StockMountStations
        {
            get
            {
                if (stockMountStations == null)
                    stockMountStations = new ObservableCollection<MountStation>();
                return stockMountStations;
            }
        }

        public string FolderPath { get; set; }

        //Basic Operations

        public TreeItemMachine(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemMachine()
        { }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/Machine/Machine 32 n.png";
        }

        //Ext.Operations

        private void LoadMachineParameters()
        {
            try
            {
                // A null FileName leaves the station lists untouched. A null FolderPath makes
                // Path.Combine throw, and the catch below reports it.
                if (FileName != null)
                {
                    Simulator machSim = new Simulator();
                    machSim.InitializeFromXml(Path.Combine(FolderPath, FileName), true, true);
                    List<ToolNode> tools = ((MachineItemNode)machSim.MachineDefinition).FindAllBelow<ToolNode>();
                    List<StockNode> stocks = ((MachineItemNode)machSim.MachineDefinition).FindAllBelow<StockNode>();
                    // Each tool or stock is mapped to its nearest TransformationNode ancestor, its
                    // mount. Distinct then collapses items that share a mount: two tools under one
                    // spindle node give one station.
                    var toolMounts = tools.Select(t => ((MachineItemNode) t).FindFirstAbove<TransformationNode>())
                        .Distinct();
                    var stockMounts = stocks.Select(t => ((MachineItemNode) t).FindFirstAbove<TransformationNode>())
                        .Distinct();
                    // These checks run before Clear, so a machine without mounts keeps the
                    // stations from the previous load.
                    if (toolMounts.Count() == 0)
                        throw new Exception("No tool mount station found in the machine!");
                    if (stockMounts.Count() == 0)
                        throw new Exception("No stock mount station found in the machine!");
                    ToolMountStations.Clear();
                    // A single mount is shown under a fixed label such as "Main Spindle", while
                    // several mounts keep their node names for display. Name holds the node name
                    // in every branch.
                    if (toolMounts.Count() == 1)
                    {
                        ToolMountStations.Add(new MountStation() { Name = toolMounts.First().Name, UIName = "Main Spindle" });
                    }
                    else
                    {
                        toolMounts.ToList().ForEach(n => ToolMountStations.Add(new MountStation() { Name = n.Name, UIName = n.Name }));
                    }
                    StockMountStations.Clear();
                    if (stockMounts.Count() == 1)
                    {
                        StockMountStations.Add(new MountStation() { Name = stockMounts.First().Name, UIName = "Workpiece" });
                    }
                    else
                    {
                        stockMounts.ToList().ForEach(n => StockMountStations.Add(new MountStation() { Name = n.Name, UIName = n.Name }));
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.ShowException(e);
            }
        }

        //Renderer

        public override TreeItemRenderer GetRenderer()
        {
            return TreeItemMachineRenderer.Instance;
        }

        //Clone
        public override object Clone()
        {
            // The copy gets only the name and deep-cloned children. FileName and FolderPath stay
            // unset, so no machine XML is loaded for it and its station lists start empty.
            TreeItemMachine newItem = new TreeItemMachine();
            newItem.Name = Name;
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase copiedChild = (TreeItemBase)child.Clone();
                newItem.Children.Add(copiedChild);
                copiedChild.UpdateParent(newItem);
            }
            return newItem;
        }

    }
}
