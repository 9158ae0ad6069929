/*
 * Defines the four thread drawing modes; the thread-rendering view model parses text names into
 * these values.
 */
using System.Windows;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using ManagedUI.Interop;
using JobSetup.Interop.MachineGroupSetup.SimulationViewModel;
namespace JobSetup.Interop.MachineGroupSetup.SimulationViewModel
{
    public enum ThreadRendering
    {
        Simple,
        Hexagon,
        Hexagon6x4,
        Accurate
    }
}
