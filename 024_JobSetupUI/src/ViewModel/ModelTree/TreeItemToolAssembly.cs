using System.Collections.Generic;
using System.Linq;
using MeldeRix;

using Unclassified.TxLib;

using JobSetupUI.API.Config;
using JobSetupUI.Model;
using JobSetupUI.View.Visualization;

using Tool = MeldeRix.Tool;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Represents a tool-holder-arbor assembly in the model tree.
    /// </summary>
    internal class TreeItemToolAssembly : TreeItemBase
    {
        private string toolId;
        private TreeItemTool tool;
        private TreeItemArbor arbor;
        private TreeItemHolder holder;
        private Transformation arborTransformation;
        private Transformation holderTransformation;
        private double x;
        private double y;
        private double z;

        /// <summary>
        /// Gets or sets the tool ID.
        /// </summary>
        public string ToolId
        {
            get { return toolId; }
            set
            {
                if (toolId != value)
                {
                    toolId = value;
                    OnPropertyChanged("ToolId");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the tool.
        /// </summary>
        public TreeItemTool Tool
        {
            get { return tool; }
            set
            {
                if (tool != value)
                {
                    tool = value;
                    OnPropertyChanged("Tool");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the arbor.
        /// </summary>
        public TreeItemArbor Arbor
        {
            get { return arbor; }
            set
            {
                if (arbor != value)
                {
                    arbor = value;
                    OnPropertyChanged("Arbor");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the holder.
        /// </summary>
        public TreeItemHolder Holder
        {
            get { return holder; }
            set
            {
                if (holder != value)
                {
                    holder = value;
                    OnPropertyChanged("Holder");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the transformation of the arbor.
        /// </summary>
        public Transformation ArborTransformation
        {
            get { return arborTransformation; }
            set
            {
                if (arborTransformation != value)
                {
                    // The handler is detached from the old transformation before replacing it, so
                    // edits to a transformation no longer assigned here stop raising mesh and
                    // change notifications on this assembly.
                    if (arborTransformation != null) arborTransformation.Changed -= ArborTransformation_Changed;
                    arborTransformation = value;
                    if (arborTransformation != null) arborTransformation.Changed += ArborTransformation_Changed;

                    OnPropertyChanged("ArborTransformation");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the transformation of the holder.
        /// </summary>
        public Transformation HolderTransformation
        {
            get { return holderTransformation; }
            set
            {
                if (holderTransformation != value)
                {
                    // The handler is detached from the old transformation before replacing it, so
                    // a transformation that has been swapped out no longer triggers notifications
                    // on this assembly.
                    if (holderTransformation != null) holderTransformation.Changed -= HolderTransformation_Changed;
                    holderTransformation = value;
                    if (holderTransformation != null) holderTransformation.Changed += HolderTransformation_Changed;

                    OnPropertyChanged("HolderTransformation");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the X translation for the plug.
        /// </summary>
        public double X
        {
            get { return x; }
            set
            {
                if (x != value)
                {
                    x = value;
                    OnPropertyChanged("X");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y translation for the plug.
        /// </summary>
        public double Y
        {
            get { return y; }
            set
            {
                if (y != value)
                {
                    y = value;
                    OnPropertyChanged("Y");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Z translation for the plug.
        /// </summary>
        public double Z
        {
            get { return z; }
            set
            {
                if (z != value)
                {
                    z = value;
                    OnPropertyChanged("Z");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the Name property.
        /// </summary>
        public SidebarItemConfiguration NameConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the ID property.
        /// </summary>
        public SidebarItemConfiguration IdConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the Tool property.
        /// </summary>
        public SidebarItemConfiguration ToolConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the Arbor property.
        /// </summary>
        public SidebarItemConfiguration ArborConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the Holder property.
        /// </summary>
        public SidebarItemConfiguration HolderConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the ToolLength property.
        /// </summary>
        public SidebarItemConfiguration ToolLengthConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the Plug properties.
        /// </summary>
        public SidebarItemConfiguration PlugConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the configuration for the Transformations properties.
        /// </summary>
        public SidebarItemConfiguration TransformationsConfiguration { get; set; }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemToolAssembly"/>.
        /// </summary>
        /// <param name="parent">The parent of the item.</param>
        /// <param name="name">The display name of the item.</param>
        public TreeItemToolAssembly(TreeItemBase parent, string name) : base(parent, name)
        {
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemToolAssembly"/>.
        /// </summary>
        private TreeItemToolAssembly()
        {
        }


        /// <summary>
        /// Gets the (unlengthed) tool length.
        /// </summary>
        /// <returns>The (unlengthed) tool length.</returns>
        /// <exception cref="System.Exception">If the tool process type is unsupported.</exception>
        public double GetToolLength()
        {
            // A null result means no tool is assigned, in which case the length falls through to 0
            // rather than throwing.
            Tool tool = CreateTool();
            if (tool != null)
            {
                switch (Tool.SelectedProcessType)
                {
                    case TreeItemTool.ProcessType.Milling:
                        // Milling length is the sum of holder, shank and flute parts, so the plug
                        // offset and transformations play no part in it.
                        return tool.GetToolPartLength(ToolPartFlags.Holder | ToolPartFlags.Shank | ToolPartFlags.Flute);
                    case TreeItemTool.ProcessType.Turning:
                        Meshf toolMesh = TreeItemToolRenderer.GetToolMesh(tool, ToolMeshType.Tool);
                        Meshf toolMesh2 = TreeItemToolRenderer.GetToolMesh(tool, ToolMeshType.Tool2);
                        // Without an arbor or holder, an empty mesh in the assembly's unit stands
                        // in, so the overall box is built from the tool meshes alone.
                        Meshf arborMesh = (Arbor != null) ? TreeItemToolRenderer.GetToolMesh(tool, ToolMeshType.Arbor) : new Meshf(JobSetupParent.Unit);
                        Meshf holderMesh = (Holder != null) ? TreeItemToolRenderer.GetToolMesh(tool, ToolMeshType.Holder) : new Meshf(JobSetupParent.Unit);
                        // Empty tool meshes are replaced by a default box instead of reading their
                        // BoundingBox; arbor and holder boxes fall back the same way when null.
                        bool isEmpty1 = toolMesh.TriangleCount == 0;
                        bool isEmpty2 = toolMesh2.TriangleCount == 0;
                        BoundingBoxf b1 = isEmpty1 ? new BoundingBoxf() : toolMesh.BoundingBox;
                        BoundingBoxf b2 = isEmpty2 ? new BoundingBoxf() : toolMesh2.BoundingBox;
                        BoundingBoxf b3 = arborMesh.BoundingBox ?? new BoundingBoxf();
                        BoundingBoxf b4 = holderMesh.BoundingBox ?? new BoundingBoxf();
                        // Only the Z extent of the union is returned. For example, boxes spanning
                        // Z 0..40 and 35..120 give a length of 120.
                        return BoundingBoxf.ComputeOverall(b1, b2, b3, b4).DeltaZ;
                    case TreeItemTool.ProcessType.Generic:
                        return tool.GetOverallLength();
                    default:
                        // This is reached for any process type added to the enum but not handled
                        // above; CreateTool would also have passed null holder and arbor for it.
                        throw new System.Exception("Unsupported tool process type: " + Tool.SelectedProcessType);
                }
            }

            return 0;
        }


        /// <summary>
        /// Sets the default configuration.
        /// </summary>
        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = true;
            CanBeCopied = true;
            CanHaveGroups = false;

            IconPath = "/JobSetupUI;component/icons/Tool Assembly/Tool Assembly 32 n p.png";
            // An empty ID is the default, not null, so comparisons in the ToolId setter never see
            // a null on first change.
            ToolId = "";
            // Assigning through the properties, not the fields, attaches the Changed handlers to
            // these fresh transformations.
            ArborTransformation = new Transformation();
            HolderTransformation = new Transformation();
            NameConfiguration = new SidebarItemConfiguration();
            IdConfiguration = new SidebarItemConfiguration();
            ToolConfiguration = new SidebarItemConfiguration();
            ArborConfiguration = new SidebarItemConfiguration();
            HolderConfiguration = new SidebarItemConfiguration();
            ToolLengthConfiguration = new SidebarItemConfiguration();
            PlugConfiguration = new SidebarItemConfiguration();
            TransformationsConfiguration = new SidebarItemConfiguration();
        }


        /// <summary>
        /// Handles the Changed event of <see cref="ArborTransformation"/>.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">An <see cref="System.EventArgs"/> instance containing event data.</param>
        private void ArborTransformation_Changed(object sender, System.EventArgs e)
        {
            OnMeshesChanged();
            OnChanged();
        }


        /// <summary>
        /// Handles the Changed event of <see cref="HolderTransformation"/>.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">An <see cref="System.EventArgs"/> instance containing event data.</param>
        private void HolderTransformation_Changed(object sender, System.EventArgs e)
        {
            OnMeshesChanged();
            OnChanged();
        }


        /// <summary>
        /// Clones the item.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Clone()
        {
            TreeItemToolAssembly clone = new TreeItemToolAssembly();
            clone.Name = Name;
            // Each child is cloned and re-parented to the clone, so the copy does not share its
            // subtree with the original.
            foreach (TreeItemBase clonedChild in from child in Children select (TreeItemBase)child.Clone())
            {
                clone.Children.Add(clonedChild);
                clonedChild.UpdateParent(clone);
            }

            clone.ToolId = ToolId;
            // Tool, arbor and holder are shared by reference; both transformations are copied, so
            // moving the clone leaves the original in place.
            clone.Tool = Tool;
            clone.Arbor = Arbor;
            clone.Holder = Holder;
            clone.ArborTransformation = new Transformation(ArborTransformation);
            clone.HolderTransformation = new Transformation(HolderTransformation);
            clone.X = X;
            clone.Y = Y;
            clone.Z = Z;
            return clone;
        }


        /// <summary>
        /// Gets the renderer to render instances of this type.
        /// </summary>
        /// <returns>The renderer.</returns>
        public override TreeItemRenderer GetRenderer()
        {
            return TreeItemToolRenderer.Instance;
        }


        /// <summary>
        /// Creates a new tool assigned to this tree item or <code>null</code> if no tool is assigned.
        /// </summary>
        /// <returns>The tool.</returns>
        public MeldeRix.Tool CreateTool()
        {
            if (Tool == null) return null;

            Unit unit = JobSetupParent.Unit;
            ToolHolder holder = null;
            ToolArbor arbor = null;
            switch (Tool.SelectedProcessType)
            {
                // Milling and generic tools get an empty holder and arbor when none is assigned,
                // while turning tools receive null instead.
                case TreeItemTool.ProcessType.Milling:
                case TreeItemTool.ProcessType.Generic:
                    holder = (Holder != null) ? Holder.Holder : new ToolHolder(unit);
                    arbor = (Arbor != null) ? Arbor.Arbor : new ToolArbor(unit);
                    break;
                case TreeItemTool.ProcessType.Turning:
                    holder = (Holder != null) ? Holder.Holder : null;
                    arbor = (Arbor != null) ? Arbor.Arbor : null;
                    break;
            }
            return Tool.ToolCreator(holder, arbor);
        }


        /// <summary>
        /// Gets the plug of this tool assembly.
        /// </summary>
        /// <returns>The plug.</returns>
        public DockingFrame GetPlug()
        {
            // The plug carries an empty ID and only the X, Y and Z offsets; rotation stays at the
            // DockingFrame default.
            return new DockingFrame() { Id = "", Transformation = { X = X, Y = Y, Z = Z } };
        }


        /// <summary>
        /// Is called when the tree item is removed.
        /// Ask the user if he really wants to remove it (e.g. if the item is references by other items) and
        /// remove/change all references. Return if the item should really be removed or not.
        /// </summary>
        /// <returns><code>true</code> if the item should be removed; otherwise <code>false</code>.</returns>
        protected override bool OnRemoving()
        {
            List<TreeItemToolAssignment> toolAssignments = new List<TreeItemToolAssignment>();
            List<TreeItemToolAssignment.ToolAssemblyOnAdapter> toolAssignmentOnAdapter = new List<TreeItemToolAssignment.ToolAssemblyOnAdapter>();
            // Both the direct assembly reference and every adapter-mounted entry are collected,
            // since one assignment can refer to this assembly in either place.
            foreach (TreeItemToolAssignment toolAssignment in JobSetupParent.TreeItemSetup.TreeItemToolAssignments.Children)
            {
                if (toolAssignment.ToolAssembly == this)
                {
                    toolAssignments.Add(toolAssignment);
                }
                if (toolAssignment.ToolAssemblies != null)
                {
                    foreach (TreeItemToolAssignment.ToolAssemblyOnAdapter x in toolAssignment.ToolAssemblies)
                    {
                        if (x.ToolAssembly == this)
                        {
                            toolAssignmentOnAdapter.Add(x);
                        }
                    }
                }
            }

            // References are cleared only after the user confirms; on refusal nothing changes and
            // the item stays in the tree.
            if (ShowWarningWhenRerencesAreRemoved(toolAssignments.Count + toolAssignmentOnAdapter.Count))
            {
                foreach (TreeItemToolAssignment toolAssignment in toolAssignments)
                {
                    toolAssignment.ToolAssembly = null;
                }
                foreach (TreeItemToolAssignment.ToolAssemblyOnAdapter x in toolAssignmentOnAdapter)
                {
                    x.ToolAssembly = null;
                }
                return true;
            }

            return false;
        }
    }
}
