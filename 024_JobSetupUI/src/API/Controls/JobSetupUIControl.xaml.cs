/*
 * Hosts a job-setup editor made of a model tree, a properties sidebar and a 3D view, and exposes
 * it through plain methods and two visibility dependency properties. A caller passes a job setup
 * to SetJobSetup, which turns it into a tree, adds the registered user-defined items, applies the
 * current Configuration and, if a tree already exists, carries over its expansion and selection
 * before replacing it; GetJobSetup converts the root back. Selecting a tree item picks a sidebar
 * by reflection over the private sidebar fields, creates it on first use and pushes per-item
 * settings through dynamically dispatched overloads. Tree edits surface as JobSetupChanged, and
 * the static constructor sets up TextBox focus behavior and shared resources for the whole
 * process.
 */
using JobSetupUI.API.Config;
using JobSetupUI.View;
using JobSetupUI.View.Control.Sidebars;
using JobSetupUI.View.Visualization;
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using MeldeRix.CNCSimVisualization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Unclassified.TxLib;

namespace JobSetupUI.API.Controls
{
    /// <summary>
    /// Interaction logic for JobSetupUIControl.xaml
    /// </summary>
    public partial class JobSetupUIControl : UserControl
    {
        #region Sidebars

        /// <summary>
        /// Each field is found by name in UpdateSidebarContent: "sidebar" plus the selected item's
        /// type name with "TreeItem" removed. Renaming a field or a tree item class therefore stops
        /// that sidebar from appearing, with no compile error. Fields start null and are filled on
        /// first selection.
        /// </summary>
        private SidebarAdapter sidebarAdapter;
        private SidebarArbor sidebarArbor;
        private SidebarFixture sidebarFixture;
        private SidebarHolder sidebarHolder;
        private SidebarMachine sidebarMachine;
        private SidebarNcProgram sidebarNcProgram;
        private SidebarStock sidebarStock;
        private SidebarTool sidebarTool;
        private SidebarToolAssembly sidebarToolAssembly;
        private SidebarToolAssignment sidebarToolAssignment;
        private SidebarWorkOffsets sidebarWorkOffsets;
        private SidebarJobSetup sidebarJobSetup;
        private SidebarMillToolOffsets sidebarMillToolOffsets;
        private SidebarTurnToolOffsets sidebarTurnToolOffsets;
        private SidebarStockAssignment sidebarStockAssignment;
        private SidebarEmptyParent sidebarEmptyParent;

        #endregion Sidebars

        private JobSetupUIControlVM ViewModel;
        /// <summary>
        /// SetConfiguration and GetConfiguration each build a new Configuration, so the caller's
        /// object and the one applied here are separate instances.
        /// </summary>
        private Configuration configuration;
        /// <summary>
        /// Read whenever a job setup is loaded and pushed into existing roots by
        /// SetMachinesFolderPath.
        /// </summary>
        private string machinesFolderPath;
        /// <summary>
        /// Kept so that every job setup loaded later through SetJobSetup gets the same extra nodes,
        /// not only the roots present when AddTreeItem was called.
        /// </summary>
        private List<UserDefinedTreeItem> userDefinedTreeItems;

        /// <summary>
        /// Identifies the IsPropertiesShown property.
        /// </summary>
        public static readonly DependencyProperty IsPropertiesShownProperty = DependencyProperty.Register(nameof(IsPropertiesShown), typeof(bool), typeof(JobSetupUIControl), new PropertyMetadata(true, IsPropertiesShown_PropertyChangedCallback));
        public bool IsPropertiesShown
        {
            get => (bool)GetValue(IsPropertiesShownProperty);
            set => SetValue(IsPropertiesShownProperty, value);
        }
        public static void IsPropertiesShown_PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (JobSetupUIControl)d;

            if (e.NewValue != e.OldValue)
            {
                control.UpdatePropertiesWindow();
            }
        }

        /// <summary>
        /// Identifies the IsModelTreeShown property.
        /// </summary>
        public static readonly DependencyProperty IsModelTreeShownProperty = DependencyProperty.Register(nameof(IsModelTreeShown), typeof(bool), typeof(JobSetupUIControl), new PropertyMetadata(true, IsModelTreeShown_PropertyChangedCallback));
        public bool IsModelTreeShown
        {
            get => (bool)GetValue(IsModelTreeShownProperty);
            set => SetValue(IsModelTreeShownProperty, value);
        }
        public static void IsModelTreeShown_PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (JobSetupUIControl)d;

            if (e.NewValue != e.OldValue)
            {
                control.UpdateModelTreeWindow();
            }
        }

        /// <summary>
        /// Raised whenever the model tree view model reports Changed; it carries no details, so
        /// handlers read the new state through GetJobSetup.
        /// </summary>
        public event EventHandler JobSetupChanged;

        /// <summary>
        /// Runs once, before the first instance is created, so everything below affects every
        /// control and TextBox in the application rather than one instance.
        /// </summary>
        static JobSetupUIControl()
        {
            // initialize Actipro license
            string licenseKey = "Example Licensee";
            string licenseCode = "YOUR-ACTIPRO-LICENSE-CODE";
            // The same key and code are registered for each of the five product assemblies in
            // turn.
            ActiproSoftware.Products.WpfControlsLicenseProvider<ActiproSoftware.Products.AssemblyInfo>.RegisterLicense(licenseKey, licenseCode);
            ActiproSoftware.Products.WpfControlsLicenseProvider<ActiproSoftware.Products.Docking.AssemblyInfo>.RegisterLicense(licenseKey, licenseCode);
            ActiproSoftware.Products.WpfControlsLicenseProvider<ActiproSoftware.Products.Editors.AssemblyInfo>.RegisterLicense(licenseKey, licenseCode);
            ActiproSoftware.Products.WpfControlsLicenseProvider<ActiproSoftware.Products.Ribbon.AssemblyInfo>.RegisterLicense(licenseKey, licenseCode);
            ActiproSoftware.Products.WpfControlsLicenseProvider<ActiproSoftware.Products.Shared.AssemblyInfo>.RegisterLicense(licenseKey, licenseCode);

            // update TextBox behavior
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(SelectivelyHandleMouseButton), true);
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.GotKeyboardFocusEvent, new RoutedEventHandler(SelectAllText), true);

            TreeItemMeshRenderer.LoadResources();

            // initialize TX
            Tx.LoadFromEmbeddedResource("JobSetupUI.Localization.languages.txd");
        }

        /// <summary>
        /// Marking the feedback handled keeps a touch manipulation that reaches its limit from
        /// shifting the whole window.
        /// </summary>
        private void OnManipulationBoundaryFeedback(object sender, ManipulationBoundaryFeedbackEventArgs e)
        {
            e.Handled = true;
        }

        public JobSetupUIControl()
        {
            // Must run first so modelTree, mainGrid and both docking windows exist before events
            // are wired to them.
            InitializeComponent();
            ViewModel = new JobSetupUIControlVM();
            configuration = new Configuration();
            // Default folder beside the executable; SetMachinesFolderPath can replace it.
            machinesFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @".\Machines");

            // Selection drives the sidebar, and edits drive the public JobSetupChanged event.
            modelTree.ViewModel.ItemSelected += JobSetupUIContext_ItemSelected;
            modelTree.ViewModel.Changed += JobSetupUIContext_Changed;

            mainGrid.DataContext = ViewModel;

            userDefinedTreeItems = new List<UserDefinedTreeItem>();

            // Applies the visibility flags again once each window has loaded, so a value set
            // before loading is reflected then.
            propertiesWindow.Loaded += (object sender, RoutedEventArgs e) => { UpdatePropertiesWindow(); };
            modelTreeWindow.Loaded += (object sender, RoutedEventArgs e) => { UpdateModelTreeWindow(); };
        }

        /// <summary>
        /// Passes straight through to the graphics control; nothing is stored here.
        /// </summary>
        public ColorGradient GraphicsControlBackground
        {
            get => graphicsControl.GraphicsControlBackground;
            set => graphicsControl.GraphicsControlBackground = value;
        }

        public CameraModeMouseInteractor GraphicsControlMouseInteractor => graphicsControl.GraphicsControlMouseInteractor;
        public CameraMovementKeyboardInteractor GraphicsControlKeyboardInteractor => graphicsControl.GraphicsControlKeyboardInteractor;

        /// <summary>
        /// Opens or closes the properties window to match IsPropertiesShown; called from the
        /// property callback and from the window's Loaded handler.
        /// </summary>
        private void UpdatePropertiesWindow()
        {
            if (IsPropertiesShown)
            {
                propertiesWindow.Open();
            }
            else
            {
                propertiesWindow.Close();
            }
        }

        private void UpdateModelTreeWindow()
        {
            if (IsModelTreeShown)
            {
                modelTreeWindow.Open();
            }
            else
            {
                modelTreeWindow.Close();
            }
        }

        /// <summary>
        /// Loads a job setup and shows it as the tree's only root, keeping the user's expansion and
        /// selection when a setup is already shown.
        /// </summary>
        public void SetJobSetup(JSJobSetup jsJobSetup)
        {
            var treeItemJobSetup = JobSetupIO.ReadJobSetup(jsJobSetup, machinesFolderPath);

            // User-defined items and configuration are applied before the root is added, so the
            // new tree never appears without them.
            ApplyTreeItems(treeItemJobSetup);
            ApplyConfiguration(treeItemJobSetup);

            // Children still holds the previous root here, which is what ApplyOldIsExpanded and
            // ApplyOldSelection compare against; clearing first would lose that state.
            if (HasJobSetup())
            {
                ApplyOldIsExpanded(modelTree.ViewModel.Children.First(), treeItemJobSetup);
                ApplyOldSelection(modelTree.ViewModel.SelectedItem, treeItemJobSetup);
            }
            else
            {
                // First load only: the new root becomes selected, which also brings up its
                // sidebar.
                treeItemJobSetup.IsSelected = true; // only want to force select on new job setups read for the first time (not when existing job setup is updated)
            }

            treeItemJobSetup.TreeItemMachine.FolderPath = machinesFolderPath;
            // Clearing before adding keeps a single root, which GetJobSetup and HasJobSetup rely
            // on when they use Children.First() and Count.
            modelTree.ViewModel.Children.Clear();
            modelTree.ViewModel.Children.Add(treeItemJobSetup);
        }

        /// <summary>
        /// Converts the single root back into a job setup; throws InvalidOperationException when
        /// nothing has been loaded yet.
        /// </summary>
        public JSJobSetup GetJobSetup()
        {
            if (!HasJobSetup())
            {
                throw new InvalidOperationException("You must set a JobSetup before you can get one.");
            }

            return JobSetupIO.WriteJobSetup(modelTree.ViewModel.Children.First());
        }

        public bool HasJobSetup()
        {
            return modelTree.ViewModel.Children.Count > 0;
        }

        /// <summary>
        /// Updates the stored path for later loads and the machine item of each current root, so a
        /// reload is not needed.
        /// </summary>
        public void SetMachinesFolderPath(string folderPath)
        {
            machinesFolderPath = folderPath;

            foreach (TreeItemJobSetup treeItemJobSetup in modelTree.ViewModel.Children)
            {
                treeItemJobSetup.TreeItemMachine.FolderPath = machinesFolderPath;
            }
        }

        /// <summary>
        /// Returns a new Configuration built from the stored one, never the stored instance itself.
        /// </summary>
        public Configuration GetConfiguration()
        {
            return new Configuration(configuration);
        }

        /// <summary>
        /// Stores a new instance built from the argument and re-applies it to the loaded tree at
        /// once, so visibility and read-only flags change without reloading.
        /// </summary>
        public void SetConfiguration(Configuration configuration)
        {
            this.configuration = new Configuration(configuration);

            foreach (TreeItemJobSetup treeItemJobSetup in modelTree.ViewModel.Children)
            {
                ApplyConfiguration(treeItemJobSetup);
            }
        }

        /// <summary>
        /// Registers the item for future loads and adds a node for it under each current root's
        /// setup item; adding the same item twice gives two nodes.
        /// </summary>
        public void AddTreeItem(UserDefinedTreeItem treeItem)
        {
            userDefinedTreeItems.Add(treeItem);

            foreach (TreeItemJobSetup treeItemJobSetup in modelTree.ViewModel.Children)
            {
                // Each root gets its own TreeItemUserDefined parented to its setup node, while the
                // SidebarControl instance is the same object for all of them.
                var newUserDefinedTreeItem = new TreeItemUserDefined(treeItemJobSetup.TreeItemSetup, treeItem.Name);
                newUserDefinedTreeItem.IconPath = treeItem.IconSource;
                newUserDefinedTreeItem.SidebarControl = treeItem.SidebarControl;

                treeItemJobSetup.TreeItemSetup.Children.Add(newUserDefinedTreeItem);
            }
        }

        /// <summary>
        /// Static, so a localization file can be loaded before any control exists.
        /// </summary>
        public static void LoadLocalizationFile(string fileName)
        {
            Tx.LoadFromXmlFile(fileName);
        }

        /// <summary>
        /// Appends one node per registered item, in registration order, after the setup item's
        /// existing children.
        /// </summary>
        private void ApplyTreeItems(TreeItemJobSetup treeItemJobSetup)
        {
            foreach (var userDefinedTreeItem in userDefinedTreeItems)
            {
                var newUserDefinedTreeItem = new TreeItemUserDefined(treeItemJobSetup.TreeItemSetup, userDefinedTreeItem.Name);
                newUserDefinedTreeItem.IconPath = userDefinedTreeItem.IconSource;
                newUserDefinedTreeItem.SidebarControl = userDefinedTreeItem.SidebarControl;

                treeItemJobSetup.TreeItemSetup.Children.Add(newUserDefinedTreeItem);
            }
        }

        /// <summary>
        /// Together with SelectAllText, makes the first click into an unfocused TextBox select all
        /// its text: consuming the click stops the default caret placement that would undo the
        /// selection made when focus arrives. Clicks on a box that already has focus pass through
        /// unchanged.
        /// </summary>
        private static void SelectivelyHandleMouseButton(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var textBox = sender as System.Windows.Controls.TextBox;
            if (textBox != null && !textBox.IsKeyboardFocusWithin)
            {
                // If the text box is not yet focused, give it the focus and stop further processing of this click event.
                if (e.OriginalSource.GetType().Name == "TextBoxView")
                {
                    e.Handled = true;
                    // The click stays handled even when the box cannot take focus.
                    if (textBox.Focusable)
                    {
                        textBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on keyboard focus from mouse or keyboard; using OriginalSource means only a TextBox
        /// that itself gained focus has its text selected.
        /// </summary>
        private static void SelectAllText(object sender, RoutedEventArgs e)
        {
            var textBox = e.OriginalSource as System.Windows.Controls.TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        #region JobSetup changed

        /// <summary>
        /// Forwards the tree's Changed event as the public JobSetupChanged event.
        /// </summary>
        private void JobSetupUIContext_Changed(object sender, System.EventArgs e)
        {
            OnJobSetupChanged();
        }

        #endregion JobSetup changed

        #region Configuration

        /// <summary>
        /// Walks a fixed list of tree nodes and their matching configuration sections from the root
        /// down; each listed child node and section must exist. User-defined nodes and individual
        /// items under these collections are not visited here.
        /// </summary>
        private void ApplyConfiguration(TreeItemJobSetup treeItemJobSetup)
        {
            // top-level
            SetTreeItemConfiguration(treeItemJobSetup, configuration.TreeConfiguration.JobSetupTreeItemConfiguration);

            // machine
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemMachine, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.MachineTreeItemConfiguration);

            // tool manager
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemToolManager, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.ToolManagerTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemToolManager.TreeItemTools, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.ToolManagerTreeItemConfiguration.ToolsTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemToolManager.TreeItemArbors, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.ToolManagerTreeItemConfiguration.ArborsTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemToolManager.TreeItemHolders, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.ToolManagerTreeItemConfiguration.HoldersTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemToolManager.TreeItemToolAssemblies, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.ToolManagerTreeItemConfiguration.ToolAssembliesTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemToolManager.TreeItemAdapters, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.ToolManagerTreeItemConfiguration.AdaptersTreeItemConfiguration);

            // setup
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemStocks, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.StocksTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemFixtures, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.FixturesTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemToolAssignments, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.ToolAssignmentsTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemStockAssignments, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.StockAssignmentsTreeItemConfiguration);

            // offsets
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemOffsets, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.OffsetsTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemOffsets.TreeItemWorkOffsets, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.OffsetsTreeItemConfiguration.WorkOffsetsTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemOffsets.TreeItemMillToolOffsets, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.OffsetsTreeItemConfiguration.MillToolOffsetsTreeItemConfiguration);
            SetTreeItemConfiguration(treeItemJobSetup.TreeItemSetup.TreeItemOffsets.TreeItemTurnToolOffsets, configuration.TreeConfiguration.JobSetupTreeItemConfiguration.SetupTreeItemConfiguration.OffsetsTreeItemConfiguration.TurnToolOffsetsTreeItemConfiguration);
        }

        /// <summary>
        /// IsVisible and IsReadOnly are set on every node; only nodes whose configuration lists
        /// sidebar item settings continue to the dynamic call.
        /// </summary>
        private void SetTreeItemConfiguration(TreeItemBase treeItem, TreeItemConfiguration treeItemConfiguration)
        {
            treeItem.IsVisible = treeItemConfiguration.IsVisible;
            treeItem.IsReadOnly = treeItemConfiguration.IsReadOnly;

            // items with sidebar
            if (treeItemConfiguration.SidebarItemConfigurations.Count != 0)
            {
                // The dynamic casts choose an ApplySidebarItemConfiguration overload from the
                // runtime types of both arguments; only the tool assemblies and tool assignments
                // pairs have one, so a non-empty SidebarItemConfigurations list must come with one
                // of those pairs.
                ApplySidebarItemConfiguration((dynamic)treeItem, (dynamic)treeItemConfiguration);
            }
        }

        /// <summary>
        /// Stores the field settings on the collection node; SetSidebarItemConfiguration later
        /// reads same-named properties from a selected TreeItemToolAssembly.
        /// </summary>
        private void ApplySidebarItemConfiguration(TreeItemToolAssemblies treeItem, ToolAssembliesTreeItemConfiguration treeItemConfiguration)
        {
            treeItem.NameConfiguration = treeItemConfiguration.NameConfiguration;
            treeItem.IdConfiguration = treeItemConfiguration.IdConfiguration;
            treeItem.ToolConfiguration = treeItemConfiguration.ToolConfiguration;
            treeItem.ArborConfiguration = treeItemConfiguration.ArborConfiguration;
            treeItem.HolderConfiguration = treeItemConfiguration.HolderConfiguration;
            treeItem.ToolLengthConfiguration = treeItemConfiguration.ToolLengthConfiguration;
            treeItem.PlugConfiguration = treeItemConfiguration.PlugConfiguration;
            treeItem.TransformationsConfiguration = treeItemConfiguration.TransformationsConfiguration;
        }

        /// <summary>
        /// Same pattern for tool assignments: three field settings are stored on the collection
        /// node.
        /// </summary>
        private void ApplySidebarItemConfiguration(TreeItemToolAssignments treeItem, ToolAssignmentsTreeItemConfiguration treeItemConfiguration)
        {
            treeItem.StationConfiguration = treeItemConfiguration.StationConfiguration;
            treeItem.AdapterConfiguration = treeItemConfiguration.AdapterConfiguration;
            treeItem.ToolAssemblyConfiguration = treeItemConfiguration.ToolAssemblyConfiguration;
        }

        #endregion Configuration

        #region Custom events

        /// <summary>
        /// The null-conditional call makes raising with no subscribers a no-op.
        /// </summary>
        private void OnJobSetupChanged()
        {
            JobSetupChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion Custom events

        #region Sidebar visibility

        /// <summary>
        /// Picks what the sidebar shows for the selected item: a user-defined item's own control,
        /// or a built-in sidebar found and cached by field name, enabled only when the item is not
        /// read-only.
        /// </summary>
        private void UpdateSidebarContent(TreeItemBase selectedTreeItem)
        {
            object content = null;

            if (selectedTreeItem != null)
            {
                if (selectedTreeItem is TreeItemUserDefined userDefinedTreeItem)
                {
                    content = userDefinedTreeItem.SidebarControl;
                }
                else
                {
                    // Example: TreeItemToolAssembly becomes ToolAssembly, then the field
                    // sidebarToolAssembly. Every occurrence of "TreeItem" in the type name is
                    // removed, not only a prefix.
                    string name = selectedTreeItem.GetType().Name.Replace("TreeItem", "");
                    var sidebarField = GetType().GetField("sidebar" + name, BindingFlags.NonPublic | BindingFlags.Instance);

                    // An item with no sidebar of its own that can hold children falls back to
                    // sidebarEmptyParent; any other item leaves content null and the panel blank.
                    if (sidebarField == null && selectedTreeItem.CanBeParent)
                    {
                        sidebarField = GetType().GetField("sidebarEmptyParent", BindingFlags.NonPublic | BindingFlags.Instance);
                    }

                    content = sidebarField?.GetValue(this);

                    // build sidebar if needed
                    if (sidebarField != null)
                    {
                        if (content == null)
                        {
                            // The sidebar type needs a constructor that takes the tree item. The
                            // instance is cached in the field, so later selections reuse it
                            // through SetActive instead of building another.
                            content = Activator.CreateInstance(sidebarField.FieldType, selectedTreeItem);
                            sidebarField.SetValue(this, content);
                            ((ISidebar)content).SetModelTree(modelTree);
                        }
                        else
                        {
                            ((ISidebar)content).SetActive(selectedTreeItem);
                        }

                        ((UserControl)content).IsEnabled = !selectedTreeItem.IsReadOnly;

                        // Dynamic dispatch picks the most specific SetSidebarItemConfiguration for
                        // the runtime pair and falls back to the object overload when no typed one
                        // fits.
                        SetSidebarItemConfiguration((dynamic)content, (dynamic)selectedTreeItem);
                    }
                }
            }

            // A null selection, or one with no matching sidebar, clears the panel.
            extendedSidebar.Content = content;
        }

        private void SetSidebarItemConfiguration(object sideBar, object selectedItem)
        {
            // fallback for no config
        }

        /// <summary>
        /// Copies the eight field settings from the selected tool assembly item into its sidebar,
        /// one setter per field.
        /// </summary>
        private void SetSidebarItemConfiguration(SidebarToolAssembly sideBar, TreeItemToolAssembly treeItem)
        {
            sideBar.SetNameConfiguration(treeItem.NameConfiguration);
            sideBar.SetIdConfiguration(treeItem.IdConfiguration);
            sideBar.SetToolConfiguration(treeItem.ToolConfiguration);
            sideBar.SetArborConfiguration(treeItem.ArborConfiguration);
            sideBar.SetHolderConfiguration(treeItem.HolderConfiguration);
            sideBar.SetToolLengthConfiguration(treeItem.ToolLengthConfiguration);
            sideBar.SetPlugConfiguration(treeItem.PlugConfiguration);
            sideBar.SetTransformationsConfiguration(treeItem.TransformationsConfiguration);
        }

        /// <summary>
        /// Copies the three field settings from the selected tool assignment item into its sidebar.
        /// </summary>
        private void SetSidebarItemConfiguration(SidebarToolAssignment sideBar, TreeItemToolAssignment treeItem)
        {
            sideBar.SetStationConfiguration(treeItem.StationConfiguration);
            sideBar.SetAdapterConfiguration(treeItem.AdapterConfiguration);
            sideBar.SetToolAssemblyConfiguration(treeItem.ToolAssemblyConfiguration);
        }

        #endregion Sidebar visibility

        #region Model tree

        /// <summary>
        /// Each selection in the tree view model rebuilds or reuses the sidebar for that item.
        /// </summary>
        private void JobSetupUIContext_ItemSelected(object sender, TreeItemBase e)
        {
            UpdateSidebarContent(e);
        }

        /// <summary>
        /// Copies expansion state from the old tree to the new one by position, descending only
        /// while both nodes have children and their child counts are equal. Example: an old node
        /// with 3 children and a new one with 4 gets the old expanded flag, but its children keep
        /// their defaults because positions no longer line up.
        /// </summary>
        private void ApplyOldIsExpanded(TreeItemBase oldItem, TreeItemBase newItem)
        {
            if (oldItem.HasChildren && newItem.HasChildren)
            {
                newItem.IsExpanded = oldItem.IsExpanded;

                if (oldItem.Children.Count == newItem.Children.Count)
                {
                    for (int i = 0; i < oldItem.Children.Count; i++)
                    {
                        ApplyOldIsExpanded(oldItem.Children[i], newItem.Children[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the new counterpart of the old selection by name and exact type. If several match
        /// and the old item had a parent, the search is narrowed to those at the same index within
        /// their parent. Selection is set only when exactly one candidate remains. Example: two
        /// tools named T1 at indexes 0 and 2 with the old selection at 2; the second search keeps
        /// only the one at 2.
        /// </summary>
        private void ApplyOldSelection(TreeItemBase oldSelectedItem, TreeItemJobSetup jobSetup)
        {
            if (oldSelectedItem != null)
            {
                string oldName = oldSelectedItem.Name;
                Type oldType = oldSelectedItem.GetType();

                var foundItems = FindItems(jobSetup, x => x.Name == oldName && x.GetType() == oldType);
                if (foundItems.Count > 1 && (oldSelectedItem.Parent != null))
                {
                    int oldParentIndex = oldSelectedItem.Parent.Children.IndexOf(oldSelectedItem);
                    foundItems = FindItems(jobSetup, x => x.Name == oldName && x.GetType() == oldType && x.Parent != null && x.Parent.Children.IndexOf(x) == oldParentIndex);
                }

                if (foundItems.Count == 1)
                {
                    foundItems[0].IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Depth-first, pre-order search returning matches in tree order. Once a node matches, its
        /// descendants are not searched, so a match nested inside another match is not returned.
        /// </summary>
        private List<TreeItemBase> FindItems(TreeItemBase treeItem, Func<TreeItemBase, bool> condition)
        {
            if (condition(treeItem))
            {
                return new List<TreeItemBase> { treeItem };
            }

            var foundItems = new List<TreeItemBase>();

            foreach (TreeItemBase item in treeItem.Children)
            {
                var newFoundItems = FindItems(item, condition);

                foundItems.AddRange(newFoundItems);
            }

            return foundItems;
        }

        #endregion Model tree

        #region Visualization

        /// <summary>
        /// Sends the newly selected item, which may be null, to the 3D view; this handler is
        /// separate from the ItemSelected event that drives the sidebar.
        /// </summary>
        private void modelTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<TreeItemBase> e)
        {
            graphicsControl.SetCurrentItem(e.NewValue);
        }
        #endregion Visualization
    }
}
