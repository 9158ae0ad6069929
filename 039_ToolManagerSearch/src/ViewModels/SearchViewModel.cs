/*
 * Backs a database search window in which the user builds a grid of field, condition and value
 * criteria for one entity type (tools, holders, cutting parameters, work materials or assemblies),
 * runs it against an opened tool database, and then copies or accepts a result. The criteria grid
 * is bound to SearchGridBinding. UpdateGridColumns rebuilds the result columns and the searchable
 * field list for the current DocType, and ResetSearch switches DocType and leaves one blank
 * criteria row. StartSearch validates the criteria and runs InitiateSearching on a separate
 * thread, which passes the results, the count and refreshed recent and favorite lists back through
 * the application dispatcher. Recent, favorite and default searches come from the user database as
 * display lists, each paired with an array of criteria collections indexed by the list's keys. In
 * modal use, a diameter and an ISO value prefill cut-parameter criteria, and AcceptAndClose wraps
 * the selected entity as the dialog result.
 */
#pragma warning disable S2589 // Boolean expressions should not be gratuitous
#pragma warning disable S4487 // Unread "private" fields should be removed

// This suppresses the following warning: 'S2589 Boolean expressions should not be gratuitous'
// For each method that creates a DataObject it checks if the necessary data can be saved.
// But if no method returns true the return 'data' will still be null and the warning is generated.

namespace ToolManager.Search.ViewModels
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;

    using ActiproSoftware.Windows;
    using ActiproSoftware.Windows.Controls.Ribbon.Controls;
    using ActiproSoftware.Windows.DocumentManagement;

    using QualeRa.ImportExport;
    using QualeRa.Infrastructure;
    using QualeRa.Infrastructure.Commands;
    using QualeRa.Infrastructure.Services;
    using QualeRa.Infrastructure.Services.ApplicationOptions;
    using QualeRa.Infrastructure.Services.FileSystem;
    using QualeRa.Infrastructure.Services.Help;
    using QualeRa.Infrastructure.ViewModels;

    using Unity;

    using Prism.Events;

    using ToolManager.Database.Errors;
    using ToolManager.Database.ImportExport;
    using ToolManager.Database.Models;
    using ToolManager.Database.Models.ColumnLists;
    using ToolManager.Database.ProfileUtilities;
    using ToolManager.Database.Resources;
    using ToolManager.Database.Services;
    using ToolManager.Database.Services.CatalogDataManager;
    using ToolManager.Database.ToolDatabase;
    using ToolManager.Database.ViewModels;
    using ToolManager.Search.Resources;
    using ToolManager.Shared;
    using ToolManager.Shared.Converters;
    using ToolManager.Shared.Models;
    using ToolManager.Shared.ViewModels;

    using Xceed.Wpf.DataGrid;

    using ApplicationStrings = ToolManager.Shared.Resources.ApplicationStrings;
    using Binding = System.Windows.Data.Binding;
    using Button = ActiproSoftware.Windows.Controls.Ribbon.Controls.Button;
    using Separator = ActiproSoftware.Windows.Controls.Ribbon.Controls.Separator;
    using ViewModelBase = QualeRa.Infrastructure.ViewModels.ViewModelBase;

    public partial class SearchViewModel : ViewModelBase
    {
        #region Fields

        private readonly UserDatabase userDatabase;
        private readonly IHelpBrowser helpBrowser;
        private readonly bool isModal;
        /// <summary>
        /// PopulateSearchCriteriaFromWelrivik treats -1 as "no ISO group". Any other value is
        /// written with invariant formatting as an ISOGroup equality criterion.
        /// </summary>
        private readonly short isoValue;
        /// <summary>
        /// Diameter that the modal prefill turns into a MaxDiameter &gt;= and MinDiameter &lt;=
        /// pair, both using its invariant-culture text.
        /// </summary>
        private readonly double toolDia;
        /// <summary>
        /// Path checked in SearchLoaded. Only an existing file ending in .tooldb, in any letter
        /// case, is opened automatically.
        /// </summary>
        private readonly string databaseSuggestion;
        /// <summary>
        /// File holding the serialized recent-document list. LoadRecentDocumentsMenu reads it and
        /// SearchClosed overwrites it.
        /// </summary>
        private readonly string recentDocumentsFilePath;
        /// <summary>
        /// After every search, UpdateRecentSearchList replaces the contents of this collection with
        /// clones of each criterion in the grid.
        /// </summary>
        private readonly ObservableCollection<SearchCriterion> priorGridBinding;
        /// <summary>
        /// GetEntryAssembly returns null when there is no managed entry assembly. The version and
        /// file properties below then fall back to the executing assembly.
        /// </summary>
        private static readonly System.Reflection.Assembly EntryAssembly = System.Reflection.Assembly.GetEntryAssembly();
        private RecentDocumentManager recentDocumentManager;
        private RecentDocumentMenu recentDocumentMenu;
        private DatabaseDocumentType docType;
        private string databaseName;
        private bool isSearching;
        private ObservableCollection<SearchCriterion> searchGridBinding;
        private Dictionary<SearchFieldData, string> fieldList;
        private ViewModelBase lastSelected;
        private string resultsNumber;
        /// <summary>
        /// Criteria collections behind FavoriteSearchList. ExecuteFavoriteSearch uses the numeric
        /// key of a list entry as the index into this array, and GetFavoriteSearchList refills both
        /// through its ref argument.
        /// </summary>
        private ObservableCollection<SearchCriterion>[] favoriteSearchData;
        /// <summary>
        /// Filled alongside DefaultSearchList by GetDefaultSearchList. ExecuteDefaultSearch reads
        /// the entry at the index given by a list key.
        /// </summary>
        private ObservableCollection<SearchCriterion>[] defaultSearchData;
        private Dictionary<string, string> favoriteSearchList;
        private Dictionary<string, string> defaultSearchList;
        private ObservableCollection<object> recentSearchButtons;
        /// <summary>
        /// UpdateRecentSearchList treats element 0 as the most recent search. Recent-search buttons
        /// index this array by their position in RecentSearchList.
        /// </summary>
        private ObservableCollection<SearchCriterion>[] recentSearchData;
        private Dictionary<string, string> recentSearchList;
        private Visibility progressBarVisibility;
        private int searchGridSelectedIndex;
        private string newFavoriteNameProperty;
        private string title;
        #endregion
        #region Commands

        public ICommand SearchDialogHelpCommand { get; private set; }

        public ICommand SearchCommand { get; private set; }

        public ICommand OptionsCommand { get; private set; }

        public ICommand OpenFileCommand { get; private set; }

        public ICommand OpenDatabaseCommand { get; private set; }

        public ICommand CloseFileCommand { get; private set; }

        public ICommand AddSearchCriteriaCommand { get; private set; }

        public ICommand AcceptSelectedItemCommand { get; private set; }

        public ICommand AddFavoriteCommand { get; private set; }

        public ICommand ScopeChangedCommand { get; private set; }

        public ICommand RecentSearchCommand { get; private set; }

        public ICommand FavoriteSearchCommand { get; private set; }

        public ICommand DefaultSearchCommand { get; private set; }

        public ICommand ClearRecentsCommand { get; private set; }

        public ICommand ToolManagerCopyCommand { get; private set; }

        #endregion
        #region Properities

        public IDatabaseManager DatabaseManager { get; set;  }

        public IMessageBoxService MessageBox { get; set; }

        public IApplicationOptionsManager OptionsManager { get; set; }

        public IEventAggregator EventAggregator { get; set; }

        public ObservableCollection<ViewModelBase> BindingData { get; private set; }

        public ServiceReturnObject SearchDialogResult { get; private set; }

        public PreviewWindowViewModel PreviewWindow { get; private set; }

        public bool IsModal => this.isModal;

        public bool IsSearching
        {
            get => this.isSearching;

            set
            {
                this.isSearching = value;
                // Re-querying CanExecute lets CanSearch, which tests IsSearching, enable or
                // disable the search commands. The setter is also called from the search thread,
                // so this call and the UI updates below go through the dispatcher.
                Application.Current.Dispatcher.Invoke(CommandManager.InvalidateRequerySuggested);
                if (value)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                        {
                            this.ProgressBarVisibility = Visibility.Visible;
                            this.ResultsNumber = ApplicationStrings.SearchingOnDatabase_ProgresBar_Text;
                        });
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(() =>
                        {
                            this.ProgressBarVisibility = Visibility.Hidden;
                            // The finishing count is read from BindingData, so it replaces the
                            // text InitiateSearching set. When a search fails, it counts whatever
                            // results are still bound.
                            this.ResultsNumber = ApplicationStrings.Results + " " + this.BindingData.Count.ToString(CultureInfo.InvariantCulture);
                        });
                }
            }
        }

        public string Title
        {
            get => this.title;

            set
            {
                if (this.title != value)
                {
                    this.title = value;
                    this.RaisePropertyChanged(nameof(this.Title));
                }
            }
        }

        public DatabaseDocumentType DocType
        {
            get => this.docType;

            set
            {
                if (this.docType != value)
                {
                    this.docType = value;
                    this.RaisePropertyChanged(nameof(this.DocType));
                }
            }
        }

        public ObservableCollection<SearchCriterion> SearchGridBinding
        {
            get => this.searchGridBinding;

            set
            {
                if (this.searchGridBinding != value)
                {
                    this.searchGridBinding = value;
                    this.RaisePropertyChanged(nameof(this.SearchGridBinding));
                }
            }
        }

        /// <summary>
        ///     Gets or sets the list of all items from a given table where label is the 'DisplayMemberName' and the key is 'SearchMemberName'.
        /// </summary>
        public Dictionary<SearchFieldData, string> FieldList
        {
            get => this.fieldList;
            set
            {
                if (this.fieldList != value)
                {
                    this.fieldList = value;
                    this.RaisePropertyChanged(nameof(this.FieldList));
                }
            }
        }

        public ViewModelBase LastSelected
        {
            get => this.lastSelected;
            set
            {
                this.lastSelected = value;
                this.RaisePropertyChanged(nameof(this.LastSelected));
            }
        }

        public Visibility ProgressBarVisibility
        {
            get => this.progressBarVisibility;

            set
            {
                if (this.progressBarVisibility != value)
                {
                    this.progressBarVisibility = value;
                    this.RaisePropertyChanged(nameof(this.ProgressBarVisibility));
                }
            }
        }

        /// <summary>
        /// The getter is always true. Assigning true only raises PropertyChanged so the view can
        /// refresh the criteria cell editors; assigning false does nothing.
        /// </summary>
        public bool UpdateEditors
        {
            get => true;

            set
            {
                if (value)
                {
                    this.RaisePropertyChanged(nameof(this.UpdateEditors));
                }
            }
        }

        /// <summary>
        /// Same pattern as UpdateEditors: the stored value never changes, and OpenDatabase sets it
        /// to true after a database opens to raise the notification.
        /// </summary>
        public bool InitializeDatabaseLists
        {
            get => true;

            set
            {
                if (value)
                {
                    this.RaisePropertyChanged(nameof(this.InitializeDatabaseLists));
                }
            }
        }

        public string DatabaseName
        {
            get => this.databaseName;
            set
            {
                if (this.databaseName != value)
                {
                    this.databaseName = value;
                    this.RaisePropertyChanged(nameof(this.DatabaseName));
                }
            }
        }

        public string ResultsNumber
        {
            get => this.resultsNumber;

            set
            {
                if (this.resultsNumber != value)
                {
                    this.resultsNumber = value;
                    this.RaisePropertyChanged(nameof(this.ResultsNumber));
                }
            }
        }

        public Dictionary<string, string> FavoriteSearchList
        {
            get => this.favoriteSearchList;

            set
            {
                if (this.favoriteSearchList != value)
                {
                    this.favoriteSearchList = value;
                    this.RaisePropertyChanged(nameof(this.FavoriteSearchList));
                }
            }
        }

        public Dictionary<string, string> DefaultSearchList
        {
            get => this.defaultSearchList;

            set
            {
                if (this.defaultSearchList != value)
                {
                    this.defaultSearchList = value;
                    this.RaisePropertyChanged(nameof(this.DefaultSearchList));
                }
            }
        }

        /// <summary>
        /// This setter raises no change notification. RefreshRecentSearchList changes the
        /// collection's contents and raises the notification itself.
        /// </summary>
        public ObservableCollection<object> RecentSearchButtons
        {
            get => this.recentSearchButtons;

            set => this.recentSearchButtons = value;
        }

        public Dictionary<string, string> RecentSearchList
        {
            get => this.recentSearchList;

            set
            {
                if (this.recentSearchList != value)
                {
                    this.recentSearchList = value;
                    this.RaisePropertyChanged(nameof(this.RecentSearchList));
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged even when the index is unchanged, so DeleteSearchCriteria can
        /// re-select the same position after swapping in a new collection.
        /// </summary>
        public int SearchGridSelectedIndex
        {
            get => this.searchGridSelectedIndex;
            set
            {
                this.searchGridSelectedIndex = value;
                this.RaisePropertyChanged(nameof(this.SearchGridSelectedIndex));
            }
        }

        /// <summary>
        /// CreateDataObject packs these records when copying, and it casts every one of them to the
        /// runtime type of LastSelected.
        /// </summary>
        public IList SelectedResults { get; set; }

        /// <summary>
        /// When true, ResetSearch keeps the current results and count. StartSearch sets it back to
        /// false.
        /// </summary>
        public bool IsRecentSearch { get; set; }

        public RecentDocumentManager RecentDocumentManager
        {
            get => this.recentDocumentManager;
            set
            {
                if (!this.recentDocumentManager.Equals(value))
                {
                    this.recentDocumentManager = value;
                    this.RaisePropertyChanged(nameof(this.RecentDocumentManager));
                }
            }
        }

        public RecentDocumentMenu RecentDocumentMenu
        {
            get => this.recentDocumentMenu;
            set
            {
                if (!this.recentDocumentMenu.Equals(value))
                {
                    this.recentDocumentMenu = value;
                    this.RaisePropertyChanged(nameof(this.RecentDocumentMenu));
                }
            }
        }

        public string NewFavoriteNameProperty
        {
            get => this.newFavoriteNameProperty;

            set
            {
                if (!this.newFavoriteNameProperty.Equals(value))
                {
                    this.newFavoriteNameProperty = value;
                    this.RaisePropertyChanged(nameof(this.NewFavoriteNameProperty));
                }
            }
        }

        /// <summary>
        ///     In this case 'setter only' is being used to raise the PropertyChanged event.
        /// </summary>
        public bool SearchIsClosing
        {
            get => true;

            set => this.RaisePropertyChanged(nameof(this.SearchIsClosing));
        }

        /// <summary>
        /// In this case 'setter only' is being used to raise the PropertyChanged event.
        /// </summary>
        public bool SearchScopeChanged
        {
            get => true;

            set => this.RaisePropertyChanged(nameof(this.SearchScopeChanged));
        }

        /// <summary>
        /// Version and file data come from the entry assembly's file on disk, or from the executing
        /// assembly when there is no entry assembly.
        /// </summary>
        public FileVersionInfo ShellFileVersionInfo => FileVersionInfo.GetVersionInfo((EntryAssembly ?? Assembly.GetExecutingAssembly()).Location);

        public FileInfo ShellFileInfo => new FileInfo((EntryAssembly ?? Assembly.GetExecutingAssembly()).Location);

        /// <summary>
        /// Uses the file's last write time in the current culture's long date and long time
        /// formats, so the text follows any later change to that file.
        /// </summary>
        public string BuildDate => $"{ShellFileInfo.LastWriteTime.ToLongDateString()} {ShellFileInfo.LastWriteTime.ToLongTimeString()}";

        /// <summary>
        /// Joins the four file version parts with invariant formatting; for example, parts 1, 2, 3
        /// and 4 give 1.2.3.4.
        /// </summary>
        public string BuildVersion => string.Format(
            CultureInfo.InvariantCulture,
            "{0}.{1}.{2}.{3}",
            this.ShellFileVersionInfo.FileMajorPart,
            this.ShellFileVersionInfo.FileMinorPart,
            this.ShellFileVersionInfo.FileBuildPart,
            this.ShellFileVersionInfo.FilePrivatePart);

        public string ProcessorArchitecture => (EntryAssembly ?? Assembly.GetExecutingAssembly()).GetName().ProcessorArchitecture.ToString();

        public string LegalCopyright => ShellFileVersionInfo.LegalCopyright;
        public string RegisteredUser => MastercamSettings.RegisteredUser;

        public string RegisteredCompany => MastercamSettings.RegisteredCompany;

        #endregion

        #region Services
        protected IDefaultDatabaseManager DefaultDatabaseManager { get; private set; }

        protected ICatalogDataManager CatalogDataManager { get; set; }

        protected IProfileBuilder ProfileBuilder { get; set; }

        protected IFileSystemBrowser FileSystemBrowserService { get; private set; }

        protected IAssemblyItemViewModelFactory ViewModelFactory { get; set; }

        protected IToolTypeFactory ToolTypeFactory { get; set; }
        #endregion

        /// <summary>
        /// Re-announces the current collection without replacing it, so bindings re-read it after
        /// items inside it change.
        /// </summary>
        public void RefreshSearchGrid()
        {
            this.RaisePropertyChanged(nameof(this.SearchGridBinding));
        }

        #region Methods

        /// <summary>
        /// Clears and refills the caller's dictionary in place with ID-text to name pairs from the
        /// open search database; the next two methods follow the same pattern. A repeated ID makes
        /// Dictionary.Add throw partway through, leaving the entries added so far.
        /// </summary>
        public void LoadWorkMaterialNames(ref Dictionary<string, string> materialNames)
        {
            materialNames.Clear();

            foreach (var mat in this.DatabaseManager.SearchDatabase.GetWorkMaterialList())
            {
                materialNames.Add(mat.ID.ToString(), mat.Name);
            }
        }

        public void LoadToolMaterialNames(ref Dictionary<string, string> materialNames)
        {
            materialNames.Clear();

            foreach (var mat in this.DatabaseManager.SearchDatabase.GetDatabaseToolMaterials())
            {
                materialNames.Add(mat.ID.ToString(), mat.Name);
            }
        }

        public void LoadOperationTypes(ref Dictionary<string, string> operationTypes)
        {
            operationTypes.Clear();

            foreach (var opType in this.DatabaseManager.SearchDatabase.GetDatabaseOpTypes())
            {
                operationTypes.Add(opType.ID.ToString(), opType.Name);
            }
        }

        /// <summary>
        /// Decides whether a property becomes a searchable field. With no attributes the result is
        /// true. Browsable(false) alone gives false, but Browsable(false) together with
        /// EditorBrowsable(Always) gives true. EditorBrowsable(Never) alone gives false.
        /// </summary>
        public bool VerifyPropertyAttribute(PropertyInfo property)
        {
            var browsable = true;
            // Advanced is only a neutral starting value. Neither check below tests for it, so it
            // behaves like having no EditorBrowsable attribute.
            var browsableState = EditorBrowsableState.Advanced;
            foreach (var attribute in property.GetCustomAttributes(true))
            {
                if (attribute is BrowsableAttribute browsableAttribute && !browsableAttribute.Browsable)
                {
                    browsable = false;
                }

                if (attribute is EditorBrowsableAttribute attr)
                {
                    browsableState = attr.State;
                }
            }

            if (browsable && (browsableState == EditorBrowsableState.Never))
            {
                return false;
            }

            if (!browsable && browsableState == EditorBrowsableState.Always)
            {
                return true;
            }
            else
            {
                return browsable;
            }
        } 

        /// <summary>
        /// Rebuilds the result grid columns from the given list, then rebuilds FieldList from the
        /// properties of the view model matching DocType, then retargets every criterion to
        /// DocType. Run it after DocType changes, because both the field list and the criterion
        /// types are taken from DocType.
        /// </summary>
        public void UpdateGridColumns(GridColumns columnList, DataGridControl grid)
        {
            var enumConverter = new XceedEnumToDescriptionValueConverter();
            Column column;

            // Remove existing columns
            grid.Columns.Clear();

            // Each column binds its displayed value to the property named by the item's Binding,
            // which is also its field name.
            for (var i = 0; i < columnList.Count; i++)
            {
                var col = new Column
                {
                    Title = columnList.Items[i].DisplayName,
                    FieldName = columnList.Items[i].Binding
                };

                column = col;
                var binding = new DataGridBindingInfo { Path = new PropertyPath(columnList.Items[i].Binding) };
                column.DisplayMemberBindingInfo = binding;

                // Handle bindings for enums
                if (columnList.Items[i].BindsToEnum)
                {
                    // Enum columns share the single converter for both cell display and grouping,
                    // so groups and cells go through the same conversion.
                    column.GroupDescription = new XceedEnumDataGridGroupDescription(column.FieldName, enumConverter);
                    binding.Converter = enumConverter;
                }

                // Customize some columns with different editors
                if (columnList.Items[i].Binding == "SearchItem")
                {
                    // The three criteria columns take their editors from resources. FindResource
                    // throws if a key is missing, so searchItemEditor, operatorEditor and
                    // valueEditor must be reachable from the grid.
                    column.CellEditor = (CellEditor)grid.FindResource("searchItemEditor");
                }

                if (columnList.Items[i].Binding == "SearchCondition")
                {
                    column.CellEditor = (CellEditor)grid.FindResource("operatorEditor");
                }

                if (columnList.Items[i].Binding == "SearchValue")
                {
                    column.CellEditor = (CellEditor)grid.FindResource("valueEditor");
                }

                column.Width = columnList.Items[i].Width;
                grid.Columns.Add(column);
            }

            // FieldList is rebuilt for the current DocType. Each key holds a property name and
            // type, and each value holds the label from GetDisplayName. A DocType with no case
            // below leaves the list empty.
            this.FieldList = new Dictionary<SearchFieldData, string>();

            switch (this.DocType)
            {
                case DatabaseDocumentType.Tool:
                    /*
                     * Use reflection on the class to get each properties display/localized name
                     * Note: attribute(BrowsableAttribute(false)) can be used to prevent
                     * that particular property from appearing in the columns ex. 'DC(in Col.)'. 
                     */
                    foreach (var entry in typeof(TlToolViewModel).GetProperties().Where(this.VerifyPropertyAttribute))
                    {
                        this.FieldList.Add(new SearchFieldData(entry.Name, entry.PropertyType), this.GetDisplayName(entry));
                    }

                    break;
                case DatabaseDocumentType.Holders:
                    foreach (var entry in typeof(TlHolderViewModel).GetProperties())
                    {
                        // Holders skip the TlToolMaterialID property before the attribute check.
                        if (!entry.Name.Equals("TlToolMaterialID"))
                        {
                            if (this.VerifyPropertyAttribute(entry))
                            {
                                this.FieldList.Add(new SearchFieldData(entry.Name, entry.PropertyType), this.GetDisplayName(entry));
                            }
                        }
                    }

                    break;
                case DatabaseDocumentType.CutParams:
                    foreach (var entry in typeof(TlCutParamViewModel).GetProperties())
                    {
                        if (this.VerifyPropertyAttribute(entry))
                        {
                            this.FieldList.Add(new SearchFieldData(entry.Name, entry.PropertyType), this.GetDisplayName(entry));
                        }
                    }

                    break;
                case DatabaseDocumentType.WorkMaterials:
                    foreach (var entry in typeof(TlWorkMaterialViewModel).GetProperties().Where(this.VerifyPropertyAttribute))
                    {
                        this.FieldList.Add(new SearchFieldData(entry.Name, entry.PropertyType), this.GetDisplayName(entry));
                    }

                    break;
                case DatabaseDocumentType.Assemblies:
                    foreach (var entry in typeof(TlAssemblyViewModel).GetProperties().Where(this.VerifyPropertyAttribute))
                    {
                        this.FieldList.Add(new SearchFieldData(entry.Name, entry.PropertyType), this.GetDisplayName(entry));
                    }

                    break;
            }

            // Existing rows are kept but retargeted to the new type, and their cached display name
            // is blanked.
            foreach (var search in this.SearchGridBinding)
            {
                search.EntityType = this.DocType;
                search.DisplayName = string.Empty;
            }

            // Replaces the dictionary with one built in ascending label order, which raises the
            // FieldList change a second time.
            this.FieldList = this.FieldList.OrderBy(entry => entry.Value).ToDictionary(pair => pair.Key, pair => pair.Value);
        }

        /// <summary>
        ///     Delete search criteria from the grid when right click 'Delete' is selected.
        /// </summary>
        /// <param name="index">THe index of the searching grid</param>
        public void DeleteSearchCriteria(int index)
        {
            // Nothing is deleted when only one row exists or the index is past the end, so this
            // method never empties the grid.
            if (this.SearchGridBinding.Count > 1 && index < this.SearchGridBinding.Count)
            {
                // A row with content is always removed. An empty row (no field and no value) is
                // removed only if another empty row exists, so one blank entry row stays
                // available. For example, with rows [Diameter=10, blank], deleting the blank row
                // is refused; with rows [blank, Diameter=10, blank], deleting row 0 leaves
                // [Diameter=10, blank].
                var deleteAndLeaveGridEmpty = true;

                // Indicates if the user is trying to delete the last item with nothing in it.
                if (this.SearchGridBinding[index].SearchValue == string.Empty)
                {
                    if (this.SearchGridBinding[index].SearchItem.FieldName == string.Empty)
                    {
                        deleteAndLeaveGridEmpty = false;

                        for (var i = 0; i < this.SearchGridBinding.Count; i++)
                        {
                            if (i != index)
                            {
                                if (this.SearchGridBinding[i].SearchValue == string.Empty)
                                {
                                    if (this.SearchGridBinding[i].SearchItem.FieldName == string.Empty)
                                    {
                                        deleteAndLeaveGridEmpty = true;
                                    }
                                }
                            }
                        }
                    }
                }

                if (deleteAndLeaveGridEmpty)
                {
                    // Builds and assigns a new collection instead of removing in place, so the
                    // grid binding receives a property change.
                    var newGrid = new ObservableCollection<SearchCriterion>();

                    for (var i = 0; i < this.SearchGridBinding.Count; i++)
                    {
                        if (i != index)
                        {
                            newGrid.Add(this.SearchGridBinding[i]);
                        }
                    }

                    this.SearchGridBinding = newGrid;

                    // The selection stays at the same position, which now holds the row after the
                    // removed one, or moves to the last row when the removed row was last. For
                    // example, with three rows, deleting index 2 leaves two rows and selected
                    // index 1.
                    if (this.SearchGridBinding.Count > index)
                    {
                        this.SearchGridSelectedIndex = index;
                    }
                    else
                    {
                        this.SearchGridSelectedIndex = this.SearchGridBinding.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Copy is enabled once any result has been selected.
        /// </summary>
        public bool CanToolManagerCopyCommand() => LastSelected != null;

        public void GetRecentSearches()
        {
            try
            {
                // The list is limited by the NumRecentSearches general option and filtered by the
                // current type and modal mode, and recentSearchData is refilled through ref
                // alongside the returned display list. Database errors show their own message;
                // other errors get a general prefix.
                this.RecentSearchList = this.userDatabase.GetRecentlySearchedList(ref this.recentSearchData, this.OptionsManager.Find<Database.Options.GeneralOptions>().NumRecentSearches, this.DocType, this.IsModal);
            }
            catch (ToolManagerDatabaseException ex)
            {
                this.MessageBox.Show(ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                var message = ApplicationStrings.GetRecentSearchesException;
                message = string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}", message, Environment.NewLine, ex.Message);
                this.MessageBox.Show(message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void RefreshRecentSearchList()
        {
            // Reloads the list first so the buttons match what the user database currently holds.
            this.GetRecentSearches();

            int x = 0;
            this.RecentSearchButtons.Clear();
            // The query is lazy, so x is read as each button is created inside the foreach, after
            // the increments for earlier items, giving Ids 0, 1, 2 in list order. Materialising
            // the query before the loop would give every button Id 0.
            var RecentSearchButtonList = this.RecentSearchList.Select(o => o.Value).Select(buttonString => new Button
            {
                Label = buttonString,
                Id = x.ToString(CultureInfo.InvariantCulture),
                Command = RecentSearchCommand
            });

            foreach (var item in RecentSearchButtonList)
            {
                // The Id also serves as the command parameter, which ExecuteRecentSearch turns
                // back into an index into recentSearchData. The display list order must therefore
                // match that array's order.
                item.CommandParameter = item.Id;
                this.RecentSearchButtons.Add(item);
                x++;
            }

            var clearButtonImage = (BitmapSource)Application.Current.Resources["ImageClearRecentSearches16"];
            var clearButton = new Button
            {
                ImageSourceSmall = clearButtonImage,
                Command = ClearRecentsCommand,
                Label = ApplicationStrings.ClearRecentSearches
            };

            // The separator and the clear button are appended even when there are no recent
            // searches.
            this.RecentSearchButtons.Add(new Separator());
            this.RecentSearchButtons.Add(clearButton);
            this.RaisePropertyChanged(nameof(this.RecentSearchButtons));
        }

        /// <summary>
        /// Reloads favorites for the current type and modal mode, replacing favoriteSearchData
        /// through ref.
        /// </summary>
        public void GetFavoriteSearchList()
        {
            this.FavoriteSearchList = this.userDatabase.GetFavoriteSearchList(ref this.favoriteSearchData, this.DocType, this.IsModal);
        }

        public void GetDefaultSearchList()
        {
            this.DefaultSearchList = this.userDatabase.GetDefaultSearchList(ref this.defaultSearchData, this.DocType, this.IsModal);
        }

        /// <summary>
        /// Keeps a blank row at the bottom of the grid. A row is appended when the last one has a
        /// field or a value, and an empty grid gets one row. The new criterion's index is the
        /// current count, for example 0 for an empty grid or 3 after three rows.
        /// </summary>
        public void CheckIfNewSearchCriteriaNeeded()
        {
            if (this.searchGridBinding.Count > 0)
            {
                var lastSearchCriteria = this.searchGridBinding[this.searchGridBinding.Count - 1];

                // If the last search criteria has info in it we add a new row
                if (lastSearchCriteria.SearchItem.FieldName != string.Empty || lastSearchCriteria.SearchValue != string.Empty)
                {
                    var index = this.SearchGridBinding.Count; // new index to be added
                    var newSearch = new SearchCriterion(this.DocType, index);
                    this.SearchGridBinding.Add(newSearch);
                }
            }
            else if (this.searchGridBinding.Count == 0)
            {
                var newSearch = new SearchCriterion(this.DocType, this.searchGridBinding.Count);
                this.SearchGridBinding.Add(newSearch);
            }
        }
        public void AddSearchCriteria()
        {
            // Appends unconditionally, unlike CheckIfNewSearchCriteriaNeeded, so repeated calls
            // can add several blank rows.
            this.SearchGridBinding.Add(new SearchCriterion(this.DocType, this.SearchGridBinding.Count));
        }

        public void DeleteFavoriteSearch(int index)
        {
            // Deletes by position in the user database, then reloads the list and
            // favoriteSearchData so later keys refer to the new contents.
            this.userDatabase.DeleteFavoriteSearch(index);
            this.GetFavoriteSearchList();
        }

        public void SearchClosed()
        {
            // Closes the search database first, then saves the recent-document list.
            // File.CreateText truncates an existing file, so afterwards the file holds only the
            // current list.
            this.DatabaseManager.CloseSearch();

            if (this.recentDocumentManager != null)
            {
                var xml = this.recentDocumentManager.Serialize();
                using (var streamWriter = File.CreateText(this.recentDocumentsFilePath))
                {
                    streamWriter.Write(xml);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
            }
        }

        public void SearchLoaded()
        {
            // Opens a suggested database only when the path is set, the file exists and the name
            // ends in .tooldb in any letter case. Anything else is ignored without a message.
            if (this.databaseSuggestion != null)
            {
                if (File.Exists(this.databaseSuggestion))
                {
                    if (this.databaseSuggestion.EndsWith(".tooldb", StringComparison.CurrentCultureIgnoreCase))
                    {
                        IFileImporter fileImporter = new ToolDatabaseFileImporter(
                            this.Logger,
                            this.EventAggregator,
                            this.OptionsManager,
                            this.MessageBox,
                            this.ViewModelFactory,
                            this.ToolTypeFactory,
                            this.DefaultDatabaseManager,
                            this.CatalogDataManager,
                            this.ProfileBuilder);
                        var args = new OpenFileCommandArgs(
                            this.databaseSuggestion,
                            fileImporter,
                            false,
                            false);
                        this.OpenDatabase(args);
                    }
                }
            }

            // A modal dialog then replaces the criteria grid with the diameter and ISO prefill.
            if (this.isModal)
            {
                this.PopulateSearchCriteriaFromWelrivik();
            }
        }

        /// <summary>
        /// Packs each selected record's entity into a DataObject whose format is the entity type.
        /// The branch is chosen by the type of LastSelected and every record is cast to that type,
        /// so a selection of another type makes Cast throw. Returns null when LastSelected matches
        /// no branch.
        /// </summary>
        public DataObject CreateDataObject(IList selectedRecords)
        {
            DataObject data = null;

            // Send all the selected tool(s).
            if (this.LastSelected is TlToolViewModel)
            {
                var dragList = selectedRecords.Cast<TlToolViewModel>().Select(item => item.Entity).ToList();
                data = new DataObject(typeof(TlTool), dragList);
            }

            // Send all the selected holder(s)
            else if (this.LastSelected is TlHolderViewModel)
            {
                var dragList = selectedRecords.Cast<TlHolderViewModel>().Select(item => item.Entity).ToList();
                data = new DataObject(typeof(TlHolder), dragList);
            }

            // Get the tool assembly
            else if (this.LastSelected is TlAssemblyViewModel)
            {
                var dragList = selectedRecords.Cast<TlAssemblyViewModel>().Select(assembly => assembly.Entity).ToList();
                data = new DataObject(typeof(TlAssembly), dragList);
            }

            // Send all the selected cut parameter(s)
            else if (this.LastSelected is TlCutParamViewModel)
            {
                var dragList = selectedRecords.Cast<TlCutParamViewModel>().Select(obj => obj.Entity).ToList();
                data = new DataObject(typeof(TlCutParam), dragList);
            }

            // Send all the selected work material(s)
            else if (this.LastSelected is TlMaterialViewModel)
            {
                var dragList = selectedRecords.Cast<TlMaterialViewModel>().Select(obj => obj.Entity).ToList();
                data = new DataObject(typeof(TlMaterial), dragList);
            }


            return data;
        }

        /// <summary>
        /// Puts the selected results on the system clipboard in the format built by
        /// CreateDataObject.
        /// </summary>
        public void OnToolManagerCopyCommand()
        {
            Clipboard.SetDataObject(CreateDataObject(SelectedResults));
        }

        private void UpdateDocumentType(string name)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a DatabaseDocumentType member.
            this.DocType = (DatabaseDocumentType)Enum.Parse(typeof(DatabaseDocumentType), name);
        }

        private void UpdateDisplayElements(DataGridControl grid)
        {
            // The column layout comes from the static column list for the current DocType.
            this.UpdateGridColumns(ColumnLists.GetColumnList(this.DocType), grid);
        }

        /// <summary>
        /// Restores the recent-document list only when a manager exists and the file is present.
        /// The whole file is read as XML before it is handed to Deserialize, and the filtered
        /// documents are then rebound.
        /// </summary>
        private void LoadRecentDocumentsMenu()
        {
            if (this.recentDocumentManager != null)
            {
                string xml = null;
                if (File.Exists(this.recentDocumentsFilePath))
                {
                    using (var streamReader = File.OpenText(this.recentDocumentsFilePath))
                    {
                        xml = streamReader.ReadToEnd();
                        streamReader.Close();
                    }
                    
                    this.recentDocumentManager.Deserialize(xml);
                    this.recentDocumentManager.RebindFilteredDocuments();
                    var fileHistoryFiles = this.recentDocumentManager.Documents
                        .Select(document => new {document, args = this.CreateOpenFileCommandArgsFromDocumentReference(document) })
                        .Where(e => e.args != null)
                        .Select(e => this.CreateOpenFileCommandArgsFromDocumentReference(e.document))
                        .ToList();

                    this.RaisePropertyChanged(nameof(this.RecentDocumentManager));
                    this.recentDocumentManager.RebindFilteredDocuments();
                }
            }
        }

        /// <summary>
        /// Builds open arguments for a recent document from the original string of its location
        /// URI. Its file importer receives the same services as the importers built by the other
        /// open paths.
        /// </summary>
        private OpenFileCommandArgs CreateOpenFileCommandArgsFromDocumentReference(IDocumentReference document)
        {
            IFileImporter fileImporter = new ToolDatabaseFileImporter(
                this.Logger,
                this.EventAggregator,
                this.OptionsManager,
                this.MessageBox,
                this.ViewModelFactory,
                this.ToolTypeFactory,
                this.DefaultDatabaseManager,
                this.CatalogDataManager,
                this.ProfileBuilder);
            var args = new OpenFileCommandArgs(
                document.Location.OriginalString,
                fileImporter,
                false,
                true);

            return args;
        }

        private void RegisterDatabaseOpenCommand()
        {
            // Registers the same binding for the whole class and adds it to the recent-document
            // menu, routing ApplicationCommands.Open to OnDatabaseOpenCommand. That handler
            // expects an IDocumentReference as the command parameter.
            var binding = new CommandBinding(ApplicationCommands.Open, this.OnDatabaseOpenCommand);
            CommandManager.RegisterClassCommandBinding(this.GetType(), binding);
            this.recentDocumentMenu.CommandBindings.Add(binding);
        }

        /// <summary>
        ///     Saves a copy of the search criteria for future processing.
        ///     Only attempts to save a copy of the search if no other search has been saved or the search "signature" is unique.
        /// </summary>
        private void UpdateRecentSearchList()
        {
            var searchIsUnique = false;
            var signatureCount = 0;
            // Compares the current grid with the most recent saved search, element 0 of
            // recentSearchData. Only complete rows (field, condition and value all set) count
            // toward signatureCount. Only the first existingNumberOfCriteria rows are compared
            // position by position.
            var existingNumberOfCriteria = this.recentSearchData.Any() ? this.recentSearchData[0].Count() : 0;

            // A grid shorter than the saved search skips the loop, so signatureCount stays 0 and
            // the search is saved below.
            if (existingNumberOfCriteria <= this.SearchGridBinding.Count)
            {
                for (var i = 0; i < this.SearchGridBinding.Count; i++)
                {
                    if (this.SearchGridBinding[i].SearchItem.FieldName != string.Empty &&
                        this.SearchGridBinding[i].SearchCondition != string.Empty &&
                        this.SearchGridBinding[i].SearchValue != string.Empty)
                    {
                        // Complete rows beyond the saved search's length still count toward
                        // signatureCount, which makes the counts differ below.
                        if (i < existingNumberOfCriteria)
                        {
                            if (this.recentSearchData[0][i].SearchItem.FieldName != this.SearchGridBinding[i].SearchItem.FieldName ||
                                this.recentSearchData[0][i].SearchCondition != this.SearchGridBinding[i].SearchCondition ||
                                this.recentSearchData[0][i].SearchValue != this.SearchGridBinding[i].SearchValue)
                            {
                                searchIsUnique = true;
                            }
                        }

                        signatureCount++;
                    }
                }
            }

            // The search is saved when there is no previous search or the number of complete rows
            // differs. For example, if the saved search has 2 rows and the grid is [D>=10, L<=50,
            // blank] matching both, signatureCount is 2, no row differs, and nothing is saved.
            // Changing 50 to 60 sets searchIsUnique and the grid is saved.
            if (existingNumberOfCriteria == 0 || signatureCount != existingNumberOfCriteria)
            {
                searchIsUnique = true;
            }

            // Saves the Search the user made to the Database
            if (searchIsUnique)
            {
                // The whole grid is passed, including any incomplete trailing row.
                this.userDatabase.SaveRecentSearch(this.SearchGridBinding);
            }

            // priorGridBinding is refilled with clones whether or not the search was saved.
            this.priorGridBinding.Clear();
            foreach (var item in this.searchGridBinding)
            {
                this.priorGridBinding.Add(item.Clone());
            }
        }

        /// <summary>
        /// Prefills the modal dialog with cut-parameter criteria around toolDia, after hiding the
        /// preview. MaxDiameter &gt;= d and MinDiameter &lt;= d select rows whose diameter range
        /// contains d: for d = 10, a range of 8 to 12 matches and 12 to 16 does not.
        /// </summary>
        private void PopulateSearchCriteriaFromWelrivik()
        {
            this.PreviewWindow.PreviewIsVisible = false;

            var welrivikDiaString = this.toolDia.ToString(CultureInfo.InvariantCulture);
            var propertySearchCriteria = new ObservableCollection<SearchCriterion>()
                                         {
                                             new SearchCriterion(DatabaseDocumentType.CutParams, 0, "MaxDiameter", typeof(double), welrivikDiaString, ">=") { SearchValue = welrivikDiaString },
                                             new SearchCriterion(DatabaseDocumentType.CutParams, 0, "MinDiameter", typeof(double), welrivikDiaString, "<=") { SearchValue = welrivikDiaString }
                                         };

            // -1 means no ISO group. Any other value adds an ISOGroup equality criterion.
            if (this.isoValue != -1)
            {
                var isoValueString = this.isoValue.ToString(CultureInfo.InvariantCulture);
                propertySearchCriteria.Add(new SearchCriterion(DatabaseDocumentType.CutParams, 0, "ISOGroup", typeof(ISOGroupValueList), isoValueString, "=") { SearchValue = isoValueString });
            }

            // ResetSearch runs first because it clears the grid and adds a blank row. The
            // prefilled collection then replaces that grid, and UpdateEditors tells the view to
            // rebuild the cell editors for it.
            this.ResetSearch(this.DocType.ToString());
            this.SearchGridBinding = propertySearchCriteria;
            this.UpdateEditors = true;
        }

        /// <summary>
        /// Falls back to the property name plus a trailing underscore, for example Diameter_. If
        /// several LocalizedDisplayNameAttribute instances are returned, the last one wins.
        /// </summary>
        private string GetDisplayName(PropertyInfo property)
        {
            var localizedDisplayName = property.Name + "_";
            foreach (var item in property.GetCustomAttributes(true).OfType<QualeRa.Localization.LocalizedDisplayNameAttribute>())
            {
                localizedDisplayName = item.DisplayName;
            }

            return localizedDisplayName;
        }

        /// <summary>
        /// Opens the file as the search database; if that fails, nothing else changes. On success
        /// the database title and the list signal are updated, and a rooted path with an importer
        /// is added to or refreshed in the recent-document list.
        /// </summary>
        private void OpenDatabase(OpenFileCommandArgs args)
        {
            if (this.DatabaseManager.OpenSearchDatabase(args.FilePath))
            {
                this.DatabaseName = ApplicationStrings.CurrentDatabase + " " + args.FilePath;
                this.InitializeDatabaseLists = true;

                if (this.recentDocumentManager != null)
                {
                    // Generate a recent-document item for the opened file.
                    if (Path.IsPathRooted(args.FilePath))
                    { 
                        if (args.FileImporter != null)
                        {
                            // Matches an existing entry by exact, case-sensitive path text, so the
                            // same file written in different letter case gets a second entry.
                            var document = this.recentDocumentManager.Documents.FirstOrDefault(doc => string.CompareOrdinal(doc.Location.OriginalString, args.FilePath) == 0);
                            if (document == null)
                            {
                                document = new DocumentReference(new Uri(args.FilePath));
                                this.recentDocumentManager.Documents.Add(document);
                            }

                            document.LastOpenedDateTime = DateTime.Now;
                            // Stores the importer's assembly-qualified type name on the entry as
                            // its tag.
                            document.Tag = args.FileImporter.GetType().AssemblyQualifiedName;
                            this.recentDocumentManager.RebindFilteredDocuments();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks only rows whose value is not blank, in grid order, and stops at the first failure
        /// after showing a message that names the field. Types other than int, short, double and
        /// bool are not checked.
        /// </summary>
        private bool IsSearchCriteriaValid()
        {
            // Issue a warning if any invalid data.
            foreach (var searchCriterion in this.SearchGridBinding.Where(searchCriterion => !string.IsNullOrWhiteSpace(searchCriterion.SearchValue)))
            {
                var warningMsg = searchCriterion.DisplayedSearchField + ": " + SearchViewModelStrings.InvalidSearchCriteria;
                var warningTitle = SearchViewModelStrings.SearchMessageTitle;

                if (typeof(int) == searchCriterion.SearchItem.DataType || typeof(short) == searchCriterion.SearchItem.DataType)
                {
                    // MCToolType values are excluded from the integer check.
                    if (searchCriterion.SearchItem.FieldName != "MCToolType")
                    {
                        int intValue;

                        // Uses the current culture with NumberStyles.Integer, which allows a
                        // leading sign but no group separators: -5 passes and 1,000 fails.
                        bool isInt = int.TryParse(searchCriterion.SearchValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out intValue);
                        if (!isInt)
                        {
                            warningMsg += " " + SearchViewModelStrings.IntegerExpected;
                            this.MessageBox.Show(
                                warningMsg,
                                warningTitle,
                                MessageBoxButton.OK,
                                MessageBoxImage.Information);
                            return false;
                        }
                    }
                }
                else if (typeof(double) == searchCriterion.SearchItem.DataType)
                {
                    double doubleValue;
                    // Tries the current culture first, then the invariant culture. In a culture
                    // with comma decimals, 2,5 parses on the first attempt, while 2.5 fails there
                    // and passes on the second.
                    var isDouble = double.TryParse(searchCriterion.SearchValue, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue)
                        || double.TryParse(searchCriterion.SearchValue, NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue);
                    if (!isDouble)
                    {
                        warningMsg += " " + SearchViewModelStrings.DoubleExpected;
                        this.MessageBox.Show(
                            warningMsg,
                            warningTitle,
                            MessageBoxButton.OK,
                            MessageBoxImage.Information);
                        return false;
                    }
                }
                else if (typeof(bool) == searchCriterion.SearchItem.DataType)
                {
                    bool boolValue;
                    // bool.TryParse accepts True or False in any letter case, with surrounding
                    // white space. Values such as 1 or yes fail.
                    if (!bool.TryParse(searchCriterion.SearchValue, out boolValue))
                    {
                        warningMsg += " " + SearchViewModelStrings.BoolExpected;
                        this.MessageBox.Show(
                            warningMsg,
                            warningTitle,
                            MessageBoxButton.OK,
                            MessageBoxImage.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs on a worker thread. Setting IsSearching disables the search commands and shows
        /// progress. The query runs on this thread, while all changes to bound collections happen
        /// on the dispatcher. The finally block clears IsSearching, which also rewrites the result
        /// count from BindingData.
        /// </summary>
        private void InitiateSearching()
        {
            this.IsSearching = true;
            // Turns preview off for the search; nothing in this method turns it back on.
            this.PreviewWindow.CanPreview = false;

            try
            {
                // Get search results
                var result = this.DatabaseManager.SearchDatabase.Find(this.SearchGridBinding, this.DocType);

                // Generate result counter
                var resultCount = ApplicationStrings.Results + " " + result.Count.ToString(CultureInfo.InvariantCulture);

                // Invoke is synchronous, so the results are bound and the recent and favorite
                // lists refreshed before the finally block clears IsSearching.
                Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.BindingData.Clear();
                        foreach (var item in result)
                        {
                            this.BindingData.Add(item);
                        }

                        this.ResultsNumber = resultCount;
                        // The order matters. The recent list is reloaded so UpdateRecentSearchList
                        // compares against the latest saved search, and RefreshRecentSearchList
                        // reloads it again to show the search just saved.
                        this.GetRecentSearches();
                        this.UpdateRecentSearchList();
                        this.RefreshRecentSearchList();
                        this.GetFavoriteSearchList();
                    });
            }
            catch (Exception ex)
            {
                // Errors from the query or from the dispatcher work are shown on the UI thread;
                // earlier results stay bound.
                Application.Current.Dispatcher.Invoke(() =>
                    this.MessageBox.Show(ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error));
            }
            finally
            {
                this.IsSearching = false;
            }
        }

        /// <summary>
        /// Lets the user pick a tool database file, filtered to the format's first extension.
        /// Cancelling or picking nothing leaves the current database open. Only the first picked
        /// file is opened.
        /// </summary>
        private void OpenNewDatabase()
        {
            var fileFormat = new ToolDatabaseFileFormat();
            var fileOpenOptions = new BrowseFileOpenOptions();
            fileOpenOptions.Filters.Add(new FileFilter(fileFormat.Name, fileFormat.Extensions[0]));

            var fileOpenResult = this.FileSystemBrowserService.BrowseFileOpen(fileOpenOptions);
            if (fileOpenResult != null && fileOpenResult.Files.Any())
            {
                IFileImporter fileImporter = new ToolDatabaseFileImporter(
                    this.Logger,
                    this.EventAggregator,
                    this.OptionsManager,
                    this.MessageBox,
                    this.ViewModelFactory,
                    this.ToolTypeFactory,
                    this.DefaultDatabaseManager,
                    this.CatalogDataManager,
                    this.ProfileBuilder);
                var args = new OpenFileCommandArgs(
                    fileOpenResult.Files.First(),
                    fileImporter,
                    false,
                    false);
                this.OpenDatabase(args);
            }
        }

        #region Commands

        /// <summary>
        /// Handles ApplicationCommands.Open. The parameter must be an IDocumentReference; anything
        /// else throws ArgumentNullException.
        /// </summary>
        private void OnDatabaseOpenCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(e.Parameter is IDocumentReference document))
            {
                throw new ArgumentNullException("e");
            }

            var args = new OpenFileCommandArgs(
                document.Location.OriginalString,
                new ToolDatabaseFileImporter(
                this.Logger,
                this.EventAggregator,
                this.OptionsManager,
                this.MessageBox,
                this.ViewModelFactory,
                this.ToolTypeFactory,
                this.DefaultDatabaseManager,
                this.CatalogDataManager,
                this.ProfileBuilder),
                false,
                false);
            this.OpenDatabase(args);
        }

        /// <summary>
        /// Closes the search database and clears its name, the results and the count text. The
        /// criteria grid and the recent lists are kept.
        /// </summary>
        private void CloseDatabase()
        {
            this.DatabaseManager.CloseSearch();

            this.DatabaseName = string.Empty;
            this.BindingData?.Clear();

            this.ResultsNumber = string.Empty;
        }

        private void ShowHelp()
        {
            this.helpBrowser.Show(11305); // this is the Search Help window.
        }

        /// <summary>
        /// Search is allowed with an open search database and no search in progress. The
        /// IsSearching setter re-queries this whenever the flag changes.
        /// </summary>
        private bool CanSearch()
        {
            return this.DatabaseManager.SearchIsOpen && !this.IsSearching;
        }

        /// <summary>
        /// Starts only with a search database loaded and valid criteria. The search then runs on a
        /// new named thread.
        /// </summary>
        private void StartSearch()
        {
            this.IsRecentSearch = false;
            if (this.DatabaseManager.SearchDatabase != null && this.IsSearchCriteriaValid())
            {
                new Thread(this.InitiateSearching) { Name = "Search Thread" }.Start();
            }
        }
        /// <summary>
        /// The selected item is a KeyValuePair from FavoriteSearchList; header items and null are
        /// ignored. The key is converted to a 16-bit index into favoriteSearchData, and a
        /// non-numeric key makes Convert throw. An empty stored favorite does nothing.
        /// </summary>
        private void ExecuteFavoriteSearch(object selectedItem)
        {
            if (!(selectedItem is HeaderedItemsControl) && selectedItem != null)
            {
                var key = ((KeyValuePair<string, string>)selectedItem).Key;
                if (this.CanSearch() && key != null && this.favoriteSearchData != null)
                {
                    var index = Convert.ToInt16(key);
                    if (this.favoriteSearchData != null && this.favoriteSearchData.Length > index)
                    {
                        // The copy is used only to read the first criterion's entity type, which
                        // sets the scope passed to ResetSearch.
                        var x = new SearchCriterion[this.favoriteSearchData[index].Count];

                        this.favoriteSearchData[index].CopyTo(x, 0);

                        if (this.favoriteSearchData[index].Count > 0)
                        {
                            var docType = x[0].EntityType.ToString();

                            this.ResetSearch(docType);

                            // The grid is bound to the stored favorite collection itself, not the
                            // copy, so edits in the grid change that collection.
                            this.SearchGridBinding = this.favoriteSearchData[index];

                            // Raise notice that the cell editors need to be updated
                            this.UpdateEditors = true;

                            new Thread(this.InitiateSearching) { Name = "Search Thread" }.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a default search into the grid without running it. A null item makes the unboxing
        /// cast throw.
        /// </summary>
        private void ExecuteDefaultSearch(object selectedItem)
        {
            this.PreviewWindow.PreviewIsVisible = false;

            var key = ((KeyValuePair<string, string>)selectedItem).Key;
            if (this.CanSearch() && key != null && this.defaultSearchData != null)
            {
                var index = Convert.ToInt16(key);
                if (this.defaultSearchData != null && this.defaultSearchData.Length > index)
                {
                    var x = new SearchCriterion[this.defaultSearchData[index].Count];

                    this.defaultSearchData[index].CopyTo(x, 0);

                    if (this.defaultSearchData[index].Count > 0)
                    {
                        // When the stored search has rows, DocType is set from its first criterion
                        // and the search is reset to that type. An empty entry keeps the current
                        // scope.
                        this.DocType = x[0].EntityType;

                        this.ResetSearch(this.DocType.ToString());
                    }

                    // The default list is reloaded before binding, so the grid receives the entry
                    // at the same index of the newly loaded array, not the instance examined
                    // above.
                    this.GetDefaultSearchList();

                    this.SearchGridBinding = this.defaultSearchData[index];

                    // Raise notice that the cell editors need to be updated
                    this.UpdateEditors = true;
                }
            }
        }

        /// <summary>
        /// Saves the current grid as a favorite under NewFavoriteNameProperty, clears the name and
        /// reloads favorites. On an error the name is left unchanged; ToolManagerException messages
        /// are shown as they are, and other messages get a general prefix.
        /// </summary>
        private void MakeFavorite()
        {
            try
            {
                // Set chosen favorite to be saved in the private recordset
                this.userDatabase.SaveFavoriteSearch(this.SearchGridBinding, this.NewFavoriteNameProperty);

                // Reset the binding
                this.NewFavoriteNameProperty = string.Empty;

                this.GetFavoriteSearchList();
            }
            catch (ToolManagerException ex)
            {
                this.MessageBox.Show(ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                var message = ApplicationStrings.MakeFavoriteException;
                message = string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}", message, Environment.NewLine, ex.Message);
                this.MessageBox.Show(message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Accepting needs modal mode, a searchable database and a selected result.
        /// </summary>
        private bool CanAcceptAndClose() => this.CanSearch() && this.IsModal && LastSelected != null;

        /// <summary>
        /// Wraps the selected entity in a return object for the current DocType. If LastSelected
        /// does not match the type that DocType expects, SearchDialogResult keeps its previous
        /// value. The closing signal is raised in every case.
        /// </summary>
        private void AcceptAndClose()
        {
            if (this.LastSelected != null)
            {
                switch (this.DocType)
                {
                    case DatabaseDocumentType.Tool:
                        if (this.LastSelected is TlToolViewModel model)
                        {
                            // The tool entity is passed through an as-cast to TlToolMill, so any
                            // other tool entity type arrives as null.
                            this.SearchDialogResult = new ToolServiceReturn(model.Entity as TlToolMill);
                        }

                        break;
                    case DatabaseDocumentType.Assemblies:
                        if (this.LastSelected is TlAssemblyViewModel model1)
                        {
                            SearchDialogResult = new AssemblyServiceReturn(model1.Entity);
                        }

                        break;
                    case DatabaseDocumentType.CutParams:
                        if (this.LastSelected is TlCutParamViewModel model2)
                        {
                            // Cut parameters are passed as a new TlCutParam built from the entity,
                            // not as the entity itself.
                            SearchDialogResult = new CutParamServiceReturn(new TlCutParam(model2.Entity));
                        }

                        break;
                    case DatabaseDocumentType.Holders:
                        if (this.LastSelected is TlHolderViewModel model3)
                        {
                            this.SearchDialogResult = new HolderServiceReturn(model3.Entity as TlHolder);
                        }

                        break;
                    case DatabaseDocumentType.WorkMaterials:
                        if (this.LastSelected is TlMaterialViewModel model4)
                        {
                            this.SearchDialogResult = new MaterialServiceReturn(model4.Entity);
                        }

                        break;
                }
            }

            this.SearchIsClosing = true;
        }

        /// <summary>
        /// When not searching, any scope can be chosen outside modal mode, but a modal dialog
        /// allows only its current DocType, compared by enum name.
        /// </summary>
        private bool CanSelectScope(string input)
        {
            return !this.IsSearching && (!this.IsModal || input.Equals(this.DocType.ToString()));
        }

        /// <summary>
        /// Switches the scope and empties the criteria grid, leaving one blank row. Results and
        /// count are cleared unless IsRecentSearch is set.
        /// </summary>
        private void ResetSearch(string doc)
        {
            this.UpdateDocumentType(doc);

            if (!this.IsRecentSearch)
            {
                this.BindingData.Clear();
                this.ResultsNumber = ApplicationStrings.Results + " 0";
            }

            // Clearing the old collection empties it for every holder of that instance. Assigning
            // null and then a new collection raises two change notifications.
            this.SearchGridBinding.Clear();
            this.SearchGridBinding = null;
            this.SearchGridBinding = new ObservableCollection<SearchCriterion>();
            this.CheckIfNewSearchCriteriaNeeded();

            // Raised last, so listeners see the new DocType and the blank grid.
            this.SearchScopeChanged = true;
        }

        /// <summary>
        /// Clears the stored recent searches, the buttons and the display list, then rebuilds the
        /// menu from the user database, which still appends the separator and the clear button.
        /// </summary>
        private void ClearRecentSearches()
        {
            this.userDatabase.ClearRecentSearches();
            this.RecentSearchButtons.Clear();
            this.RecentSearchList.Clear();
            this.RefreshRecentSearchList();
        }

        /// <summary>
        /// selectedItem is the button Id string set in RefreshRecentSearchList, converted back to
        /// an index into recentSearchData.
        /// </summary>
        private void ExecuteRecentSearch(object selectedItem)
        {
            try
            {
                if (this.CanSearch() && selectedItem != null && this.recentSearchData != null)
                {
                    var index = Convert.ToInt16(selectedItem);
                    if (this.recentSearchData != null && this.recentSearchData.Length > index)
                    {
                        var x = new SearchCriterion[this.recentSearchData[index].Count];

                        this.recentSearchData[index].CopyTo(x, 0);

                        if (this.recentSearchData[index].Count > 0)
                        {
                            var docType = x[0].EntityType.ToString();

                            this.ResetSearch(docType);

                            this.SearchGridBinding = this.recentSearchData[index];

                            // Moves this search to the top in the user database. recentSearchData
                            // is not reloaded here; the refresh after the search in
                            // InitiateSearching reloads it.
                            this.userDatabase.MoveRecentSearchToTop(index);

                            // Raise notice that the cell editors need to be updated
                            this.UpdateEditors = true;

                            // Start the search on another thread
                            new Thread(this.InitiateSearching) { Name = "Search Thread" }.Start();
                        }
                    }
                }
            }
            catch (ToolManagerDatabaseException ex)
            {
                this.MessageBox.Show(ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                var message = ApplicationStrings.ExecuteRecentSearchException;
                message = string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}", message, Environment.NewLine, ex.Message);
                this.MessageBox.Show(message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion
        #endregion
    }
}
