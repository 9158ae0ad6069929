/*
 * Supplies design-time tools for Drawing and Manufacture controls: a toggle that shows or
 * collapses an options panel, and a support button that resets the toggle afterward. A value
 * provider makes the designer read Sheets from the live control, and the default initializer adds
 * nothing to the base one.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Metadata;
using devDept.Geometry;
using devDept.Eyeshot.Control;
using System.Windows;
using devDept.Eyeshot;
using System.ComponentModel;
using Drawing = devDept.Eyeshot.Control.Drawing;

namespace devDept.Eyeshot.Designer
{
    /// <summary>
    /// Interaction logic for DrawingTasks.xaml
    /// </summary>
    public partial class DrawingTasks : UserControl
    {
        #region Constructor
        public DrawingTasks(ModelItem modelItem)
        {
            this.modelItem = modelItem;

            // Checks the Eyeshot Drawing control type or Manufacture. Otherwise
            // InitializeComponent never runs, and the named parts stay null.
            if (modelItem.GetCurrentValue() is Drawing || modelItem.GetCurrentValue() is Manufacture)
            {
                this.InitializeComponent();
            }
        }
        #endregion

        #region Events

        void btnOnline_Click(object sender, RoutedEventArgs e)
        {
            Workspace.RunEyeshotToolsForSupport();
            // This runs only after the support tools call returns; setting IsChecked to false then
            // raises the toggle's Unchecked event.
            UncheckGlyph();
        }

        private void UncheckGlyph()
        {
            toggleGlyph.IsChecked = false;
        }

        #endregion

        #region Fields

        ModelItem modelItem;

        #endregion

        private void DesignGlyph_Checked(object sender, RoutedEventArgs e)
        {
            // Collapsed rather than Hidden is used on uncheck, so the closed panel takes no layout
            // space.
            optionsPanel.Visibility = Visibility.Visible;
        }

        private void DesignGlyph_Unchecked(object sender, RoutedEventArgs e)
        {
            optionsPanel.Visibility = Visibility.Collapsed;
        }
    }

    public class DrawingDefaults : DefaultInitializer
    {
        public DrawingDefaults()
        {
        }

        public override void InitializeDefaults(ModelItem modelItem, EditingContext context)
        {
            // Adds no defaults of its own; new items get only what the base initializer sets.
            base.InitializeDefaults(modelItem, context);
        }
    }

    public class DrawingDesignModeValueProvider : DesignModeValueProvider
    {
        public DrawingDesignModeValueProvider()
        {
            // Registering the property here is what sends Sheets through TranslatePropertyValue.
            Properties.Add(typeof(Drawing), nameof(Drawing.Sheets));
        }

        public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value)
        {
            // Returns the running control's own Sheets instead of the value passed in, and the
            // cast needs the item's current value to be a Drawing; every other property falls back
            // to the base translation.
            if (identifier.DeclaringType == typeof(Drawing) && identifier.Name == nameof(Drawing.Sheets))
                return ((Drawing)item.GetCurrentValue()).Sheets;
            return base.TranslatePropertyValue(item, identifier, value);
        }
    }
}
