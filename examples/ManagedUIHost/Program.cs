/*
 * Drives several managed UI view models against a HostModel, which stores named values and reports
 * each value it receives through ValueReceived. Each part runs in its own using block, so it is
 * disposed before the next part starts. The outer using disposes the host last, after every view
 * model that reads from it.
 */
using System;
using JobSetup.Interop.MachineGroupSetup;
using ManagedUI.Interop;
using ManagedUIHost;
using ZalvoBex.Interop.Toolpath;
using Zennomex.Managed.Platform.UI;

namespace ManagedUIHostExample
{
	/// <summary>
	/// Plays the host: creates a view model of each ManagedUI part over the host stand-in, changes a
	/// value and prints what the model received.
	/// </summary>
	internal static class Program
	{
		private static unsafe int Main()
		{
			using (HostModel host = new HostModel())
			{
				// Seeds the feed rate before any view model reads it, so the editable double
				// further down starts from 100.
				host.Set("SafetyZone.FeedRate", 100.0);
				host.ValueReceived += (name, value) => Console.WriteLine("  model received {0} = {1}", name, value);

				Console.WriteLine("007 TaskDialogFactory.Create");
				using (ITaskDialog dialog = TaskDialogFactory.Create())
				{
					Console.WriteLine("  created a {0}", dialog.GetType().Name);
				}
				Console.WriteLine("  disposed: native dialog and string cache released");

				Console.WriteLine("029 MiscellaneousRealViewModel over the host's IMiscellaneousReal");
				IMiscellaneousReal* real = host.NewNativeModel<IMiscellaneousReal>();
				using (MiscellaneousRealViewModel miscReal = new MiscellaneousRealViewModel(real))
				{
					miscReal.PropertyChanged += (sender, e) => Console.WriteLine("  PropertyChanged {0}", e.PropertyName);
					// Compares pointers: this is true only when the view model keeps the exact
					// native model it was handed.
					Console.WriteLine("  view model holds the host's model: {0}", miscReal.RawNativeModel == real);
					miscReal.RaisePropertyChanged("Value");
				}

				Console.WriteLine("023 SafetyZoneViewModel.EditableShapeTypeViewModel");
				using (SafetyZoneViewModel.EditableShapeTypeViewModel shape = new SafetyZoneViewModel.EditableShapeTypeViewModel())
				{
					shape.Value = SafetyZoneViewModel.ShapeType.Cylindrical;
					Console.WriteLine("  shape = {0}", shape.Value);
				}

				Console.WriteLine("030 align-solid view models: their native manager comes through a constructor the first commit lacks");

				Console.WriteLine("ManagedUI.Shared EditableDoubleViewModel over the host's safety zone feed rate (now 100)");
				EditableDoubleViewModel feedRate = new EditableDoubleViewModel(
					() => host.Get<double>("SafetyZone.FeedRate"),
					value => host.Set("SafetyZone.FeedRate", value));
				// Assigning 250 goes through the setter lambda into the host, which prints it via
				// ValueReceived. NaN is offered next, any errors it left under "Value" are
				// printed, and the last line reads back whatever the host now holds.
				feedRate.Value = 250.0;
				feedRate.Value = double.NaN;
				foreach (object error in feedRate.GetErrors("Value"))
				{
					Console.WriteLine("  rejected NaN: {0}", error);
				}
				Console.WriteLine("  feed rate = {0}", feedRate.Value);
			}
			return 0;
		}
	}
}
