using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace CodeExpert.Shared.Debugger {

  /// <summary>
  /// Class DebuggerState.
  /// </summary>
  [DataContract]
  public class DebuggerState {

    #region PROPERTIES

    /// <summary>
    /// Gets or sets the watches.
    /// </summary>
    /// <value>The watches.</value>
    [DataMember]
    public ObservableCollection<DebuggerWatch> Watches { get; set; }

    /// <summary>
    /// Gets or sets the breakpoints.
    /// </summary>
    /// <value>The breakpoints.</value>
    [DataMember]
    public DebuggerBreakpointDictionary Breakpoints { get; set; }

    #endregion PROPERTIES
  }

}
