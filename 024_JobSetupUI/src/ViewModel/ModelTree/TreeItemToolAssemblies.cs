using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Unclassified.TxLib;

using JobSetupUI.API.Config;
using JobSetupUI.Model;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Contains tool assemblies.
    /// </summary>
    internal class TreeItemToolAssemblies : TreeItemBase, IEnumerable<TreeItemToolAssembly>
    {
        #region Configurations

        private SidebarItemConfiguration nameConfiguration;
        private SidebarItemConfiguration idConfiguration;
        private SidebarItemConfiguration toolConfiguration;
        private SidebarItemConfiguration arborConfiguration;
        private SidebarItemConfiguration holderConfiguration;
        private SidebarItemConfiguration toolLengthConfiguration;
        private SidebarItemConfiguration plugConfiguration;
        private SidebarItemConfiguration transformationsConfiguration;


        /// <summary>
        /// Gets or sets the configuration for the Name property.
        /// </summary>
        public SidebarItemConfiguration NameConfiguration
        {
            get { return nameConfiguration; }
            set
            {
                // The value is pushed to every existing child; children added later receive it in
                // OnChildAdded, so all assemblies share one configuration object.
                nameConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.NameConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the ID property.
        /// </summary>
        public SidebarItemConfiguration IdConfiguration
        {
            get { return idConfiguration; }
            set
            {
                idConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.IdConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the Tool property.
        /// </summary>
        public SidebarItemConfiguration ToolConfiguration
        {
            get { return toolConfiguration; }
            set
            {
                toolConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.ToolConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the Arbor property.
        /// </summary>
        public SidebarItemConfiguration ArborConfiguration
        {
            get { return arborConfiguration; }
            set
            {
                arborConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.ArborConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the Holder property.
        /// </summary>
        public SidebarItemConfiguration HolderConfiguration
        {
            get { return holderConfiguration; }
            set
            {
                holderConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.HolderConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the ToolLength property.
        /// </summary>
        public SidebarItemConfiguration ToolLengthConfiguration
        {
            get { return toolLengthConfiguration; }
            set
            {
                toolLengthConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.ToolLengthConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the Plug properties.
        /// </summary>
        public SidebarItemConfiguration PlugConfiguration
        {
            get { return plugConfiguration; }
            set
            {
                plugConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.PlugConfiguration = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the configuration for the Transformations properties.
        /// </summary>
        public SidebarItemConfiguration TransformationsConfiguration
        {
            get { return transformationsConfiguration; }
            set
            {
                transformationsConfiguration = value;
                foreach (TreeItemToolAssembly child in Children)
                {
                    child.TransformationsConfiguration = value;
                }
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemToolAssemblies"/>.
        /// </summary>
        /// <param name="parent">The parent of the item.</param>
        /// <param name="name">The display name of the item.</param>
        public TreeItemToolAssemblies(TreeItemBase parent, string name) : base(parent, name)
        {
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemToolAssemblies"/>.
        /// </summary>
        private TreeItemToolAssemblies()
        {
        }


        /// <summary>
        /// Sets the default configuration.
        /// </summary>
        protected override void SetDefaults()
        {
            CanBeParent = true;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;

            ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.toolassemblies.toolassembly");
            // New children created through this container are tool assemblies; GetEnumerator and
            // the configuration setters cast every child to that type.
            childType = typeof(TreeItemToolAssembly);

            IconPath = "/JobSetupUI;component/icons/Tool Assembly/Tool Assembly 32 n p.png";
        }


        /// <summary>
        /// Clones the item.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Clone()
        {
            TreeItemToolAssemblies clone = new TreeItemToolAssemblies();
            clone.Name = Name;
            foreach (TreeItemBase clonedChild in from child in Children select (TreeItemBase)child.Clone())
            {
                clone.Children.Add(clonedChild);
                clonedChild.UpdateParent(clone);
            }
            return clone;
        }


        /// <summary>
        /// Gets an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<TreeItemToolAssembly> GetEnumerator()
        {
            // The cast throws when enumerated if any child is not a tool assembly.
            return Children.Cast<TreeItemToolAssembly>().GetEnumerator();
        }


        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        protected override void OnChildAdded(TreeItemBase child)
        {
            // Every added child takes the container's current configurations before the base
            // handling runs, keeping it consistent with children set earlier.
            TreeItemToolAssembly toolAssembly = (TreeItemToolAssembly)child;
            toolAssembly.NameConfiguration = NameConfiguration;
            toolAssembly.IdConfiguration = IdConfiguration;
            toolAssembly.ToolConfiguration = ToolConfiguration;
            toolAssembly.ArborConfiguration = ArborConfiguration;
            toolAssembly.HolderConfiguration = HolderConfiguration;
            toolAssembly.ToolLengthConfiguration = ToolLengthConfiguration;
            toolAssembly.PlugConfiguration = PlugConfiguration;
            toolAssembly.TransformationsConfiguration = TransformationsConfiguration;
            base.OnChildAdded(child);
        }
    }

}
