using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace devDept.Eyeshot.Designer
{
    public class DrawingAdornerProvider : PrimarySelectionAdornerProvider
    {
        #region Constructor

        public DrawingAdornerProvider()
        {
        }

        #endregion

        /// <summary>
        /// Built lazily on first access after each activation, with the tasks control bound
        /// to the current modelItem.
        /// </summary>
        public AdornerPanel Panel
        {
            get
            {
                if (panel == null)
                {
                    panel = new AdornerPanel();

                    tasks = new DrawingTasks(modelItem);

                    AdornerPanel.SetHorizontalStretch(tasks, AdornerStretch.Fill);
                    AdornerPanel.SetVerticalStretch(tasks, AdornerStretch.Fill);
                    AdornerPlacementCollection placements = new AdornerPlacementCollection();
                    placements.SizeRelativeToAdornerDesiredWidth(1, 0);     // Width doesn't matter.
                    placements.SizeRelativeToAdornerDesiredHeight(1, 0);    // Height doesn't matter.
                    // A task panel 40 px tall is shifted up 20 px.
                    placements.PositionRelativeToAdornerHeight(-0.5, 0);    // Move it up 50% of its height.
                    // Left edge at content width minus 17 px. For 300 px of content that is 283
                    // px.
                    placements.PositionRelativeToContentWidth(1, -17);      // Placed at item's upper right corner.
                    AdornerPanel.SetPlacements(tasks, placements);

                    panel.Children.Add(tasks);
                    Adorners.Add(panel);
                }

                return panel;
            }
        }

        #region Overrides

        protected override void Activate(ModelItem modelItem)
        {
            this.modelItem = modelItem;
            // Read only to build the adorner on first access. modelItem must be set first, because
            // the tasks control reads it when it is built.
            AdornerPanel panel = this.Panel;
            base.Activate(modelItem);
        }

        protected override void Deactivate()
        {
            // Drops the panel and its tasks control so the next activation builds them anew.
            this.tasks = null;
            Adorners.Remove(panel);
            panel = null;
            base.Deactivate();
        }

        #endregion

        #region Privates

        void modelProperty_PropertyValueChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion

        #region Fields

        private ModelItem modelItem;
        private AdornerPanel panel;
        private DrawingTasks tasks;
        #endregion
    }
}
