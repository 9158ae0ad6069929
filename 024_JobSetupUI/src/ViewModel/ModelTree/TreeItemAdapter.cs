using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;

using Unclassified.TxLib;

using JobSetupUI.API.Config;
using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Represents an adapter in the model tree.
    /// </summary>
    internal class TreeItemAdapter : TreeItemBase
    {
        private ObservableCollection<DockingFrame> plugs;
        private ObservableCollection<DockingFrame> sockets;
        private GeometryBase geometry = null;
        private Color color;

        /// <summary>
        /// Gets or sets the plugs.
        /// </summary>
        public ObservableCollection<DockingFrame> Plugs
        {
            get { return plugs; }
            set
            {
                if (plugs != value)
                {
                    plugs = value;
                    OnPropertyChanged("Plugs");
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the sockets.
        /// </summary>
        public ObservableCollection<DockingFrame> Sockets
        {
            get { return sockets; }
            set
            {
                if (sockets != value)
                {
                    sockets = value;
                    OnPropertyChanged("Sockets");
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the geometry.
        /// </summary>
        public GeometryBase Geometry
        {
            get { return geometry; }
            set
            {
                if (geometry != value)
                {
                    geometry = value;
                    OnPropertyChanged("Geometry");
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        public Color Color
        {
            get { return color; }
            set
            {
                // Unlike the other setters, this one notifies even when the color is unchanged and
                // raises no PropertyChanged.
                color = value;
                OnMeshesChanged();
                OnChanged();
            }
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemAdapter"/>.
        /// </summary>
        /// <param name="parent">The parent of the item.</param>
        /// <param name="name">The display name of the item.</param>
        public TreeItemAdapter(TreeItemBase parent, string name) : base(parent, name)
        {
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemAdapter"/>.
        /// </summary>
        private TreeItemAdapter()
        {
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

            IconPath = "/JobSetupUI;component/icons/Adapter/Adapter 32 n p.png";
            Sockets = new ObservableCollection<DockingFrame>();
            // Handlers are attached to this collection instance only; a collection later assigned
            // through the Sockets setter gets no CollectionChanged handler here.
            Sockets.CollectionChanged += Sockets_CollectionChanged;
            Plugs = new ObservableCollection<DockingFrame>();
            Plugs.CollectionChanged += Plugs_CollectionChanged;
            Geometry = new BoxGeometry();
            Color = Color.FromArgb(94, 146, 176);
        }


        /// <summary>
        /// Handles the CollectionChanged event of <see cref="Sockets"/>.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">An <see cref="NotifyCollectionChangedEventArgs"/> instance containing event data.</param>
        private void Sockets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove move item handlers; Replace and Reset still raise OnChanged but
            // leave item subscriptions as they were.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (object newItem in e.NewItems)
                    {
                        ((DockingFrame)newItem).Changed += Item_Changed;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (object oldItem in e.OldItems)
                    {
                        ((DockingFrame)oldItem).Changed -= Item_Changed;
                    }
                    break;
            }
            OnChanged();
        }


        /// <summary>
        /// Handles the CollectionChanged event of <see cref="Plugs"/>.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">An <see cref="NotifyCollectionChangedEventArgs"/> instance containing event data.</param>
        private void Plugs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Each added plug gets an item handler so edits to a single frame, not only
                    // list changes, mark the adapter as changed.
                    foreach (object newItem in e.NewItems)
                    {
                        ((DockingFrame)newItem).Changed += Item_Changed;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (object oldItem in e.OldItems)
                    {
                        ((DockingFrame)oldItem).Changed -= Item_Changed;
                    }
                    break;
            }
            OnChanged();
        }


        /// <summary>
        /// Handles the Changed event of items in <see cref="Plugs"/> or <see cref="Sockets"/>.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">An <see cref="System.EventArgs"/> instance containing event data.</param>
        private void Item_Changed(object sender, System.EventArgs e)
        {
            OnChanged();
        }


        /// <summary>
        /// Clones the item.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Clone()
        {
            TreeItemAdapter clone = new TreeItemAdapter();
            clone.Name = Name;
            foreach (TreeItemBase clonedChild in from child in Children select (TreeItemBase)child.Clone())
            {
                clone.Children.Add(clonedChild);
                clonedChild.UpdateParent(clone);
            }
            // New collections assigned via the setter carry no CollectionChanged handlers, so the
            // handlers are attached here before the clone's frames are copied.
            clone.Plugs = new ObservableCollection<DockingFrame>();
            clone.Plugs.CollectionChanged += clone.Plugs_CollectionChanged;
            foreach (DockingFrame frame in Plugs)
            {
                // Frames are copied, not shared, so editing a plug on the clone leaves the
                // original untouched.
                clone.Plugs.Add(new DockingFrame(frame));
            }
            clone.Sockets = new ObservableCollection<DockingFrame>();
            clone.Sockets.CollectionChanged += clone.Sockets_CollectionChanged;
            foreach (DockingFrame frame in Sockets)
            {
                clone.Sockets.Add(new DockingFrame(frame));
            }
            // Geometry is shared by reference between the original and the clone.
            clone.Geometry = Geometry;
            clone.Color = Color;
            return clone;
        }


        /// <summary>
        /// Gets the renderer to render instances of this type.
        /// </summary>
        /// <returns>The renderer.</returns>
        public override TreeItemRenderer GetRenderer()
        {
            return TreeItemMeshRenderer.Instance;
        }


        /// <summary>
        /// Is called when the tree item is removed.
        /// Ask the user if he really wants to remove it (e.g. if the item is references by other items) and
        /// remove/change all references. Return if the item should really be removed or not.
        /// </summary>
        /// <returns><code>true</code> if the item should be removed; otherwise <code>false</code>.</returns>
        protected override bool OnRemoving()
        {
            var toolAssignments = new System.Collections.Generic.List<TreeItemToolAssignment>();
            foreach (TreeItemToolAssignment toolAssignment in JobSetupParent.TreeItemSetup.TreeItemToolAssignments.Children)
            {
                if (toolAssignment.Adapter == this)
                {
                    toolAssignments.Add(toolAssignment);
                }
            }

            // References are cleared only after the user confirms; a refusal keeps both the
            // adapter and its assignments.
            if (ShowWarningWhenRerencesAreRemoved(toolAssignments.Count))
            {
                foreach (TreeItemToolAssignment toolAssignment in toolAssignments)
                {
                    toolAssignment.Adapter = null;
                }
                return true;
            }

            return false;
        }
    }
}
