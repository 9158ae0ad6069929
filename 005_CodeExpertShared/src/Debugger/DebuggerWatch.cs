/*
 * Holds one watch's expression and its latest value, raising PropertyChanged for either only when
 * the new string differs, so bound views get no redundant events. Only Expression carries
 * DataMember, so Value is not part of the serialized data.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CodeExpert.Shared.Debugger {
    /// <summary>
    /// A watched expression; only the expression is kept in the saved state, the value is refreshed
    /// while debugging.
    /// </summary>
    [DataContract]
    public class DebuggerWatch : INotifyPropertyChanged {
        private string expression;
        private string value;

        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember]
        public string Expression {
            get { return expression; }
            set {
                if(expression != value) {
                    expression = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Expression)));
                }
            }
        }

        public string Value {
            get { return value; }
            set {
                // this.value is the field; the bare value is the setter's argument, which shadows
                // the field's name.
                if(this.value != value) {
                    this.value = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
                }
            }
        }
    }
}
