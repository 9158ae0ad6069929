/*
 * Double edit box in which each mouse wheel turn steps the value by StepValue, up for forward
 * turns and down for backward ones. An empty value is first treated as 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ActiproSoftware.Windows.Controls.Editors;

namespace JobSetupUI.View.Control.Utility {
    /// <summary>Double editbox which supports scrolling</summary>
    class ScrollableDoubleEditBox : DoubleEditBox {

        static ScrollableDoubleEditBox() {
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e) {
            if (!Value.HasValue) Value = 0;
            if (e.Delta > 0 && Value.HasValue) {
                Value = Value + StepValue;
            } else if (e.Delta < 0 && Value.HasValue) {
                Value = Value - StepValue;
            }
            base.OnMouseWheel(e);
        }
    }
}
