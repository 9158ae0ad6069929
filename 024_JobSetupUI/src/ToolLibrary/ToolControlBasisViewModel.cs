/*
 * Base view model for tool editor panels. Derived classes supply the tool types they handle, load
 * defaults or an existing tool into their fields, and produce a delegate that builds a tool.
 * SetDefaults and SetTool wrap those steps and then raise one all-properties refresh. Parameter
 * setters go through OnToolParameterPropertyChanged, which updates bindings and fires
 * ToolParametersChanged. Two optional group boxes with combo boxes are described by virtual
 * members; the first is shown and the second collapsed unless a subclass overrides them.
 */
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace JobSetupUI.ToolLibrary
{
    internal abstract class ToolControlBasisViewModel : BaseVM
    {
        public abstract ToolType[] ToolType { get; }
        public event EventHandler ToolParametersChanged;
        protected void OnToolParametersChanged()
        {
            ToolParametersChanged?.Invoke(this, EventArgs.Empty);
        }

        public abstract TreeItemTool.CreateTool CreateToolDelegate();

        protected abstract void SetDefaultsInternal();
        protected abstract void SetToolInternal(Tool tool);

        public virtual Visibility FirstGroupBoxVisibility => Visibility.Visible;
        public virtual string FirstGroupBoxHeader => null;
        public virtual System.Collections.IEnumerable FirstComboBoxSource => null;

        public virtual Enum FirstComboBoxSelectedItemValue { get; set; }
        public virtual string FirstComboBoxSelectedItem { get; set; }
        public virtual IValueConverter FirstComboBoxConverter => null;

        public virtual Visibility SecondGroupBoxVisibility => Visibility.Collapsed;
        public virtual string SecondGroupBoxHeader => null;
        public virtual System.Collections.IEnumerable SecondComboBoxSource => null;
        public virtual Enum SecondComboBoxSelectedItemValue { get; set; }
        public virtual string SecondComboBoxSelectedItem { get; set; }

        /// <summary>
        /// The holder and arbor lists start with a single "Empty" entry rather than none; their
        /// selected-item setters raise no change notification.
        /// </summary>
        IEnumerable<string> holderSource = new List<string>() { "Empty" };
        public IEnumerable<string> HolderSource
        {
            get { return holderSource; }
            set
            {
                holderSource = value;
                OnPropertyChanged(nameof(HolderSource));
            }
        }

        private string holderSelectedItem;
        public string HolderSelectedItem
        {
            get { return holderSelectedItem; }
            set
            {
                holderSelectedItem = value;
            }
        }
        IEnumerable<string> arborSource = new List<string>() { "Empty" };
        public IEnumerable<string> ArborSource
        {
            get { return arborSource; }
            set
            {
                arborSource = value;
                OnPropertyChanged(nameof(ArborSource));
            }
        }


        private string arborSelectedItem;
        public string ArborSelectedItem
        {
            get { return arborSelectedItem; }
            set
            {
                arborSelectedItem = value;
            }
        }



        public ToolControlBasisViewModel()
        {
        }
        public void SetTool(Tool tool)
        {
            SetToolInternal(tool);
            // An empty property name tells WPF bindings that every property may have changed,
            // which is needed because the internal step wrote fields without notifying.
            OnPropertyChanged(string.Empty);
        }
        public void SetDefaults()
        {
            SetDefaultsInternal();
            OnPropertyChanged(string.Empty);
        }
        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed; the binding
        /// update is raised first, then ToolParametersChanged.
        /// </summary>
        protected void OnToolParameterPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            OnPropertyChanged(name);
            OnToolParametersChanged();
        }
        /// <summary>
        /// Read from the shared context on each access, so it reflects the context's value at that
        /// moment.
        /// </summary>
        protected Unit CurrentJobSetupUnit => JobSetupUIContext.Instance.CurrentUnitSystem;
    }
}
