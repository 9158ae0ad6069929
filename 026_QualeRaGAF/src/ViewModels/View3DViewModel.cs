/*
 * View model of a 3D view that holds the machine model to draw and whether machine axes are shown.
 * Each setter raises a change notification only when the value really changes. The event
 * aggregator and options manager are stored for derived view models.
 */
using Prism.Events;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.GAF.ViewModels
{
	/// <summary>
	/// View model of a 3D view: the model it draws and whether the machine axes are shown.
	/// </summary>
	public class View3DViewModel : ViewModelBase
	{
		private object machineModel;
		/// <summary>
		/// Axes are shown until something sets this to false.
		/// </summary>
		private bool showMachineAxes = true;

		public View3DViewModel(IEventAggregator eventAggregator, IApplicationOptionsManager optionsManager)
		{
			EventAggregator = eventAggregator;
			OptionsManager = optionsManager;
		}

		public object MachineModel
		{
			get { return machineModel; }
			set
			{
				// Reference comparison means an object with its own Equals still notifies when a
				// different instance is assigned.
				if (!ReferenceEquals(machineModel, value))
				{
					machineModel = value;
					RaisePropertyChanged();
				}
			}
		}

		public bool ShowMachineAxes
		{
			get { return showMachineAxes; }
			set
			{
				if (showMachineAxes != value)
				{
					showMachineAxes = value;
					RaisePropertyChanged();
				}
			}
		}

		/// <summary>
		/// Protected, so only derived view models use the aggregator and options.
		/// </summary>
		protected IEventAggregator EventAggregator { get; private set; }

		protected IApplicationOptionsManager OptionsManager { get; private set; }
	}
}
