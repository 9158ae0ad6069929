/*
 * Provides a concrete view model that sets its thread-rendering value from text naming an enum
 * member. It exposes an AssignValue command property that follows the same replace-and-dispose
 * pattern as the base Enter-key command. OnAssignValueCommand parses the text and writes it
 * through Value, which passes straight to the base auto-property store, so no change notification
 * is raised. Disposal forwards to the base, whose teardown sets the command back to null through
 * the destroyer registered in the setter.
 */
using MAG = Cnc.FeatureCenter.MachiningArea.Observable;
using mag = Cnc.FeatureCenter.MachiningArea.Native;
using magasset = Cnc.FeatureCenter.MachiningArea.Native.Asset;
using System;
using System.Windows.Controls;
using System.ComponentModel;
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
using System.Diagnostics.Contracts;
using JobSetup.Interop.MachineGroupSetup.SimulationViewModel;

namespace ManagedUI.Interop
{
    public class ThreadRenderingViewModel : EditableValueViewModel2
    {
        private ICommand m_AssignValueCommand;

        [DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get { return m_AssignValueCommand; }
            private set
            {
                // Registering on each non-null assignment is harmless: on teardown, only the first
                // null assignment finds a change, and it disposes the current command.
                if (value != null)
                    RegisterCommandDestroyer(p => this.AssignValueCommand = p);
                // Taken before the field changes, so the replaced command is the one that gets
                // disposed.
                IDisposable objToDispose
                    = m_AssignValueCommand as IDisposable;
                // Reference comparison: assigning the same command again neither notifies nor
                // disposes.
                if (m_AssignValueCommand != value)
                {
                    ICommand oldValue = m_AssignValueCommand;
                    this.m_AssignValueCommand = value;
                    RaisePropertyChanged("AssignValueCommand");
                    // Dispose runs after the change notice, so listeners learn of the replacement
                    // before the old command is torn down.
                    if (objToDispose != null)
                    {
                        objToDispose.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// This override passes through to the base storage, so the value set here is the one
        /// the base property holds.
        /// </summary>
        public override JobSetup.Interop.MachineGroupSetup.SimulationViewModel.ThreadRendering Value { get { return base.Value; } set { base.Value = value; } }
        /// <summary>
        /// Enum.Parse with this overload is case-sensitive. "Hexagon" yields Hexagon, while
        /// "hexagon" or blank text throws ArgumentException and null throws ArgumentNullException.
        /// Numeric text is accepted too: "2" yields Hexagon6x4, and "9" parses without error to an
        /// undeclared value.
        /// </summary>
        private void OnAssignValueCommand(string value)
        {
            Value = (JobSetup.Interop.MachineGroupSetup.SimulationViewModel.ThreadRendering)
            Enum.Parse(typeof(JobSetup.Interop.MachineGroupSetup.SimulationViewModel.ThreadRendering), value);
        }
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
