/*
 * Provides an abstract view-model base for one editable thread-rendering value, with plain status
 * flags and an Enter-key command. Setting a non-null command registers a callback with the base
 * class's command teardown. At disposal the base calls that callback with null, which clears the
 * property and disposes the old command. Disposal itself adds no cleanup and passes straight to
 * the base.
 */
using MAG = Cnc.FeatureCenter.MachiningArea.Observable;
using mag = Cnc.FeatureCenter.MachiningArea.Native;
using magasset = Cnc.FeatureCenter.MachiningArea.Native.Asset;
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Runtime.ExceptionServices;
using Cnc.Language.Interop;
using Cnc.BackendServices;
using mg = Cnc.FeatureCenter.MachineGroup.Native;
using NativeInterop.ExceptionHandling;
using ObsInterface;
using MCCoreNET;
using Cnc.ZalvoBex.Interop.PannelNative;
using Cnc.ZalvoBex;
using Cnc.Graphics.Observable;
using ObservableBuilders;
using Cnc.ViewModels.Extensions;
using System.Windows;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using Cnc.CMM.Observable.Measurement;
using ManagedUI.Interop;
using JobSetup.UI;
using Cnc.JobSetupBase.Interop.Observable;
using Cnc.App;
using Cnc.Language;
using System.Resources;
using Cnc.ViewModels.Base;
using System.Diagnostics.Contracts;
using JobSetup.Interop.MachineGroupSetup.SimulationViewModel;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ReferenceConverter))]
    public abstract class EditableValueViewModel2 : ViewModelBase5
    {
        private ICommand m_EnterKeyCommand;

        [DisplayName("EnterKey")]
        public ICommand EnterKeyCommand
        {
            get { return m_EnterKeyCommand; }
            private set
            {
                // Each non-null assignment adds another destroyer. When the base calls them with
                // null, the first one clears the field and disposes the command, and the later
                // ones find no change and do nothing.
                if (value != null)
                    RegisterCommandDestroyer(p => this.EnterKeyCommand = p);
                // Captured before the field is overwritten, so the outgoing command is the one
                // disposed, not the new one.
                IDisposable objToDispose
                    = m_EnterKeyCommand as IDisposable;
                // This compares references, so assigning the same instance again raises no event
                // and disposes nothing.
                if (m_EnterKeyCommand != value)
                {
                    ICommand oldValue = m_EnterKeyCommand;
                    this.m_EnterKeyCommand = value;
                    RaisePropertyChanged("EnterKeyCommand");
                    // Disposal comes after the change notice, so listeners have already been told
                    // of the new command when the old one is torn down.
                    if (objToDispose != null)
                    {
                        objToDispose.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// A virtual auto-property whose backing store is kept here. Overrides that call base.Value
        /// read and write this store.
        /// </summary>
        public virtual ThreadRendering Value { get; set; }
        /// <summary>
        /// These flags are plain auto-properties, so setting them raises no PropertyChanged.
        /// </summary>
        public bool IsEnabled { get; set;}
        public bool IsHardLocked { get; set; }
        public bool IsSoftLocked { get; set; }
        public bool HasSyntaxError { get; set; }
        public bool HasValue { get; set; }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool A_0)
        {
            if ((A_0))
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
