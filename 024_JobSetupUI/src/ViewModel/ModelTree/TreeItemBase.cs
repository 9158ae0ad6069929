/*
 * Base node for the WPF model tree: each node holds a parent link, an observable list of children,
 * string attributes and a set of flags that bound views read through property-change
 * notifications. When a child is added or removed, its Changed and PropertyChanged events are
 * wired into or out of the parent, so changes bubble up to the root. Subclasses supply
 * SetDefaults, Clone and a child type, from which new nodes are built by reflection; the
 * parameterless AddChild and AddGroup give them the first free numbered name. Remove and Ungroup
 * detach a node and move selection to a neighbour or the parent, and IsReadOnly and IsVisible
 * cascade to descendants.
 */
using JobSetupUI.View.Visualization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Implements all the basics of being able to act as a node in our tree view.
    /// </summary>
    internal abstract class TreeItemBase : INotifyPropertyChanged, ICloneable
    {
        #region Members

        /// <summary>
        /// Set only by the constructor and UpdateParent; adding to or removing from a Children
        /// collection does not change it.
        /// </summary>
        private TreeItemBase parent;
                
        /// <summary>
        /// Base text for the names that AddChild and AddGroup generate; both throw a wrapped
        /// exception while it is null or empty.
        /// </summary>
        private string childName = string.Empty;

        /// <summary>
        /// Readonly so the CollectionChanged handler attached in the constructors stays attached to
        /// this one collection for the node's lifetime.
        /// </summary>
        private readonly ObservableCollection<TreeItemBase> children = new ObservableCollection<TreeItemBase>();

        private Dictionary<string, string> attributes;

        private string name;

        private string iconPath = string.Empty;

        private bool isExpanded;

        private bool isSelected;

        /// <summary>
        /// Raw flags behind CanBeParent, CanHaveGroups, CanBeRemoved and CanBeCopied; the public
        /// getters also return false whenever IsReadOnly is set.
        /// </summary>
        private bool canBeParent;

        private bool canHaveGroups;

        /// <summary>
        /// Set by subclasses; CreateChild instantiates it, and AllowedGroupType looks up the type
        /// with the same name plus "Group".
        /// </summary>
        protected Type childType;

        private bool canBeRemoved;

        private bool canBeCopied;

        private bool isEnabled = true;

        private bool isVisible = true;

        private bool isReadOnly;
        #endregion

        #region Constructors

        /// <summary>
        /// The node is not added to parent's Children here; callers do that with AddChild. Name is
        /// assigned before SetDefaults, while every capability flag is still false, so the '/'
        /// check in the Name setter does not apply to the constructor's name.
        /// </summary>
        public TreeItemBase(TreeItemBase parent, string name)
        {
            this.parent = parent;
            this.Name = name;
            IconPath = "/JobSetupUI;component/icons/Sample 128.png";
            Children.CollectionChanged += Children_CollectionChanged;            
            Attributes = new Dictionary<string, string>();
            // SetDefaults runs from the base constructor, before the body of any derived
            // constructor, so it must not rely on state those bodies set.
            SetDefaults();
        }

        /// <summary>
        /// Leaves the parent null; UpdateParent can set it later.
        /// </summary>
        protected TreeItemBase()
        {
            this.Name = string.Empty;
            IconPath = "/JobSetupUI;component/icons/Sample 128.png";
            Children.CollectionChanged += Children_CollectionChanged;
            Attributes = new Dictionary<string, string>();
            SetDefaults();
        }        

        #endregion

        #region Properties 

        public abstract object Clone();

        protected abstract void SetDefaults();

        /// <summary>
        /// Write-only; read only by AddChild and AddGroup when generating names.
        /// </summary>
        public string ChildName
        {
            set { childName = value; }
        }

        public TreeItemBase Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// Walks Parent links to the root and casts it; an InvalidCastException follows if the root
        /// is not a TreeItemJobSetup.
        /// </summary>
        public TreeItemJobSetup JobSetupParent
        {
            get 
            {
                TreeItemBase item = this;
                while (item.Parent != null)
                {
                    item = item.Parent;
                }
                return (TreeItemJobSetup)item; 
            }
        }

        public ObservableCollection<TreeItemBase> Children
        {
            get { return children; }
        }

        public Dictionary<string, string> Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }

        public bool HasChildren
        {
            get { return this.Children.Count != 0; }
        }

        /// <summary>
        /// True for a node that may hold children but has none, such as an empty group; refreshed
        /// from Children_CollectionChanged.
        /// </summary>
        public bool IsWarning
        {
            get
            {
                return CanBeParent && !HasChildren;
            }
        }        

        public string Name
        {
            get { return name; }
            set
            {                                                
                // When a group name is rejected, the stored name is kept, but PropertyChanged and
                // Changed still fire so bindings re-read the unchanged value. The '/' is refused
                // for removable group nodes because CreateAttributrParentGroup joins group names
                // with '/'.
                if (this.name != value)
                {
                    if (CanBeRemoved && CanHaveGroups && value.Contains('/'))
                    {
                        MessageBox.Show("The symbol \"/\" is not allowed in group names!", "Forbidden Symbol", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        this.name = value;
                    }
                    OnPropertyChanged("Name");
                    this.OnChanged();
                }
            }
        }

        public string IconPath
        {
            get { return iconPath; }
            set
            {
                if (iconPath != value)
                {
                    iconPath = value;
                    OnPropertyChanged("IconPath");
                }
            }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public bool CanBeParent
        {
            get { return canBeParent && !IsReadOnly; }
            set
            {
                if (canBeParent != value)
                {
                    canBeParent = value;
                    OnPropertyChanged("CanBeParent");
                }
            }
        }

        public bool CanHaveGroups
        {
            get { return canHaveGroups && !IsReadOnly; }            
            set
            {
                if (value != canHaveGroups)
                {
                    canHaveGroups = value;
                    OnPropertyChanged("CanHaveGroups");
                }
            }
        }

        public Type AllowedChildType
        {
            get { return childType; }
        }

        public Type AllowedGroupType
        {
            // Example: a child type A.B.Part gives A.B.PartGroup. Type.GetType with a name that is
            // not assembly-qualified searches only the calling assembly and mscorlib and returns
            // null if nothing matches, which CreateChildGroup turns into an exception.
            get { return Type.GetType(childType.FullName + "Group"); }
        }

        public bool CanBeRemoved
        {
            get { return canBeRemoved && !IsReadOnly; }
            set
            {
                if (canBeRemoved != value)
                {
                    canBeRemoved = value;
                    OnPropertyChanged("CanBeRemoved");
                }
            }
        }

        public bool CanBeCopied
        {
            get { return canBeCopied && !IsReadOnly; }
            set
            {
                if (canBeCopied != value)
                {
                    canBeCopied = value;
                    OnPropertyChanged("CanBeCopied");
                }
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled != value)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;

                    // Each child's setter repeats this loop for its own children, so the value
                    // reaches all levels below; a child that already has the value does nothing,
                    // and its subtree is not visited.
                    foreach (TreeItemBase item in children)
                    {
                        item.IsVisible = value;
                    }

                    OnPropertyChanged("IsVisible");
                }
            }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                if (isReadOnly != value)
                {
                    isReadOnly = value;

                    // Cascades like IsVisible: a child already at the value stops the recursion
                    // for its subtree.
                    foreach (TreeItemBase item in children)
                    {
                        item.IsReadOnly = value;
                    }

                    OnPropertyChanged("IsReadOnly");
                    // The four capability getters depend on IsReadOnly, so their notifications are
                    // raised here even though their fields are unchanged.
                    OnPropertyChanged("CanBeParent");
                    OnPropertyChanged("CanBeRemoved");
                    OnPropertyChanged("CanBeCopied");
                    OnPropertyChanged("CanHaveGroups");
                }
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler Changed;
        /// <summary>
        /// Raised only by subclasses through OnMeshesChanged; unlike Changed, it is not forwarded
        /// from children.
        /// </summary>
        public event EventHandler MeshesChanged;

        protected void OnMeshesChanged()
        {
            if (MeshesChanged != null)
            {
                MeshesChanged(this, EventArgs.Empty);
            }
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Default renderer, shared by every node that draws nothing; subclasses override this to
        /// supply their own.
        /// </summary>
        public virtual TreeItemRenderer GetRenderer()
        {
            return TreeItemEmptyRenderer.Instance;
        }

        /// <summary>
        /// Subscribing to each added child's Changed and PropertyChanged makes edits anywhere below
        /// bubble up level by level; removed children are unsubscribed so detached nodes stop
        /// reporting here.
        /// </summary>
        private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (object o in e.NewItems)
                    {
                        TreeItemBase child = o as TreeItemBase;
                        child.Changed += TreeItem_Changed;
                        // Forwarded with the child's own sender and args, so a listener on an
                        // ancestor receives descendants' property changes and must check the
                        // sender.
                        child.PropertyChanged += OnPropertyChanged;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (object o in e.OldItems)
                    {
                        TreeItemBase child = o as TreeItemBase;
                        child.Changed -= TreeItem_Changed;
                        child.PropertyChanged -= OnPropertyChanged;
                    }
                    break;
                default:
                    break;
            }

            // Runs for every action, including Move and Reset, so list edits count as changes and
            // bindings to HasChildren and IsWarning refresh.
            OnChanged();
            OnPropertyChanged("Children");
            OnPropertyChanged("HasChildren");
            OnPropertyChanged("IsWarning");
        }

        private void TreeItem_Changed(object sender, EventArgs e)
        {
            OnChanged();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first avoids a null call if the last handler unsubscribes
            // between the check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Re-raises an event from a descendant unchanged; it is the handler attached in
        /// Children_CollectionChanged.
        /// </summary>
        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, args);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Activator.CreateInstance needs a public constructor taking (TreeItemBase, string) and
        /// throws MissingMethodException otherwise. The new node is only constructed, not added to
        /// any collection.
        /// </summary>
        protected TreeItemBase CreateChild(TreeItemBase parent, string name)
        {
            if (AllowedChildType == null)
            {
                throw new Exception("The child type has not been set! Can't create a child instance!");
            }

            return (TreeItemBase)Activator.CreateInstance(AllowedChildType, parent, name);            
        }

        protected TreeItemBase CreateChildGroup(TreeItemBase parent, string name)
        {
            if (AllowedGroupType == null)
            {
                throw new Exception("The group type has not been set! Can't create a group instance!");
            }

            return (TreeItemBase)Activator.CreateInstance(AllowedGroupType, parent, name);                        
        }

        #endregion

        #region Functions

        /// <summary>
        /// Does nothing when CanBeParent is false, which includes read-only nodes. Any failure is
        /// rethrown wrapped, with the original as InnerException.
        /// </summary>
        public void AddChild()
        {
            if (CanBeParent)
            {
                try
                {
                    if (string.IsNullOrEmpty(childName))
                    {
                        throw new Exception("The child name for this node was not set!");
                    }

                    // Climbs while nodes are removable and stops at the first fixed ancestor, so
                    // numbering is unique across that whole subtree and not only among siblings.
                    TreeItemBase jobSetup = this;
                    while (jobSetup.CanBeRemoved)
                    {
                        jobSetup = jobSetup.parent;
                    }
                    // Only leaves are collected, so group names never block a number.
                    List<TreeItemBase> list = GetAllChildren(jobSetup);

                    int count = 0;
                    // At most list.Count names can be taken, so one of 1..Count+1 is always free
                    // and count ends at 1 or more. Example: childName "Part" with leaves "Part 1"
                    // and "Part 3": 1 is taken and 2 is free, so the new node is "Part 2".
                    for (int i = 1; i < list.Count + 2; ++i)
                    {                        
                        if (list.Where(x => x.Name.Equals(childName + " " + i)).Count() == 0)
                        {
                            count = i;
                            break;
                        }
                    }

                    var item = CreateChild(this, childName + " " + count);
                    this.AddChild(item);
                    // Selecting the new node lets a bound tree view highlight it.
                    item.IsSelected = true;
                }
                catch (Exception ex)
                {
                    throw new Exception("Adding a child node failed!", ex);
                }
            }
        }

        /// <summary>
        /// Uses the given name as is, without the numbering of the parameterless overload; a null
        /// or empty name throws, wrapped like the other failures.
        /// </summary>
        public void AddGroup(string name)
        {            
            if (CanBeParent && CanHaveGroups)
            {
                try
                {
                    if (String.IsNullOrEmpty(name))
                    {
                        throw new ArgumentNullException("The name can't be null!");
                    }

                    var item = CreateChildGroup(this, name);
                    this.AddChild(item);
                    item.IsSelected = true;
                }
                catch (Exception ex)
                {
                    throw new Exception("Adding a child node failed!", ex);
                }
            }
        }

        public void AddGroup()
        {            
            if (CanBeParent && CanHaveGroups)
            {
                try
                {
                    if (String.IsNullOrEmpty(childName))
                    {
                        throw new Exception("The child name for this node was not set!");
                    }

                    // The group word comes from TxLib translation, so generated group names follow
                    // the current language. Example: childName "Part" with the key translated as
                    // "Group" gives "Part Group 1", then "Part Group 2".
                    string groupName = childName + " " + Tx.T("jobsetupui.modeltree.treeitem.jobsetup.group");
                    TreeItemBase jobSetup = this;
                    while (jobSetup.CanBeRemoved)
                    {
                        jobSetup = jobSetup.parent;
                    }
                   // Searches every nested parent node below the fixed ancestor; the filter below
                   // additionally requires CanHaveGroups.
                   List<TreeItemBase> list = GetAllGroups(jobSetup);

                    int count = 0;
                    for (int i = 1; i < list.Count + 2; ++i)
                    {
                        if (list.Where(x => x.CanHaveGroups && x.Name.Equals(groupName + " " + i)).Count() == 0)
                        {                            
                            count = i;
                            break;
                        }
                    }                    

                    var item = CreateChildGroup(this, groupName + " " + count);
                    this.AddChild(item);
                    item.IsSelected = true;
                }
                catch (Exception ex)
                {
                    throw new Exception("Adding a child node failed!", ex);
                }
            }
        }

        public List<TreeItemBase> GetAllGroups()
        {
            return GetAllGroups(this);
        }

        public List<TreeItemBase> GetAllChildren()
        {
            return GetAllChildren(this);
        }

        /// <summary>
        /// The leaves below this node (as GetAllChildren) that are of type T.
        /// </summary>
        public List<T> GetAllChildren<T>() where T : TreeItemBase
        {
            return GetAllChildren(this).OfType<T>().ToList();
        }

        /// <summary>
        /// Pre-order: each parent node is listed before its own nested parents. Read-only nodes
        /// report CanBeParent as false, so they and everything below them are skipped.
        /// </summary>
        private List<TreeItemBase> GetAllGroups(TreeItemBase root)
        {
            List<TreeItemBase> result = new List<TreeItemBase>();
            foreach (TreeItemBase child in root.Children)
            {
                if (child.CanBeParent)
                {
                    result.Add(child);
                    result.AddRange(GetAllGroups(child));
                }
            }
            return result;
        }

        /// <summary>
        /// Depth-first list of nodes whose CanBeParent is false; parent nodes are searched but not
        /// listed. A read-only parent counts as a leaf, and its children are not visited.
        /// </summary>
        private List<TreeItemBase> GetAllChildren(TreeItemBase root)
        {
            List<TreeItemBase> result = new List<TreeItemBase>();
            foreach (TreeItemBase child in root.Children)
            {
                if (!child.CanBeParent)
                {
                    result.Add(child);
                }
                else
                {
                    result.AddRange(GetAllChildren(child));
                }
            }
            return result;
        }

        /// <summary>
        /// Does not set newItem's parent; callers pass the parent to its constructor or call
        /// UpdateParent. OnChildAdded runs after the collection events have fired.
        /// </summary>
        public void AddChild(TreeItemBase newItem)
        {
            Children.Add(newItem);
            OnChildAdded(newItem);
        }        

        protected virtual void OnChildAdded(TreeItemBase child)
        {
        }

        /// <summary>
        /// OnRemoving lets subclasses veto; returning false leaves the tree untouched.
        /// </summary>
        public void Remove()
        {
            if (CanBeRemoved)
            {
                if (!OnRemoving())
                {
                    return;
                }

                try
                {
                    if (parent == null)
                    {
                        throw new NullReferenceException("The parent is null. This node can't be removed!");
                    }

                    // The index is taken before removal so the next selection can be chosen by
                    // position.
                    var index = parent.Children.IndexOf(this);
                    if (parent.Children.Remove(this))
                    {
                        // Example: siblings [A, B, C]. Removing C at index 2 leaves two items, and
                        // 2 > 1, so B is selected; removing A selects the new index 0, which is B.
                        // With no siblings left, the parent is selected.
                        if (parent.Children.Count > 0)
                        {
                            if (index > parent.Children.Count - 1)
                            {
                                parent.Children[index - 1].IsSelected = true;
                            }
                            else
                            {
                                parent.Children[index].IsSelected = true;
                            }
                        }
                        else
                        {
                            parent.IsSelected = true;
                        }
                    }
                    else
                    {
                        throw new Exception("Could not remove this node. Something went wrong!");
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Removing this node failed!", ex);
                }
            }
        }

        /// <summary>
        /// Unlike Remove, this does not consult OnRemoving.
        /// </summary>
        public void Ungroup()
        {
            if (CanBeRemoved)
            {
                try
                {
                    if (parent == null)
                    {
                        throw new NullReferenceException("The parent is null. This node can't be removed!");
                    }

                    var index = parent.Children.IndexOf(this);
                    // Moving children from last to first, and always inserting at the group's
                    // index, keeps their order while the group shifts right each time. Example:
                    // [X, G, Y] with G holding [a, b] becomes [X, b, G, Y], then [X, a, b, G, Y];
                    // removing G leaves [X, a, b, Y] with a selected.
                    while (Children.Count > 0)
                    {
                        TreeItemBase child = Children[Children.Count - 1];
                        Children.Remove(child);
                        parent.Children.Insert(index, child);
                        // The collection move does not update the parent link, so it is reset
                        // here.
                        child.UpdateParent(parent);
                    }

                    if (parent.Children.Remove(this))
                    {
                        if (parent.Children.Count > 0)
                        {
                            if (index > parent.Children.Count - 1)
                            {
                                parent.Children[index - 1].IsSelected = true;
                            }
                            else
                            {
                                parent.Children[index].IsSelected = true;
                            }
                        }
                        else
                        {
                            parent.IsSelected = true;
                        }
                    }
                    else
                    {
                        throw new Exception("Could not remove this node. Something went wrong!");
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Removing this node failed!", ex);
                }
            }
        }

        /// <summary>
        /// Hook called by Remove before anything changes; the default allows removal.
        /// </summary>
        protected virtual bool OnRemoving()
        {
            return true;
        }

        public void UpdateParent(TreeItemBase parent)
        {
            this.parent = parent;
        }


        /// <summary>
        /// Returns true without prompting when nothing references the node; otherwise it returns
        /// true only if the user answers Yes.
        /// </summary>
        protected bool ShowWarningWhenRerencesAreRemoved(int numberOfReferences)
        {
            if (numberOfReferences == 0)
            {
                return true;
            }

            return MessageBox.Show(string.Format("\"{0}\" is referenced in {1} other items. Do you still want to remove it and all the references?",
                Name, numberOfReferences), "References are removed", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes;
        }

        protected bool ShowWarningWhenRerencesAreRemoved(List<TreeItemBase> references)
        {
            if (references.Count == 0)
            {
                return true;
            }

            var message = "The following items are referenced in other items.  Do you still want to remove them and all the references?" + "\n";
            foreach (var item in references)
            {
                // Each line shows the item's group path and name, for example "G1/G2/Item"; an
                // item directly under a fixed node appears as "/Item".
                message += CreateAttributrParentGroup(item) + "/" + item.Name + "\n";
            }            
            return MessageBox.Show(message, "References are removed", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Expects item to have a parent. Trace: Item under G2 under G1 under a non-removable root:
        /// the first step gives "G2", the loop prepends G1 because both G2 and G1 are removable,
        /// then stops at the root, returning "G1/G2". The result is empty when item's parent is not
        /// removable.
        /// </summary>
        private string CreateAttributrParentGroup(TreeItemBase item)
        {
            TreeItemBase parent = item;
            string result = string.Empty;
            if (parent.Parent.CanBeRemoved)
            {
                result = parent.Parent.Name;
                parent = parent.parent;
            }
            while (parent.CanBeRemoved && parent.Parent.CanBeRemoved)
            {
                result = parent.Parent.Name + "/" + result;
                parent = parent.parent;
            }
            return result;
        }

        public string CreateAttributrParentGroup()
        {
            return CreateAttributrParentGroup(this);
        }

        #endregion


    }
}
