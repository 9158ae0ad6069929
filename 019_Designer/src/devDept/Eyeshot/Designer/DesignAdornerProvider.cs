/*
 * Supplies the designer adorner shown while a Design control is the primary selection. Activation
 * stores the model item, builds an AdornerPanel holding a DesignTasks control at the content's top
 * right, and refreshes the live Design instance. Deactivation removes the panel and unsubscribes
 * from the model item.
 */
using System.Windows;
using Microsoft.Windows.Design.Interaction;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using devDept.Eyeshot.Control;

namespace devDept.Eyeshot.Designer
{
    /// <summary>
    /// DesignAdornerProvider便签（本质就是自定义控件拓展元素）:准备活动所需的界面元素集，标记元素。
    /// </summary>
    public class DesignAdornerProvider : PrimarySelectionAdornerProvider
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Microsoft.Windows.Design.Model.ModelItem modelItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AdornerPanel panel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.UserControl designTasks;
 

        public DesignAdornerProvider()
            : base()
        {
        }

        /// <summary>
        /// The panel is built on first access after each activation, from the model item stored by Activate.
        /// Reading it before Activate passes null to DesignTasks.
        /// </summary>
        public AdornerPanel Panel
        {
            get
            {
                if (panel == null)
                {
                    panel = new AdornerPanel();

                    designTasks = new DesignTasks(this.modelItem);

                    AdornerPanel.SetHorizontalStretch(designTasks, AdornerStretch.Fill);
                    AdornerPanel.SetVerticalStretch(designTasks, AdornerStretch.Fill);

                    AdornerPlacementCollection placements = new AdornerPlacementCollection();
                    placements.SizeRelativeToAdornerDesiredWidth(1, 0);
                    placements.SizeRelativeToAdornerDesiredHeight(1, 0);

                    // Puts the tasks control half its height above the content's top, with its
                    // left edge 17 px inside the right edge. For content 300 wide and a 40 px high
                    // adorner, it sits at x 283, y -20.
                    placements.PositionRelativeToAdornerHeight(-0.5, 0.0);
                    placements.PositionRelativeToContentWidth(1.0, -17.0);
                    AdornerPanel.SetPlacements(designTasks, placements);                   
                    panel.Children.Add(designTasks);
                    Adorners.Add(panel);
                }

                return panel;
            }
        }

        /// <summary>
        /// modelItem must be assigned before Panel is read, or DesignTasks would receive null.
        /// Reading Panel here builds and registers the adorner before base activation.
        /// </summary>
        protected override void Activate(Microsoft.Windows.Design.Model.ModelItem modelItem)
        {
            this.modelItem = modelItem;
            this.modelItem.PropertyChanged += new PropertyChangedEventHandler(modelItem_PropertyChanged);
            var panelTemp = Panel;
            base.Activate(modelItem);

            // GetCurrentValue returns the live control instance. When it is a Design, it gets
            // UpdateViewportsSizeAndLocation and CompileUserInterfaceElements, then Invalidate to
            // repaint.
            devDept.Eyeshot.Control.Design design = modelItem.GetCurrentValue() as devDept.Eyeshot.Control.Design;
            if (design != null)
            {
                design.UpdateViewportsSizeAndLocation();
                ((Workspace)design).CompileUserInterfaceElements();
                ((Workspace)design).Invalidate();
            }
        }

        protected override void Deactivate()
        {
            // Drops the panel and its DesignTasks so the next activation builds them anew.
            this.designTasks = null;
            Adorners.Remove(panel);
            panel = null;
            // A new delegate for the same method and target removes the earlier subscription.
            this.modelItem.PropertyChanged -= new PropertyChangedEventHandler(modelItem_PropertyChanged);

            base.Deactivate();
        }

        private void modelItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
        }
    }
}
