using System.Collections.Generic;
using System.Linq;
using MeldeRix;

using Unclassified.TxLib;

using JobSetupUI.API.Config;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Represents a holder in the model tree.
    /// </summary>
    internal class TreeItemHolder : TreeItemBase
    {
        private GeometryBase geometry = null;

        /// <summary>
        /// Gets or sets the geometry.
        /// </summary>
        public GeometryBase Geometry
        {
            get { return geometry; }
            set
            {
                // No equality check, so assigning the same geometry still raises mesh and change
                // notifications.
                geometry = value;
                OnMeshesChanged();
                OnChanged();
            }
        }

        /// <summary>
        /// Gets the holder created from <see cref="Geometry"/>.
        /// </summary>
        public ToolHolder Holder
        {
            // A new ToolHolder is built from the geometry on every read, so callers get a fresh
            // object each time.
            get { return new ToolHolder(Geometry.getSolid()); }
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemHolder"/>.
        /// </summary>
        /// <param name="parent">The parent of the item.</param>
        /// <param name="name">The display name of the item.</param>
        public TreeItemHolder(TreeItemBase parent, string name) : base(parent, name)
        {
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemHolder"/>.
        /// </summary>
        private TreeItemHolder()
        {
        }


        /// <summary>
        /// Sets the holder (of CAD Handling).
        /// </summary>
        /// <param name="holder">The holder to set.</param>
        /// <param name="isContour">Whether or not this geometry is a contour.</param>
        public void SetHolder(ToolHolder holder, bool isContour)
        {
            // The field is written directly, so PropertyChanged is raised for Holder rather than
            // Geometry.
            geometry = GeometryBase.FromSolid(holder.Solid, isContour);
            OnPropertyChanged("Holder");
            OnMeshesChanged();
            OnChanged();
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

            IconPath = "/JobSetupUI;component/icons/Holder/Holder 32 n p.png";
            // The field is set directly so setting defaults raises no change notifications.
            geometry = new BoxGeometry();
        }


        #region Overrides of TreeItemBase

        /// <summary>
        /// Creates a new instance of the same class containing the same data.
        /// </summary>
        /// <returns>The cloned instance.</returns>
        public override object Clone()
        {
            TreeItemHolder clone = new TreeItemHolder();
            clone.Name = Name;
            foreach (TreeItemBase clonedChild in from child in Children select (TreeItemBase)child.Clone())
            {
                clone.Children.Add(clonedChild);
                clonedChild.UpdateParent(clone);
            }
            // Geometry is shared by reference with the original.
            clone.Geometry = Geometry;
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
        /// Is called when the tree item is removed.
        /// Ask the user if he really wants to remove it (e.g. if the item is references by other items) and
        /// remove/change all references. Return if the item should really be removed or not.
        /// </summary>
        /// <returns><code>true</code> if the item should be removed; otherwise <code>false</code>.</returns>
        protected override bool OnRemoving()
        {
            List<TreeItemToolAssembly> usesList = new List<TreeItemToolAssembly>();
            foreach (TreeItemToolAssembly toolAssembly in JobSetupParent.TreeItemToolManager.TreeItemToolAssemblies.Children)
            {
                if (toolAssembly.Holder == this)
                {
                    usesList.Add(toolAssembly);
                }
            }

            // The assemblies are only detached from this holder if the user confirms the removal.
            if (ShowWarningWhenRerencesAreRemoved(usesList.Count))
            {
                foreach (TreeItemToolAssembly toolAssembly in usesList)
                {
                    toolAssembly.Holder = null;
                }
                return true;
            }

            return false;
        }
        #endregion
    }
}
