/*
 * Exposes the nine debugger output switches of a DebuggerOutputOptions model object for binding.
 * Its properties read and write the model directly and store nothing themselves. The model comes
 * from ModelObject of the ApplicationOptionsViewModel base and is cast again on each access. When
 * that model object is replaced, OnModelObjectChanged raises a change notification for every
 * switch, so anything bound to this view model re-reads the new model's values.
 */
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services.ApplicationOptions;

namespace CodeExpert.Shared.Options {
    public class DebuggerOutputOptionsViewModel : ApplicationOptionsViewModel {
        public DebuggerOutputOptionsViewModel() : base(null) {
        }

        #region Properties

        /// <summary>
        /// Getter and setter forward to the model. The setter raises no notification on this view
        /// model; the model's own setter raises one on the model object.
        /// </summary>
        public bool IsEnabledCallStackMachineLayer {
            get { return DebuggerOutput.IsEnabledCallStackMachineLayer; }
            set { DebuggerOutput.IsEnabledCallStackMachineLayer = value; }
        }

        public bool IsEnabledCallStackSetCallbacks {
            get { return DebuggerOutput.IsEnabledCallStackSetCallbacks; }
            set { DebuggerOutput.IsEnabledCallStackSetCallbacks = value; }
        }

        public bool IsEnabledCallStackOutputCallbacks {
            get { return DebuggerOutput.IsEnabledCallStackOutputCallbacks; }
            set { DebuggerOutput.IsEnabledCallStackOutputCallbacks = value; }
        }

        public bool IsEnabledCallStackBasePostBlocks {
            get { return DebuggerOutput.IsEnabledCallStackBasePostBlocks; }
            set { DebuggerOutput.IsEnabledCallStackBasePostBlocks = value; }
        }

        public bool IsEnabledCallStackUserPostBlocks {
            get { return DebuggerOutput.IsEnabledCallStackUserPostBlocks; }
            set { DebuggerOutput.IsEnabledCallStackUserPostBlocks = value; }
        }

        public bool IsEnabledTrace {
            get { return DebuggerOutput.IsEnabledTrace; }
            set { DebuggerOutput.IsEnabledTrace = value; }
        }

        public bool IsEnabledLineBuilding {
            get { return DebuggerOutput.IsEnabledLineBuilding; }
            set { DebuggerOutput.IsEnabledLineBuilding = value; }
        }

        public bool IsEnabledWarnings {
            get { return DebuggerOutput.IsEnabledWarnings; }
            set { DebuggerOutput.IsEnabledWarnings = value; }
        }

        public bool IsEnabledInformation {
            get { return DebuggerOutput.IsEnabledInformation; }
            set { DebuggerOutput.IsEnabledInformation = value; }
        }

        /// <summary>
        /// The cast runs on every access. A ModelObject of another type throws
        /// InvalidCastException, and a null ModelObject makes every switch property throw
        /// NullReferenceException.
        /// </summary>
        protected DebuggerOutputOptions DebuggerOutput => (DebuggerOutputOptions)ModelObject;

        #endregion

        #region Methods

        /// <summary>
        /// Base handling runs first, then all nine names are announced, because every forwarded
        /// value may differ on the new model. A switch added to this class needs its own line here,
        /// or bindings keep showing the old model's value.
        /// </summary>
        protected override void OnModelObjectChanged() {
            base.OnModelObjectChanged();

            RaisePropertyChanged(nameof(IsEnabledCallStackMachineLayer));
            RaisePropertyChanged(nameof(IsEnabledCallStackSetCallbacks));
            RaisePropertyChanged(nameof(IsEnabledCallStackOutputCallbacks));
            RaisePropertyChanged(nameof(IsEnabledCallStackBasePostBlocks));
            RaisePropertyChanged(nameof(IsEnabledCallStackUserPostBlocks));
            RaisePropertyChanged(nameof(IsEnabledTrace));
            RaisePropertyChanged(nameof(IsEnabledLineBuilding));
            RaisePropertyChanged(nameof(IsEnabledWarnings));
            RaisePropertyChanged(nameof(IsEnabledInformation));
        }

        #endregion
    }
}
