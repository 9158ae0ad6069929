/*
 * View model for a 3D preview popup built on View3DViewModel. It opens the popup only after a
 * hover delay taken from the options and closes it at once on request. It also tracks an error
 * message and an error flag. PreviewIsVisible drives a DispatcherTimer whose tick sets IsOpen, and
 * CanPreview gates this on both a caller flag and the ShowToolTipPreview option. Each new model
 * object is passed on as the machine model.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Threading;
using QualeRa.GAF.ViewModels;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using QualeRa.Infrastructure.ViewModels;
using Prism.Events;
using ToolManager.Database.Options;
using ToolManager.Database.ProfileUtilities;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ViewModels;

namespace ToolManager.Shared.ViewModels
{
    [ExcludeFromCodeCoverage]
    public class PreviewWindowViewModel : View3DViewModel
    {
        private readonly IToolProfileGenerator toolProfileGenerator;
        private readonly IHolderProfileGenerator holderProfileGenerator;
        private readonly IAssemblyProfileGenerator assemblyProfileGenerator;
        private bool isOpen;
        private ViewModelBase entitySelected;
        private string popupText;
        private string errorMessage;
        private bool canPreview;
        /// <summary>
        /// A new timer replaces this on each StartPopupTimer call, so StopPopTimer can only stop
        /// the most recent one.
        /// </summary>
        private DispatcherTimer popupTimer;
        private bool errorState;

        public PreviewWindowViewModel(IEventAggregator eventAggregator,
                                      IApplicationOptionsManager optionsManager,
                                      IToolProfileGenerator toolProfileGenerator,
                                      IHolderProfileGenerator holderProfileGenerator,
                                      IAssemblyProfileGenerator assemblyProfileGenerator)
            : base(eventAggregator, optionsManager)
        {
            ShowMachineAxes = false;
            this.toolProfileGenerator = toolProfileGenerator;
            this.holderProfileGenerator = holderProfileGenerator;
            this.assemblyProfileGenerator = assemblyProfileGenerator;

            isOpen = false;
            errorState = false;
            canPreview = false;
            popupText = string.Empty;
        }

        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                // Raises a change only when the value actually differs, so repeated sets do not
                // re-notify bindings; the setters below follow the same rule.
                if (isOpen != value)
                {
                    isOpen = value;
                    RaisePropertyChanged();
                }
            }
        }

        public bool IsErrorState
        {
            get { return errorState; }
            set
            {
                if (errorState != value)
                {
                    errorState = value;
                    RaisePropertyChanged();  
                }
            }
        }

        /// <summary>
        /// True only for an assembly or assembly item view model; with no selection the type checks
        /// fail and it returns false.
        /// </summary>
        public bool IsGafDrawing
        {
            get
            {
                return EntitySelected is TlAssemblyViewModel ||
                       EntitySelected is TlAssemblyItemViewModel;
            }
        }

        /// <summary>
        /// Reads IsOpen, so it turns true only once the timer fires, not as soon as it is set.
        /// </summary>
        public bool PreviewIsVisible
        {
            get
            {
                return IsOpen;
            }

            // Setting true does not open the popup but restarts the hover delay. Setting false
            // closes it at once. Any earlier timer is stopped first so it cannot open the popup
            // later.
            set
            {
                StopPopTimer();

                if (value)
                {
                    StartPopupTimer();
                }
                else
                {
                    IsOpen = false;
                }
            }
        }

        /// <summary>
        /// The option is read on every get, so turning ShowToolTipPreview off disables preview
        /// without changing the stored flag.
        /// </summary>
        public bool CanPreview
        {
            get
            {
                return canPreview && OptionsManager.Find<GeneralOptions>().ShowToolTipPreview;
            }

            set
            {
                canPreview = value;

                // Turning preview off also cancels a pending hover and closes an open popup;
                // setting true does nothing more.
                if (!canPreview)
                {
                    PreviewIsVisible = false; 
                }
            }
        }

        public string PopupText
        {
            get
            {
                return popupText;
            }

            set
            {
                if (popupText != value)
                {
                    popupText = value;
                    RaisePropertyChanged();  
                }
            }
        }

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }

            set
            {
                if (errorMessage != value)
                {
                    errorMessage = value;
                    RaisePropertyChanged(); 
                }
            }
        }

        public ViewModelBase EntitySelected
        {
            get { return entitySelected; }
        }

        /// <summary>
        /// Keeps the base view model's machine model in step with every new model object.
        /// </summary>
        protected override void OnModelObjectChanged()
        {
            base.OnModelObjectChanged();
            MachineModel = ModelObject;
        }

        private void ResetError()
        {
            IsErrorState = false;
        }

        /// <summary>
        /// Only string.Empty clears the error state; any other message, including null, sets it.
        /// </summary>
        private void ShowError(string msg)
        {
            ErrorMessage = msg;

            if (msg != string.Empty)
            {
                IsErrorState = true;
            }
            else
            {
                ResetError();
            }
        }

        private void StartPopupTimer()
        {
            // The hover delay is read from ToolTipPreviewHoverTime, in seconds, each time the
            // timer starts; with a value of 1.5 the popup opens 1.5 seconds after PreviewIsVisible
            // is set to true.
            popupTimer = new DispatcherTimer(DispatcherPriority.Normal) { Interval = TimeSpan.FromSeconds(OptionsManager.Find<GeneralOptions>().ToolTipPreviewHoverTime) };
            // The tick opens the popup and stops the timer, so each timer fires at most once.
            popupTimer.Tick += (obj, e) =>
            {
                IsOpen = true;
                popupTimer.Stop();
            };
            popupTimer.Start();
        }

        private void StopPopTimer()
        {
            // Does nothing before the first timer has been created.
            if (popupTimer != null)
            {
                popupTimer.Stop();
            }
        }

    }
}
