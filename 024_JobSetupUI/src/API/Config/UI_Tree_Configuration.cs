using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JobSetupUI.API.Config
{
  /// <summary>
  /// Base class for configuration of a tree item
  /// </summary>
  public class TreeItemConfiguration
  {
    // Private
    bool isVisible;
    bool isReadOnly;
    // Fields
    List<SidebarItemConfiguration> sidebarItemConfigurations;
    List<TreeItemConfiguration> children;
    /// <summary>
    /// Getter and setter of the tree item visibility
    /// </summary>
    /// <remarks>Calls the children visibility setter</remarks>
    public bool IsVisible
    {
      get
      {
        return isVisible;
      }
      set
      {
        isVisible = value;
        // Cascades to the whole subtree: hiding a branch hides every descendant, and showing it
        // re-shows them all, overwriting any child set differently before.
        foreach (TreeItemConfiguration child in Children)
        {
          child.IsVisible = value;
        }
      }
    }
    /// <summary>
    /// Getter and setter of the tree item read only attribute
    /// </summary>
    /// <remarks>Calls the children read only setter</remarks>
    public bool IsReadOnly
    {
      get
      {
        return isReadOnly;
      }
      set
      {
        isReadOnly = value;
        // Same cascade as visibility, so a later parent write wipes out child-level read-only
        // choices.
        foreach (TreeItemConfiguration child in Children)
        {
          child.IsReadOnly = value;
        }
      }
    }

    // Getters
    /// <summary>
    /// Getter of sidebar item configurations
    /// </summary>
    internal ReadOnlyCollection<SidebarItemConfiguration> SidebarItemConfigurations
    {
      get
      {
        // Wraps the live list without copying, so later Add calls show through an already returned
        // collection.
        return new ReadOnlyCollection<SidebarItemConfiguration>(sidebarItemConfigurations);
      }
    }

    /// <summary>
    /// Getter of child tree item configurations
    /// </summary>
    internal ReadOnlyCollection<TreeItemConfiguration> Children
    {
      get
      {
        // Read-only view over the live list; the setters above walk it, so a child added after a
        // parent write does not inherit that value.
        return new ReadOnlyCollection<TreeItemConfiguration>(children);
      }
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    internal TreeItemConfiguration()
    {
      isVisible = true;
      isReadOnly = false;
      // Starts empty; derived constructors fill it with Add, so a new base-only item is a leaf.
      children = new List<TreeItemConfiguration>();
      sidebarItemConfigurations = new List<SidebarItemConfiguration>();
    }
    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="other">TreeItemConfiguration object</param>
    internal TreeItemConfiguration(TreeItemConfiguration other)
    {
      isVisible = other.isVisible;
      isReadOnly = other.isReadOnly;
      // Only the two flags are copied here; each derived copy constructor must rebuild and re-Add
      // its own children and fields, or the copy ends up with an empty subtree that the setters
      // cannot reach.
      children = new List<TreeItemConfiguration>();
      sidebarItemConfigurations = new List<SidebarItemConfiguration>();
    }

    /// <summary>
    /// Adds a tree item configuration
    /// </summary>
    /// <param name="item">TreeItemConfiguration object</param>
    protected void Add(TreeItemConfiguration item)
    {
      // No duplicate or null check; adding an item twice makes the setters visit it twice.
      children.Add(item);
    }
    /// <summary>
    /// Adds a sidebar item configuration
    /// </summary>
    /// <param name="item">SidebarItemConfiguration object</param>
    protected void Add(SidebarItemConfiguration item)
    {
      sidebarItemConfigurations.Add(item);
    }

  }

  /// <summary>
  /// Work offsets tree item configuration
  /// </summary>
  public class WorkOffsetsTreeItemConfiguration : TreeItemConfiguration
  {
    internal WorkOffsetsTreeItemConfiguration() : base() { }
    internal WorkOffsetsTreeItemConfiguration(WorkOffsetsTreeItemConfiguration configuration) : base(configuration) { }
  }
  /// <summary>
  /// Mill tool offsets tree item configuration
  /// </summary>
  public class MillToolOffsetsTreeItemConfiguration : TreeItemConfiguration
  {
    internal MillToolOffsetsTreeItemConfiguration() : base() { }
    internal MillToolOffsetsTreeItemConfiguration(MillToolOffsetsTreeItemConfiguration configuration) : base(configuration) { }
  }
  /// <summary>
  /// Turn tool offsets tree item configuration
  /// </summary>
  public class TurnToolOffsetsTreeItemConfiguration : TreeItemConfiguration
  {
    internal TurnToolOffsetsTreeItemConfiguration() : base() { }
    internal TurnToolOffsetsTreeItemConfiguration(TurnToolOffsetsTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Stocks tree item configuration
  /// </summary>
  public class StocksTreeItemConfiguration : TreeItemConfiguration
  {
    internal StocksTreeItemConfiguration() : base() { }
    internal StocksTreeItemConfiguration(StocksTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Fixtures tree item configuration
  /// </summary>
  public class FixturesTreeItemConfiguration : TreeItemConfiguration
  {
    internal FixturesTreeItemConfiguration() : base() { }
    internal FixturesTreeItemConfiguration(FixturesTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Tool assignments tree item configuration
  /// </summary>
  public class ToolAssignmentsTreeItemConfiguration : TreeItemConfiguration
  {
    /// <summary>
    /// Station config getter
    /// </summary>
    public SidebarItemConfiguration StationConfiguration { get; private set; }
    /// <summary>
    /// Adapter config getter
    /// </summary>
    public SidebarItemConfiguration AdapterConfiguration { get; private set; }
    /// <summary>
    /// Assembly config getter
    /// </summary>
    public SidebarItemConfiguration ToolAssemblyConfiguration { get; private set; }

    internal ToolAssignmentsTreeItemConfiguration() : base()
    {
      // Each field object is held both in its property and in the base list, so a change through
      // either one shows through the other.
      StationConfiguration = new SidebarItemConfiguration();
      AdapterConfiguration = new SidebarItemConfiguration();
      ToolAssemblyConfiguration = new SidebarItemConfiguration();
      Add(StationConfiguration);
      Add(AdapterConfiguration);
      Add(ToolAssemblyConfiguration);
    }
    internal ToolAssignmentsTreeItemConfiguration(ToolAssignmentsTreeItemConfiguration configuration) : base(configuration)
    {
      // Copies each field object, then registers the copies, never the originals, so the clone
      // shares nothing with the source.
      StationConfiguration = new SidebarItemConfiguration(configuration.StationConfiguration);
      AdapterConfiguration = new SidebarItemConfiguration(configuration.AdapterConfiguration);
      ToolAssemblyConfiguration = new SidebarItemConfiguration(configuration.ToolAssemblyConfiguration);
      // Added in the same order as the default constructor, so lists from a default and a copied
      // item line up index by index.
      Add(StationConfiguration);
      Add(AdapterConfiguration);
      Add(ToolAssemblyConfiguration);
    }
  }
  /// <summary>
  /// Stock assignments tree item configuration
  /// </summary>
  public class StockAssignmentsTreeItemConfiguration : TreeItemConfiguration
  {
    internal StockAssignmentsTreeItemConfiguration() : base() { }
    internal StockAssignmentsTreeItemConfiguration(StockAssignmentsTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Offsets tree item configuration
  /// </summary>
  public class OffsetsTreeItemConfiguration : TreeItemConfiguration
  {
    /// <summary>
    /// Work offser treem item config getter
    /// </summary>
    public WorkOffsetsTreeItemConfiguration WorkOffsetsTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Mill tool offser treem item config getter
    /// </summary>
    public MillToolOffsetsTreeItemConfiguration MillToolOffsetsTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Turn tool offser treem item config getter
    /// </summary>
    public TurnToolOffsetsTreeItemConfiguration TurnToolOffsetsTreeItemConfiguration { get; private set; }

    internal OffsetsTreeItemConfiguration() : base()
    {
      WorkOffsetsTreeItemConfiguration = new WorkOffsetsTreeItemConfiguration();
      MillToolOffsetsTreeItemConfiguration = new MillToolOffsetsTreeItemConfiguration();
      TurnToolOffsetsTreeItemConfiguration = new TurnToolOffsetsTreeItemConfiguration();
      // Registering the three child branches is what lets the parent IsVisible and IsReadOnly
      // setters reach them.
      Add(WorkOffsetsTreeItemConfiguration);
      Add(MillToolOffsetsTreeItemConfiguration);
      Add(TurnToolOffsetsTreeItemConfiguration);
    }
     internal OffsetsTreeItemConfiguration(OffsetsTreeItemConfiguration configuration) : base(configuration)
    {
      // Copies each child branch, so the result is a separate subtree.
      WorkOffsetsTreeItemConfiguration = new WorkOffsetsTreeItemConfiguration(configuration.WorkOffsetsTreeItemConfiguration);
      MillToolOffsetsTreeItemConfiguration = new MillToolOffsetsTreeItemConfiguration(configuration.MillToolOffsetsTreeItemConfiguration);
      TurnToolOffsetsTreeItemConfiguration = new TurnToolOffsetsTreeItemConfiguration(configuration.TurnToolOffsetsTreeItemConfiguration);
      Add(WorkOffsetsTreeItemConfiguration);
      Add(MillToolOffsetsTreeItemConfiguration);
      Add(TurnToolOffsetsTreeItemConfiguration);
    }
  }
  /// <summary>
  /// Setup tree item configuration
  /// </summary>
  public class SetupTreeItemConfiguration : TreeItemConfiguration
  {
    /// <summary>
    /// Stocks tree item config getter
    /// </summary>
    public StocksTreeItemConfiguration StocksTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Fixtures tree item config getter
    /// </summary>
    public FixturesTreeItemConfiguration FixturesTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Tool assignments tree item config getter
    /// </summary>
    public ToolAssignmentsTreeItemConfiguration ToolAssignmentsTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Stock assignments tree item config getter
    /// </summary>
    public StockAssignmentsTreeItemConfiguration StockAssignmentsTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Offsets tree item config getter
    /// </summary>
    public OffsetsTreeItemConfiguration OffsetsTreeItemConfiguration { get; private set; }

    internal SetupTreeItemConfiguration() : base()
    {
      StocksTreeItemConfiguration = new StocksTreeItemConfiguration();
      FixturesTreeItemConfiguration = new FixturesTreeItemConfiguration();
      ToolAssignmentsTreeItemConfiguration = new ToolAssignmentsTreeItemConfiguration();
      StockAssignmentsTreeItemConfiguration = new StockAssignmentsTreeItemConfiguration();
      OffsetsTreeItemConfiguration = new OffsetsTreeItemConfiguration();
      // Add order sets the Children order; the copy constructor below repeats it.
      Add(StocksTreeItemConfiguration);
      Add(FixturesTreeItemConfiguration);
      Add(ToolAssignmentsTreeItemConfiguration);
      Add(StockAssignmentsTreeItemConfiguration);
      Add(OffsetsTreeItemConfiguration);
    }
    internal SetupTreeItemConfiguration(SetupTreeItemConfiguration configuration) : base(configuration)
    {
      // Each branch copy recurses through its own copy constructor, cloning the whole subtree.
      StocksTreeItemConfiguration = new StocksTreeItemConfiguration(configuration.StocksTreeItemConfiguration);
      FixturesTreeItemConfiguration = new FixturesTreeItemConfiguration(configuration.FixturesTreeItemConfiguration);
      ToolAssignmentsTreeItemConfiguration = new ToolAssignmentsTreeItemConfiguration(configuration.ToolAssignmentsTreeItemConfiguration);
      StockAssignmentsTreeItemConfiguration = new StockAssignmentsTreeItemConfiguration(configuration.StockAssignmentsTreeItemConfiguration);
      OffsetsTreeItemConfiguration = new OffsetsTreeItemConfiguration(configuration.OffsetsTreeItemConfiguration);
      Add(StocksTreeItemConfiguration);
      Add(FixturesTreeItemConfiguration);
      Add(ToolAssignmentsTreeItemConfiguration);
      Add(StockAssignmentsTreeItemConfiguration);
      Add(OffsetsTreeItemConfiguration);
    }

  }
  /// <summary>
  /// Tools tree item configuration
  /// </summary>
  public class ToolsTreeItemConfiguration : TreeItemConfiguration
  {
    internal ToolsTreeItemConfiguration() : base() { }
    internal ToolsTreeItemConfiguration(ToolsTreeItemConfiguration configuration) : base(configuration) { }
  }
  /// <summary>
  /// Arbors tree item configuration
  /// </summary>
  public class ArborsTreeItemConfiguration : TreeItemConfiguration
  {
    internal ArborsTreeItemConfiguration() : base() { }
    internal ArborsTreeItemConfiguration(ArborsTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Holders tree item configuration
  /// </summary>
  public class HoldersTreeItemConfiguration : TreeItemConfiguration
  {
    internal HoldersTreeItemConfiguration() : base() { }
    internal HoldersTreeItemConfiguration(HoldersTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Adapters tree item configuration
  /// </summary>
  public class AdaptersTreeItemConfiguration : TreeItemConfiguration
  {
    internal AdaptersTreeItemConfiguration() : base() { }
    internal AdaptersTreeItemConfiguration(AdaptersTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Tool assemblies tree item configuration
  /// </summary>
  public class ToolAssembliesTreeItemConfiguration : TreeItemConfiguration
  {
    /// <summary>
    /// Name config getter
    /// </summary>
    public SidebarItemConfiguration NameConfiguration { get; private set; }
    /// <summary>
    /// Id config getter
    /// </summary>
    public SidebarItemConfiguration IdConfiguration { get; private set; }
    /// <summary>
    /// Tool config getter
    /// </summary>
    public SidebarItemConfiguration ToolConfiguration { get; private set; }
    /// <summary>
    /// Arbor config getter
    /// </summary>
    public SidebarItemConfiguration ArborConfiguration { get; private set; }
    /// <summary>
    /// Holder config getter
    /// </summary>
    public SidebarItemConfiguration HolderConfiguration { get; private set; }
    /// <summary>
    /// ToolLength config getter
    /// </summary>
    public SidebarItemConfiguration ToolLengthConfiguration { get; private set; }
    /// <summary>
    /// Plug config getter
    /// </summary>
    public SidebarItemConfiguration PlugConfiguration { get; private set; }
    /// <summary>
    /// Transformations config getter
    /// </summary>
    public SidebarItemConfiguration TransformationsConfiguration { get; private set; }
    internal ToolAssembliesTreeItemConfiguration() : base()
    {
      // Eight side-panel fields, all created with the default visible and editable flags.
      NameConfiguration = new SidebarItemConfiguration();
      IdConfiguration = new SidebarItemConfiguration();
      ToolConfiguration = new SidebarItemConfiguration();
      ArborConfiguration = new SidebarItemConfiguration();
      HolderConfiguration = new SidebarItemConfiguration();
      ToolLengthConfiguration = new SidebarItemConfiguration();
      PlugConfiguration = new SidebarItemConfiguration();
      TransformationsConfiguration = new SidebarItemConfiguration();
      // Listing order here matches the copy constructor.
      Add(NameConfiguration);
      Add(IdConfiguration);
      Add(ToolConfiguration);
      Add(ArborConfiguration);
      Add(HolderConfiguration);
      Add(ToolLengthConfiguration);
      Add(PlugConfiguration);
      Add(TransformationsConfiguration);
    }
    internal ToolAssembliesTreeItemConfiguration(ToolAssembliesTreeItemConfiguration configuration) : base(configuration)
    {
      // New field objects hold the copied flags; the source and copy stay separate.
      NameConfiguration = new SidebarItemConfiguration(configuration.NameConfiguration);
      IdConfiguration = new SidebarItemConfiguration(configuration.IdConfiguration);
      ToolConfiguration = new SidebarItemConfiguration(configuration.ToolConfiguration);
      ArborConfiguration = new SidebarItemConfiguration(configuration.ArborConfiguration);
      HolderConfiguration = new SidebarItemConfiguration(configuration.HolderConfiguration);
      ToolLengthConfiguration = new SidebarItemConfiguration(configuration.ToolLengthConfiguration);
      PlugConfiguration = new SidebarItemConfiguration(configuration.PlugConfiguration);
      TransformationsConfiguration = new SidebarItemConfiguration(configuration.TransformationsConfiguration);
      Add(NameConfiguration);
      Add(IdConfiguration);
      Add(ToolConfiguration);
      Add(ArborConfiguration);
      Add(HolderConfiguration);
      Add(ToolLengthConfiguration);
      Add(PlugConfiguration);
      Add(TransformationsConfiguration);
    }
  }
  /// <summary>
  /// Tool manager tree item configuration
  /// </summary>
  public class ToolManagerTreeItemConfiguration : TreeItemConfiguration
  {
    /// <summary>
    /// Tools tree item config getter
    /// </summary>
    public ToolsTreeItemConfiguration ToolsTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Arbors tree item config getter
    /// </summary>
    public ArborsTreeItemConfiguration ArborsTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Holders tree item config getter
    /// </summary>
    public HoldersTreeItemConfiguration HoldersTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Tool assemblies tree item config getter
    /// </summary>
    public ToolAssembliesTreeItemConfiguration ToolAssembliesTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Adapters tree item config getter
    /// </summary>
    public AdaptersTreeItemConfiguration AdaptersTreeItemConfiguration { get; private set; }

    internal ToolManagerTreeItemConfiguration() : base()
    {
      // Tree branches here are children of the tool manager, so setting its flags reaches all five
      // and their side-panel owners.
      ToolsTreeItemConfiguration = new ToolsTreeItemConfiguration();
      ArborsTreeItemConfiguration = new ArborsTreeItemConfiguration();
      HoldersTreeItemConfiguration = new HoldersTreeItemConfiguration();
      ToolAssembliesTreeItemConfiguration = new ToolAssembliesTreeItemConfiguration();
      AdaptersTreeItemConfiguration = new AdaptersTreeItemConfiguration();
      Add(ToolsTreeItemConfiguration);
      Add(ArborsTreeItemConfiguration);
      Add(HoldersTreeItemConfiguration);
      Add(ToolAssembliesTreeItemConfiguration);
      Add(AdaptersTreeItemConfiguration);
    }
    internal ToolManagerTreeItemConfiguration(ToolManagerTreeItemConfiguration configuration) : base(configuration)
    {
      // Each nested branch is copied through its own copy constructor.
      ToolsTreeItemConfiguration = new ToolsTreeItemConfiguration(configuration.ToolsTreeItemConfiguration);
      ArborsTreeItemConfiguration = new ArborsTreeItemConfiguration(configuration.ArborsTreeItemConfiguration);
      HoldersTreeItemConfiguration = new HoldersTreeItemConfiguration(configuration.HoldersTreeItemConfiguration);
      ToolAssembliesTreeItemConfiguration = new ToolAssembliesTreeItemConfiguration(configuration.ToolAssembliesTreeItemConfiguration);
      AdaptersTreeItemConfiguration = new AdaptersTreeItemConfiguration(configuration.AdaptersTreeItemConfiguration);
      Add(ToolsTreeItemConfiguration);
      Add(ArborsTreeItemConfiguration);
      Add(HoldersTreeItemConfiguration);
      Add(ToolAssembliesTreeItemConfiguration);
      Add(AdaptersTreeItemConfiguration);
    }
  }
  /// <summary>
  /// Machine tree item configuration
  /// </summary>
  public class MachineTreeItemConfiguration : TreeItemConfiguration
  {
    internal MachineTreeItemConfiguration() : base() { }
    internal MachineTreeItemConfiguration(MachineTreeItemConfiguration configuration) : base(configuration) { }

  }
  /// <summary>
  /// Job setup tree item configuration
  /// </summary>
  public class JobSetupTreeItemConfiguration : TreeItemConfiguration
  {
    /// <summary>
    /// Machine tree item config getter
    /// </summary>
    public MachineTreeItemConfiguration MachineTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Tool manager tree item config getter
    /// </summary>
    public ToolManagerTreeItemConfiguration ToolManagerTreeItemConfiguration { get; private set; }
    /// <summary>
    /// Setup tree item config getter
    /// </summary>
    public SetupTreeItemConfiguration SetupTreeItemConfiguration { get; private set; }

    internal JobSetupTreeItemConfiguration() : base()
    {
      // Root of the item tree; setting its IsVisible or IsReadOnly reaches every branch below.
      MachineTreeItemConfiguration = new MachineTreeItemConfiguration();
      ToolManagerTreeItemConfiguration = new ToolManagerTreeItemConfiguration();
      SetupTreeItemConfiguration = new SetupTreeItemConfiguration();
      Add(MachineTreeItemConfiguration);
      Add(ToolManagerTreeItemConfiguration);
      Add(SetupTreeItemConfiguration);
    }
     internal JobSetupTreeItemConfiguration(JobSetupTreeItemConfiguration configuration) : base(configuration)
    {
      // Copies the three top branches, which recurse down to every leaf.
      MachineTreeItemConfiguration = new MachineTreeItemConfiguration(configuration.MachineTreeItemConfiguration);
      ToolManagerTreeItemConfiguration = new ToolManagerTreeItemConfiguration(configuration.ToolManagerTreeItemConfiguration);
      SetupTreeItemConfiguration = new SetupTreeItemConfiguration(configuration.SetupTreeItemConfiguration);
      Add(MachineTreeItemConfiguration);
      Add(ToolManagerTreeItemConfiguration);
      Add(SetupTreeItemConfiguration);
    }
  }
  /// <summary>
  /// Tree configuration for JSON deserialization
  /// </summary>
  public class TreeConfiguration
  {
    /// <summary>
    /// Job setup tree item config getter
    /// </summary>
    public JobSetupTreeItemConfiguration JobSetupTreeItemConfiguration { get; private set; }

    /// <summary>
    /// Default constructor
    /// </summary>
    internal TreeConfiguration()
    {
      // Private setter: the root branch is only ever replaced here or in the copy constructor.
      JobSetupTreeItemConfiguration = new JobSetupTreeItemConfiguration();
    }
    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="treeConfiguration">TreeConfiguration object</param>
    internal TreeConfiguration(TreeConfiguration treeConfiguration)
    {
      // Null treeConfiguration throws NullReferenceException.
      JobSetupTreeItemConfiguration = new JobSetupTreeItemConfiguration(treeConfiguration.JobSetupTreeItemConfiguration);
    }
  }
}
