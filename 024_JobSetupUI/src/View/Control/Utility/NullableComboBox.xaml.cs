/*
 * Combo box that shows an extra "none" entry ahead of the real items and maps it to null. The
 * caller sets NullableItemsSource and binds NullableSelectedItem, while the real ItemsSource and
 * SelectedItem are managed internally. Property callbacks translate between the two pairs. The
 * shared none placeholder on the SelectedItem side stands for null on the NullableSelectedItem
 * side.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections;

using Unclassified.TxLib;

namespace JobSetupUI.View.Control.Utility {

    /// <summary>A combobox that supports adding an empty object at the first position. Useful for lists which contain nullable values.</summary>
    partial class NullableComboBox : ComboBox {

        /// <summary>
        /// Placeholder item whose text is the localized "none" string, shown through ToString.
        /// </summary>
        internal class NoneObject {
            public string Name => Tx.T("jobsetupui.util.nullablecombobox.none");
            public override string ToString() => Name;
        }

        /// <summary>
        /// One instance shared by all boxes and recognized by reference comparison.
        /// </summary>
        private static NoneObject noneElement = new NoneObject();

        /// <summary>Nullable item source</summary>
        public static readonly DependencyProperty NullableItemsSourceProperty =
                DependencyProperty.Register("NullableItemsSource", typeof(IEnumerable), typeof(NullableComboBox), new PropertyMetadata(null, NullableItemsSource_PropertyChangedCallback));

        /// <summary>Nullable selected item</summary>
        public static readonly DependencyProperty NullableSelectedItemProperty =
                DependencyProperty.Register("NullableSelectedItem", typeof(object), typeof(NullableComboBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, NullableSelectedItem_PropertyChangedCallback));


        /// <summary>Gets or sets the items source, to which an empty entry is prepended.</summary>
        public IEnumerable NullableItemsSource {
            get { return (IEnumerable)GetValue(NullableItemsSourceProperty); }
            set { SetValue(NullableItemsSourceProperty, value); }
        }

        /// <summary>Gets or sets the selected item, null when the empty entry is selected.</summary>
        public object NullableSelectedItem {
            get { return GetValue(NullableSelectedItemProperty); }
            set { SetValue(NullableSelectedItemProperty, value); }
        }

        static NullableComboBox() {

            // Hooks SelectedItem for this type only, so every selection change, including one made
            // by the user, reaches NullableSelectedItem.
            SelectedItemProperty.OverrideMetadata(
                typeof(NullableComboBox),
                new FrameworkPropertyMetadata(null, SelectedItem_PropertyChangedCallback));
        }

        /// <summary>Creates a new instance.</summary>
        public NullableComboBox() {
            this.InitializeComponent();
            this.Loaded += NullableComboBox_Loaded;
        }

        private void NullableComboBox_Loaded(object sender, RoutedEventArgs e) {
            if (NullableSelectedItem == null) {
                // Without this, a box whose NullableSelectedItem is still null would show no
                // selection rather than the none entry.
                SetCurrentValue(SelectedItemProperty, noneElement);
            } else {
                SetCurrentValue(SelectedItemProperty, NullableSelectedItem);
            }
        }

        /// <exclude />
        public static void SelectedItem_PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var box = (NullableComboBox)d;
            if (box.SelectedItem == noneElement) {
                box.SetCurrentValue(NullableSelectedItemProperty, null);
            } else if (box.SelectedItem != null) {
                box.SetCurrentValue(NullableSelectedItemProperty, box.SelectedItem);
            }
        }

        /// <exclude />
        public static void NullableItemsSource_PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var box = (NullableComboBox)d;
            // Items become the placeholder followed by the new collection, e.g. a source {A, B}
            // lists none, A, B. A value that is not an IEnumerable leaves only none. SetValue
            // replaces any existing ItemsSource.
            CompositeCollection cc = new CompositeCollection();
            cc.Add(noneElement);
            cc.Add(new CollectionContainer() { Collection = e.NewValue as System.Collections.IEnumerable });
            box.SetValue(ItemsControl.ItemsSourceProperty, cc);
        }

        /// <exclude />
        public static void NullableSelectedItem_PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var box = (NullableComboBox)d;
            // SetCurrentValue keeps bindings on SelectedItem intact. Setting it fires
            // SelectedItem_PropertyChangedCallback, which writes the same value back. An unchanged
            // dependency property raises no further callback, so the round trip stops there.
            if (e.NewValue == null) {
                box.SetCurrentValue(SelectedItemProperty, noneElement);
            } else {
                box.SetCurrentValue(SelectedItemProperty, e.NewValue);
            }
        }
    }
}
