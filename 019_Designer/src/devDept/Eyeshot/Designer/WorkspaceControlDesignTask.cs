/*
 * Supplies the designer task panel for a Design control: a combo box that sets OrientationMode on
 * both the live control and the designer model, a button that opens at most one preset manager
 * window, and a support button. Opening the preset manager or the support tools resets the toggle
 * for the options panel. A value provider makes the designer read Visibility from the live
 * control.
 */
using System;
using System.Linq;
using System.Windows.Controls;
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
using System.Windows.Markup;
using System.Linq.Expressions;

namespace devDept.Eyeshot.Designer
{
    /// <summary>
    /// Interaction logic for DesignTasks.xaml
    /// </summary>
    public partial class DesignTasks : UserControl
    {
        #region Constructor
        public DesignTasks(ModelItem modelItem)
        {
            this.modelItem = modelItem;

            // For any other control type nothing is loaded and design stays null, so the handlers
            // below depend on this branch having run.
            if (modelItem.GetCurrentValue() is Design)
            {
                design = (Design)modelItem.GetCurrentValue();
                InitializeComponent();

                // Lists every orientation value, and the typed sequence lets SelectedItem match
                // design.OrientationMode by enum equality.
                orientationCombo.ItemsSource = Enum.GetValues(typeof(Graphics.orientationType)).Cast<Graphics.orientationType>();
                orientationCombo.SelectedItem = design.OrientationMode;
            }
        }
        #endregion

        #region Events
        void comboOrientation_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Graphics.orientationType orientationType = (Graphics.orientationType)orientationCombo.SelectedItem;

            // If the constructor's own selection reaches this handler, the values already match
            // and nothing is written back.
            if (design.OrientationMode != orientationType)
            {
                design.OrientationMode = orientationType;
                // Writing through the ModelItem records the change in the designer's model too;
                // the lambda yields the name "OrientationMode".
                modelItem.Properties[WorkspaceControlDesignerUtility.MemberNameResolver.GetMemberName<Design>(c => c.OrientationMode)].SetValue(design.OrientationMode);
            }
        }

        void btnOnline_Click(object sender, RoutedEventArgs e)
        {
            Workspace.RunEyeshotToolsForSupport();
            UncheckGlyph();
        }

        void btnOptions_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // While a preset manager is open, further clicks do nothing; the Closed handler clears
            // the field so the next click opens a new window.
            if (presetManager == null)
            {
                presetManager = WorkspaceDesigner.OpenPresetManager(modelItem);
                presetManager.Closed += ( s, a ) => { presetManager = null; };
                UncheckGlyph();
            }
        }

        private void UncheckGlyph()
        {
            toggleGlyph.IsChecked = false;
        }

        #endregion

        #region Fields

        Design design;
        ModelItem modelItem;
        PresetManager presetManager;

        #endregion

        private void DesignGlyph_Checked(object sender, RoutedEventArgs e)
        {
            optionsPanel.Visibility = Visibility.Visible;
        }

        private void DesignGlyph_Unchecked(object sender, RoutedEventArgs e)
        {
            optionsPanel.Visibility = Visibility.Collapsed;
        }

    }

    public class DesignDesignModeValueProvider : DesignModeValueProvider
    {
        public DesignDesignModeValueProvider()
        {
            Properties.Add(typeof(Design), nameof(Design.Visibility));
        }

        public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value)
        {
            // Same pattern as Sheets: the designer gets the live control's Visibility, and other
            // properties go to the base translation.
            if (identifier.DeclaringType == typeof(Design) && identifier.Name == nameof(Design.Visibility))
                return ((Design)item.GetCurrentValue()).Visibility;
            return base.TranslatePropertyValue(item, identifier, value);
        }
    }
}
