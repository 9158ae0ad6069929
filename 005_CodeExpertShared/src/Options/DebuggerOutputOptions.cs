/*
 * Holds nine on/off switches for kinds of debugger output, each exposed as a property with change
 * notification through NotifyPropertyChangedBase. Every switch starts enabled. A setter stores the
 * value and raises a notification naming its property only when the value actually changes, so
 * assigning the current value again is silent. Each property also carries its own OptionId
 * attribute from the application options infrastructure.
 */
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services.ApplicationOptions;

namespace CodeExpert.Shared.Options {
    public class DebuggerOutputOptions : NotifyPropertyChangedBase {
        #region Fields

        /// <summary>
        /// Backing fields for the nine properties below. They hold false until the constructor
        /// runs, and only the matching setter writes each one.
        /// </summary>
        private bool isEnabledCallStackMachineLayer;
        private bool isEnabledCallStackSetCallbacks;
        private bool isEnabledCallStackOutputCallbacks;
        private bool isEnabledCallStackBasePostBlocks;
        private bool isEnabledCallStackUserPostBlocks;
        private bool isEnabledTrace;
        private bool isEnabledLineBuilding;
        private bool isEnabledWarnings;
        private bool isEnabledInformation;

        #endregion

        /// <summary>
        /// Turns every switch on through the setters rather than the fields. Since each field still
        /// holds its default false, every assignment here is a real change and raises a
        /// notification, so all writes go through one path.
        /// </summary>
        public DebuggerOutputOptions() {
            IsEnabledCallStackBasePostBlocks = true;
            IsEnabledCallStackMachineLayer = true;
            IsEnabledCallStackOutputCallbacks = true;
            IsEnabledCallStackSetCallbacks = true;
            IsEnabledCallStackUserPostBlocks = true;
            IsEnabledInformation = true;
            IsEnabledLineBuilding = true;
            IsEnabledTrace = true;
            IsEnabledWarnings = true;
        }

        #region Properties

        /// <summary>
        /// Each property in this class carries a different OptionId string.
        /// </summary>
        [OptionId("80E8E7B5-BC8A-4E96-95BE-C988F6219B4B")]
        public bool IsEnabledCallStackMachineLayer {
            get { return isEnabledCallStackMachineLayer; }
            set {
                // Equality guard: writing the value already held leaves the field alone and raises
                // nothing. The same pattern repeats in every setter below.
                if(isEnabledCallStackMachineLayer != value) {
                    // The value is stored before the notification is raised, so a handler that
                    // reads the property back during the notification sees the new value.
                    isEnabledCallStackMachineLayer = value;
                    // nameof keeps the notified name in step with the property name if the
                    // property is renamed.
                    RaisePropertyChanged(nameof(IsEnabledCallStackMachineLayer));
                }
            }
        }

        [OptionId("7FA54705-B238-4A82-95E4-C3BD37F9BF0B")]
        public bool IsEnabledCallStackSetCallbacks {
            get { return isEnabledCallStackSetCallbacks; }
            set {
                if(isEnabledCallStackSetCallbacks != value) {
                    isEnabledCallStackSetCallbacks = value;
                    RaisePropertyChanged(nameof(IsEnabledCallStackSetCallbacks));
                }
            }
        }

        [OptionId("0790ED48-5C2F-4C26-9162-9CC917016274")]
        public bool IsEnabledCallStackOutputCallbacks {
            get { return isEnabledCallStackOutputCallbacks; }
            set {
                if(isEnabledCallStackOutputCallbacks != value) {
                    isEnabledCallStackOutputCallbacks = value;
                    RaisePropertyChanged(nameof(IsEnabledCallStackOutputCallbacks));
                }
            }
        }

        [OptionId("5AC23B8C-1F33-4DC8-AD79-6DE91133CF64")]
        public bool IsEnabledCallStackBasePostBlocks {
            get { return isEnabledCallStackBasePostBlocks; }
            set {
                if(isEnabledCallStackBasePostBlocks != value) {
                    isEnabledCallStackBasePostBlocks = value;
                    RaisePropertyChanged(nameof(IsEnabledCallStackBasePostBlocks));
                }
            }
        }

        [OptionId("5D6A2265-92D7-41BC-81DB-8887BCF48BBF")]
        public bool IsEnabledCallStackUserPostBlocks {
            get { return isEnabledCallStackUserPostBlocks; }
            set {
                if(isEnabledCallStackUserPostBlocks != value) {
                    isEnabledCallStackUserPostBlocks = value;
                    RaisePropertyChanged(nameof(IsEnabledCallStackUserPostBlocks));
                }
            }
        }

        [OptionId("6D8C47C7-7C8B-405B-8937-DAB441D2F802")]
        public bool IsEnabledTrace {
            get { return isEnabledTrace; }
            set {
                if(isEnabledTrace != value) {
                    isEnabledTrace = value;
                    RaisePropertyChanged(nameof(IsEnabledTrace));
                }
            }
        }

        [OptionId("1C329852-2333-487A-BFD0-FF7BED4CAA4D")]
        public bool IsEnabledLineBuilding {
            get { return isEnabledLineBuilding; }
            set {
                if(isEnabledLineBuilding != value) {
                    isEnabledLineBuilding = value;
                    RaisePropertyChanged(nameof(IsEnabledLineBuilding));
                }
            }
        }

        [OptionId("0948486A-920D-4E0D-86E5-A0690110E5B2")]
        public bool IsEnabledWarnings {
            get { return isEnabledWarnings; }
            set {
                if(isEnabledWarnings != value) {
                    isEnabledWarnings = value;
                    RaisePropertyChanged(nameof(IsEnabledWarnings));
                }
            }
        }

        [OptionId("4657BD6B-7535-427F-9CA6-8EB93706C61F")]
        public bool IsEnabledInformation {
            get { return isEnabledInformation; }
            set {
                if(isEnabledInformation != value) {
                    isEnabledInformation = value;
                    RaisePropertyChanged(nameof(IsEnabledInformation));
                }
            }
        }

        #endregion
    }
}
