/*
 * Container for the tool assignments of a setup. It holds the station, adapter and tool assembly
 * sidebar configurations and keeps each child's copies equal to them. Each setter stores the value
 * and pushes it to all existing children. OnChildAdded gives each new child the current values
 * before the base handling runs.
 */
using JobSetupUI.API.Config;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemToolAssignments : TreeItemBase
    {
        private SidebarItemConfiguration stationConfiguration;
        private SidebarItemConfiguration adapterConfiguration;
        private SidebarItemConfiguration toolAssemblyConfiguration;

        public SidebarItemConfiguration StationConfiguration
        {
            get { return stationConfiguration; }
            set
            {
                stationConfiguration = value;
                // Every child is cast to TreeItemToolAssignment; any other child type would throw
                // InvalidCastException.
                foreach (TreeItemToolAssignment child in Children)
                {
                    child.StationConfiguration = value;
                }
            }
        }

        public SidebarItemConfiguration AdapterConfiguration
        {
            get { return adapterConfiguration; }
            set
            {
                adapterConfiguration = value;
                foreach (TreeItemToolAssignment child in Children)
                {
                    child.AdapterConfiguration = value;
                }
            }
        }

        public SidebarItemConfiguration ToolAssemblyConfiguration
        {
            get { return toolAssemblyConfiguration; }
            set
            {
                toolAssemblyConfiguration = value;
                foreach (TreeItemToolAssignment child in Children)
                {
                    child.ToolAssemblyConfiguration = value;
                }
            }
        }

        public TreeItemToolAssignments(TreeItemBase parent, string name) : base(parent, name)
        {
        }
        private TreeItemToolAssignments() { }

        protected override void SetDefaults()
        {
            CanBeParent = true;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
            ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.toolassignments.toolassignment");
            // childType names TreeItemToolAssignment as the type of child this container holds,
            // matching the casts in the setters and OnChildAdded.
            childType = typeof(TreeItemToolAssignment);
            IconPath = "/JobSetupUI;component/icons/Tool Assignment/Tool Assignment 32 n p.png";
        }

        public override object Clone()
        {
            // The copy takes only the name and deep-cloned children; its three configurations are
            // not copied from the source.
            TreeItemToolAssignments newItem = new TreeItemToolAssignments();
            newItem.Name = Name;
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase copiedChild = (TreeItemBase)child.Clone();
                newItem.Children.Add(copiedChild);
                copiedChild.UpdateParent(newItem);
            }
            return newItem;
        }

        protected override void OnChildAdded(TreeItemBase child)
        {
            // Configurations are set before base.OnChildAdded, so the child is already configured
            // when the base handling sees it.
            TreeItemToolAssignment tT = (TreeItemToolAssignment) child;
            tT.StationConfiguration = StationConfiguration;
            tT.AdapterConfiguration = AdapterConfiguration;
            tT.ToolAssemblyConfiguration = ToolAssemblyConfiguration;
            base.OnChildAdded(child);
        }
    }
}
