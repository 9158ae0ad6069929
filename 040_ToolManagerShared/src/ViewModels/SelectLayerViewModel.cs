/*
 * Generic base for the layer picker dialogs. It wraps each input model in a new TLayerVm, exposes
 * them as Layers, tracks the chosen one and enables OK only while something is chosen. Subclasses
 * set Title and may add typed entry on top.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QualeRa.Infrastructure.Collections;
using QualeRa.Infrastructure.Commands;
using QualeRa.Infrastructure.Services.Help;
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Shared.Resources;

namespace ToolManager.Shared.ViewModels
{
    [ExcludeFromCodeCoverage]
    public class SelectLayerViewModel<TLayer, TLayerVm> : ViewModelBase where TLayerVm : ViewModelBase, new()
        where TLayer : class
    {
        private readonly IHelpBrowser helpBrowser;
        private TLayerVm selectedLayer;

        public SelectLayerViewModel(IHelpBrowser helpBrowser, IEnumerable<TLayer> input)
        {
            this.helpBrowser = helpBrowser;
            Layers = new PropagatingObservableCollection<TLayerVm>();

            // Input order is kept, and each model becomes the ModelObject of a fresh view model,
            // hence the new() constraint on TLayerVm.
            foreach (var layer in input)
            {
                Layers.Add(new TLayerVm { ModelObject = layer });
            }

            HelpCommand = new DelegateCommand(OnHelpCommandExecuted);
        }

        public DelegateCommand HelpCommand { get; private set; }

        public bool CanOk
        {
            get { return SelectedLayer != null; }
        }

        public string Title { get; protected set; }

        public PropagatingObservableCollection<TLayerVm> Layers { get; private set; }

        public TLayerVm SelectedLayer
        {
            get { return selectedLayer; }
            set
            {
                selectedLayer = value;
                // CanOk is computed, so it must be re-announced on every selection change.
                RaisePropertyChanged("CanOk");
                // Raised as SelectedLayer; SelectLevelViewModel's override uses this name to
                // refresh its derived properties.
                RaisePropertyChanged();
            }
        }

        private void OnHelpCommandExecuted()
        {
            // Every picker opens the same help topic number.
            helpBrowser.Show(10745);
        }
    }
}
