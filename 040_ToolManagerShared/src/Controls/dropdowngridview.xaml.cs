/*
 * Fills an editable ribbon combo box with standard tool sizes read from the tool catalog database,
 * and lets the user narrow them by typing. When the data context becomes a tool view model,
 * LoadDropdownLists picks an XML data provider from a resource dictionary by tool type. It calls
 * GetDefaultTools for catalog rows, turns each row in the model's unit system into a cloned XML
 * row, and copies the result into mainList and filteredList. Typing in the template's text box
 * rebuilds filteredList from mainList by attribute prefix and assigns it to the second entry of
 * CollectionComp. Closing the drop-down writes the chosen row's Size or Name back into the text
 * box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.EntityClient;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml;
using System.Data.Objects;
using ToolManager.Database;
using ToolManager.Database.Resources;
using ToolManager.Database.Services;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ViewModels;

namespace ToolManager.Shared.Controls
{
    public partial class DropdownGridView : ActiproSoftware.Windows.Controls.Ribbon.Controls.ComboBox
    {
        /// <summary>
        /// Rows currently shown. Every load or filter pass replaces this with a new collection
        /// instead of editing it in place, then assigns it to CollectionComp[1] again.
        /// </summary>
        ObservableCollection<XmlNode> filteredList;
        /// <summary>
        /// Full set of rows from the last load. Filtering always starts from this list, so it stays
        /// unchanged until the next load.
        /// </summary>
        ObservableCollection<XmlNode> mainList;
        /// <summary>
        /// Last XmlElement picked in the drop-down, read when the drop-down closes to fill the text
        /// box. A deselection keeps the old value, because SelectionChanged only overwrites it when
        /// an item is added.
        /// </summary>
        XmlElement selectedRow;
        /// <summary>
        /// Stops the text-changed handler from being attached a second time when Loaded fires
        /// again.
        /// </summary>
        bool textBoxLoaded;
        /// <summary>
        /// Holds the one delegate instance, so StandardSizesDropDownClosed can detach and reattach
        /// exactly the handler that was added.
        /// </summary>
        TextChangedEventHandler textChangedEventHandler;

        public DropdownGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this from outside also changes what StandardSizesDropDownClosed writes into the
        /// text box.
        /// </summary>
        public XmlElement SelectedRow
        {
            get => selectedRow;
            set => selectedRow = value;
        }

        /// <summary>
        /// Returns catalog assemblies for a tool type. Drill-like types get TlToolDrill rows whose
        /// MCToolType equals the requested value. Tap and Thread both get every TlToolThreading row
        /// with no further type filter. Any other type, or a failed connection, gives an empty
        /// array rather than null.
        /// </summary>
        private TlAssemblyItem[] GetDefaultTools(short toolType)
        {
            // Types answered by the TlToolDrill query; for example, Endmill looks up drill rows
            // tagged with the Endmill value.
            var validToolTypes = new List<short>
            {
                (short)ToolTypeList.CenterDrill,
                (short)ToolTypeList.SpotDrill,
                (short)ToolTypeList.Drill,
                (short)ToolTypeList.Endmill,
                (short)ToolTypeList.MillTurning,
                (short)ToolTypeList.DovetailMill
            };

            if (CatalogDatabase.GetDatabaseCatalogConnection(out var connectionStringBuilder))
            {
                var entities = new ToolDatabaseEntities(connectionStringBuilder.ConnectionString);
                // With lazy loading off, only the assemblies' own columns are loaded and
                // navigation properties are not fetched on access.
                entities.ContextOptions.LazyLoadingEnabled = false;
                TlAssemblyItem[] items;

                if (validToolTypes.Contains(toolType))
                {
                    // The type test comes first, so the cast in the second Where only sees drill
                    // rows.
                    items = entities.TlAssemblyItems
                        .Where(t => t is TlToolDrill)
                        .Where(t => (t as TlToolDrill).MCToolType == (int)toolType)
                        .ToArray();
                }
                else if (toolType == (short)ToolTypeList.Tap ||
                         toolType == (short)ToolTypeList.Thread)
                {
                    items = entities.TlAssemblyItems
                        .Where(t => t is TlToolThreading)
                        .ToArray();
                }
                else
                {
                    items = new TlAssemblyItem[0];
                }

                // ToArray has already run the query by this point, so the returned array is fully
                // populated when the connection closes.
                entities.Connection.Close();
                return items;
            }

            return new TlAssemblyItem[0];
        }

        /// <summary>
        /// Rebuilds the row lists for the current view model. In each branch, the first child of
        /// the provider's root element acts as a template row. One clone per matching tool is
        /// appended after it, with attributes 1 to 7 set by position, and the template is removed
        /// afterwards. Attribute 0 keeps the template's value.
        /// </summary>
        private void LoadDropdownLists()
        {
            // Any other data context leaves the previous lists and the bound collection as they
            // were.
            if (!(DataContext is TlToolViewModel))
            {
                return;
            }

            // Its keys select one XML data provider per tool type.
            var dropdownResources = new ResourceDictionary
            {
                Source = new Uri("ToolManager.Shared;component/Resources/DropdownGridResources.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var dataProv = new XmlDataProvider();

            // Tap and Thread share one branch. Every type not named here falls to the drill data
            // and to GetDefaultTools' own type check.
            switch ((DataContext as TlToolViewModel).MCToolType)
            {
                case ToolTypeList.CenterDrill:
                    var centerDrillResults = GetDefaultTools((short)ToolTypeList.CenterDrill);
                    dataProv = (XmlDataProvider)dropdownResources["CenterDrillData"];
                    if (dataProv != null)
                    {
                        // With no catalog rows the root is emptied, template included, so the loop
                        // adds nothing. For example, zero center drills leads to RemoveAll, then
                        // HasChildNodes is false, so the later template removal does nothing.
                        if (centerDrillResults.Length == 0 && dataProv.Document.DocumentElement != null)
                        {
                            dataProv.Document.DocumentElement.RemoveAll();
                        }

                        // Only center-drill rows are kept, ordered by drill diameter, so rows
                        // appear smallest first after the template.
                        var centerDrillToolResults = centerDrillResults.OfType<TlToolCenterDrill>()
                            .OrderBy(t => t.DrillDiameter);
                        foreach (var centerDrill in centerDrillToolResults)
                        {
                            // Tools in the other unit system are skipped. If every tool is
                            // skipped, the template is still removed below and the list ends up
                            // empty.
                            if (centerDrill.IsMetric == ((TlToolViewModel)DataContext).IsMetric &&
                                dataProv.Document.DocumentElement != null)
                            {
                                // Index 0 stays the template for the whole loop, because clones
                                // are appended after it.
                                var dataRow = dataProv.Document.DocumentElement.ChildNodes[0].Clone();
                                if (dataRow.Attributes != null)
                                {
                                    // Attribute positions must match the template's attribute
                                    // order in the resource. Null measures become "0" through
                                    // GetValueOrDefault, and invariant culture writes a decimal
                                    // point whatever the user's locale.
                                    dataRow.Attributes[1].Value = centerDrill.Name;
                                    dataRow.Attributes[2].Value = centerDrill.ArborDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[3].Value = centerDrill.DrillDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[4].Value = centerDrill.DrillLength
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[5].Value = centerDrill.OverallLength
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[6].Value = centerDrill.TipAngle
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[7].Value = centerDrill.ShoulderAngle
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataProv.Document.DocumentElement.AppendChild(dataRow);
                                }
                            }
                        }

                        // Drops the template row; for example, a template plus three clones leaves
                        // three rows.
                        if (dataProv.Document.DocumentElement != null && dataProv.Document.DocumentElement.HasChildNodes)
                        {
                            dataProv.Document.DocumentElement.RemoveChild(dataProv.Document.DocumentElement
                                .FirstChild);
                        }
                    }

                    break;
                case ToolTypeList.Tap:
                case ToolTypeList.Thread:
                    // Thread also uses the Tap lookup, which returns all threading tools.
                    var tapThreadResults = GetDefaultTools((short)ToolTypeList.Tap);
                    dataProv = (XmlDataProvider)dropdownResources["TapData"];
                    if (dataProv != null)
                    {
                        if (tapThreadResults.Length == 0 && dataProv.Document.DocumentElement != null)
                        {
                            dataProv.Document.DocumentElement.RemoveAll();
                        }

                        var tapThreadToolResults = tapThreadResults.OfType<TlToolThreading>()
                            .OrderBy(t => t.OverallDiameter);
                        foreach (var tapThread in tapThreadToolResults)
                        {
                            if (tapThread.IsMetric == ((TlToolViewModel)DataContext).IsMetric &&
                                dataProv.Document.DocumentElement != null)
                            {
                                var dataRow = dataProv.Document.DocumentElement.ChildNodes[0].Clone();
                                if (dataRow.Attributes != null)
                                {
                                    dataRow.Attributes[1].Value = tapThread.Name;
                                    dataRow.Attributes[2].Value = tapThread.OverallDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[3].Value = tapThread.CuttingDepth
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[4].Value = tapThread.OverallLength
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    // The pitch slot starts at "0" and is overwritten below when a
                                    // usable pitch exists.
                                    dataRow.Attributes[5].Value = "0";
                                    dataRow.Attributes[6].Value = tapThread.ArborDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[7].Value = tapThread.TipAngle
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    var threadPitch = tapThread.ThreadPitch.GetValueOrDefault();
                                    // A metric pitch is written as stored; for example, 1.25
                                    // becomes "1.25".
                                    if (tapThread.IsMetric == true)
                                    {
                                        dataRow.Attributes[5].Value =
                                            threadPitch.ToString(CultureInfo.InvariantCulture);
                                    }
                                    else if (threadPitch > 0.00005)
                                    {
                                        // For a non-metric tool the row gets the reciprocal of the
                                        // pitch, rounded to six places; for example, 0.05 gives
                                        // "20". The lower bound keeps the division away from zero,
                                        // so a null or zero pitch leaves "0".
                                        dataRow.Attributes[5].Value = Math
                                            .Round(1 / threadPitch, 6)
                                            .ToString(CultureInfo.InvariantCulture);
                                    }

                                    dataProv.Document.DocumentElement.AppendChild(dataRow);
                                }
                            }
                        }

                        if (dataProv.Document.DocumentElement != null && dataProv.Document.DocumentElement.HasChildNodes)
                        {
                            dataProv.Document.DocumentElement.RemoveChild(dataProv.Document.DocumentElement
                                .FirstChild);
                        }
                    }

                    break;
                case ToolTypeList.SpotDrill:
                    var spotDrillResults = GetDefaultTools((short)ToolTypeList.SpotDrill);
                    // Spot drills use their own provider but fill the same attribute layout as the
                    // default branch.
                    dataProv = (XmlDataProvider)dropdownResources["SpotDrillData"];
                    if (dataProv != null)
                    {
                        if (spotDrillResults.Length == 0 && dataProv.Document.DocumentElement != null)
                        {
                            dataProv.Document.DocumentElement.RemoveAll();
                        }

                        // Ordered by overall diameter, smallest first.
                        var spotDrillToolResults = spotDrillResults.OfType<TlToolDrill>()
                            .OrderBy(t => t.OverallDiameter);
                        foreach (var spotDrill in spotDrillToolResults)
                        {
                            if (spotDrill.IsMetric == ((TlToolViewModel)DataContext).IsMetric &&
                                dataProv.Document.DocumentElement != null)
                            {
                                var dataRow = dataProv.Document.DocumentElement.ChildNodes[0].Clone();
                                if (dataRow.Attributes != null)
                                {
                                    dataRow.Attributes[1].Value = spotDrill.Name;
                                    dataRow.Attributes[2].Value = spotDrill.OverallDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[3].Value = spotDrill.CuttingDepth
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[4].Value = spotDrill.OverallLength
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[5].Value = spotDrill.TipAngle
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[6].Value =
                                        spotDrill.ShoulderLength.GetValueOrDefault()
                                            .ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[7].Value = spotDrill.ArborDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataProv.Document.DocumentElement.AppendChild(dataRow);
                                }
                            }
                        }

                        if (dataProv.Document.DocumentElement != null && dataProv.Document.DocumentElement.HasChildNodes)
                        {
                            dataProv.Document.DocumentElement.RemoveChild(dataProv.Document.DocumentElement
                                .FirstChild);
                        }
                    }

                    break;
                default:
                    // Passes the model's own type. A type outside the drill list that is neither
                    // Tap nor Thread comes back empty, which clears DrillData.
                    var genericToolResults = GetDefaultTools((short)(DataContext as TlToolViewModel).MCToolType);
                    dataProv = (XmlDataProvider)dropdownResources["DrillData"];
                    if (dataProv != null)
                    {
                        if (genericToolResults.Length == 0 && dataProv.Document.DocumentElement != null)
                        {
                            dataProv.Document.DocumentElement.RemoveAll();
                        }

                        var genericInsertResults = genericToolResults.OfType<TlToolDrill>()
                            .OrderBy(t => t.OverallDiameter);
                        foreach (var insert in genericInsertResults)
                        {
                            if (insert.IsMetric == ((TlToolViewModel)DataContext).IsMetric &&
                                dataProv.Document.DocumentElement != null)
                            {
                                var dataRow = dataProv.Document.DocumentElement.ChildNodes[0].Clone();
                                if (dataRow.Attributes != null)
                                {
                                    dataRow.Attributes[1].Value = insert.Name;
                                    dataRow.Attributes[2].Value = insert.OverallDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[3].Value = insert.CuttingDepth
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[4].Value = insert.OverallLength
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[5].Value = insert.TipAngle
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[6].Value =
                                        insert.ShoulderLength.GetValueOrDefault()
                                            .ToString(CultureInfo.InvariantCulture);
                                    dataRow.Attributes[7].Value = insert.ArborDiameter
                                        .GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                                    dataProv.Document.DocumentElement.AppendChild(dataRow);
                                }
                            }
                        }

                        if (dataProv.Document.DocumentElement != null && dataProv.Document.DocumentElement.HasChildNodes)
                        {
                            dataProv.Document.DocumentElement.RemoveChild(dataProv.Document.DocumentElement
                                .FirstChild);
                        }
                    }

                    break;
            }

            // Fresh collections on each load, so rows from a previous tool type do not linger.
            filteredList = new ObservableCollection<XmlNode>();
            mainList = new ObservableCollection<XmlNode>();

            if (dataProv != null && dataProv.Data != null)
            {
                // Both lists receive the same node instances; later filtering chooses among these
                // nodes without copying them.
                if (dataProv.Data is IEnumerable list)
                {
                    foreach (XmlNode data in list)
                    {
                        mainList.Add(data);
                        filteredList.Add(data);
                    }
                }
            }

            ((CollectionContainer)CollectionComp[1]).Collection = filteredList;
        }

        /// <summary>
        /// Records the newly selected row. When nothing was added, the routed event is marked
        /// handled so it stops here.
        /// </summary>
        private void DropdownGridViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                if (e.AddedItems[0] is XmlElement item)
                {
                    SelectedRow = item;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Every data context change reloads the lists, which also picks up a changed tool type or
        /// unit system.
        /// </summary>
        private void DropdownGridViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            LoadDropdownLists();
        }

        /// <summary>
        /// Attaches the filter to the template's editable text box once, and puts the caret at the
        /// end of its text.
        /// </summary>
        private void StandardSizesLoaded(object sender, RoutedEventArgs e)
        {
            // The text box exists only after the template is applied, which is why the lookup by
            // part name runs on Loaded.
            var textBox = StandardSizes.Template.FindName("PART_EditableTextBox", StandardSizes) as TextBox;

            if (textBox != null && !textBoxLoaded)
            {
                textBoxLoaded = true;
                textChangedEventHandler = TextBoxTextChanged;
                textBox.TextChanged += textChangedEventHandler;
            }

            textBox?.Select(textBox.Text.Length, 0);
        }

        /// <summary>
        /// Filters the rows as the user types and opens the popup to show them.
        /// </summary>
        private void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender is TextBox textBox)
            {
                // Text equal to this type name is replaced with "s". That assignment raises this
                // handler again, which then filters on "s".
                if (textBox.Text.Equals("System.Windows.Controls.ComboBoxItem"))
                {
                    textBox.Text = "s";
                }

                // Looked up on each change through the template part name.
                var popup = StandardSizes.Template.FindName("PART_Popup", StandardSizes) as System.Windows.Controls.Primitives.Popup;

                // Keeps rows where any attribute other than x:Uid starts with the typed text,
                // ignoring case.
                if (textBox.Text != string.Empty)
                {
                    filteredList = new ObservableCollection<XmlNode>();
                    // The match is a prefix, not a substring: "6" matches a diameter of "6.35" but
                    // not "16", and "m6" matches a name starting with "M6".
                    foreach (var node in mainList.Where(node => node.Attributes != null)
                        .Where(node => node.Attributes.Cast<XmlAttribute>()
                            .Where(a => a.Name != "x:Uid")
                            .Any(a => a.Value.StartsWith(textBox.Text, StringComparison.OrdinalIgnoreCase))))
                    {
                        filteredList.Add(node);
                    }

                    ((CollectionContainer)CollectionComp[1]).Collection = filteredList;

                    if (popup != null)
                    {
                        popup.IsOpen = true;
                    }
                }
                else if (textBox.Text == string.Empty)
                {
                    // Empty text restores every row from mainList.
                    filteredList = new ObservableCollection<XmlNode>();
                    foreach (var node in mainList)
                    {
                        filteredList.Add(node);
                    }

                    ((CollectionContainer)CollectionComp[1]).Collection = filteredList;

                    if (popup != null)
                    {
                        popup.IsOpen = true;
                    }
                }

                // Moves the caret to the end so typing continues after the current text, including
                // after the "s" replacement.
                textBox.Select(textBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// Writes the selected row's Size, or else its Name, into the text box. The handler is
        /// detached around the write so that text does not run the filter.
        /// </summary>
        private void StandardSizesDropDownClosed(object sender, EventArgs e)
        {
            if (sender is System.Windows.Controls.ComboBox)
            {
                if (StandardSizes.Template.FindName("PART_EditableTextBox", StandardSizes) is TextBox
                    textBox && selectedRow != null)
                {
                    textBox.TextChanged -= textChangedEventHandler;

                    // Size takes precedence when a row has both attributes. A row with neither
                    // leaves the text unchanged.
                    if (selectedRow.HasAttribute("Size"))
                    {
                        textBox.Text = selectedRow.Attributes["Size"].Value;
                    }
                    else if (selectedRow.HasAttribute("Name"))
                    {
                        textBox.Text = selectedRow.Attributes["Name"].Value;
                    }

                    textBox.TextChanged += textChangedEventHandler;
                }
            }
        }

        private void StandardSizesDropDownOpened(object sender, EventArgs e)
        {
            if (sender is System.Windows.Controls.ComboBox)
            {
                var textBox = StandardSizes.Template.FindName("PART_EditableTextBox", StandardSizes) as TextBox;
            }
        }
    }
}
