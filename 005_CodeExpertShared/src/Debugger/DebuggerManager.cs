/*
 * DebuggerManager keeps one breakpoint collection per source path, a watch list, a single
 * temporary breakpoint and the current debugger output options. Breakpoint collections are created
 * on demand by GetBreakPoints, moved between keys by RenameBreakpointSource, and cleared and
 * replaced by LoadState. SaveState drops empty entries and exports the live map and watch list to
 * a file in the running extensions config folder, named from the base file path. LoadState reads
 * that file back and replaces both the map and the watches. Output options are kept current by an
 * application options event, and the IsEnabled properties read them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using CodeExpert.Shared.Options;
using CodeExpert.Shared.Views.DebuggerManager;
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services.ApplicationOptions;
using QualeRa.ImportExport;
using Prism.Events;
using Prism.Logging;

namespace CodeExpert.Shared.Debugger {

  /// <summary>
  /// Class DebuggerManager.
  /// </summary>
  public class DebuggerManager : NotifyPropertyChangedBase {

    #region FIELDS

    /// <summary>
    /// Keys are source paths and values are the collections handed out to callers. GetBreakPoints
    /// adds entries lazily, and SaveState prunes the empty ones.
    /// </summary>
    private readonly DebuggerBreakpointDictionary fileBreakPointMap;
    private readonly IEventAggregator eventAggregator;
    private readonly IFileImportExportService importExportService;
    private readonly ILoggerFacade logger;
    private string watchToolTipResult;
    private DebuggerOutputOptions debuggerOutputOptions;
    /// <summary>
    /// Holds at most one pending breakpoint. SetTemporaryBreakPoint replaces it, and
    /// ProcessTemporaryBreakPoint clears it once it is hit.
    /// </summary>
    private TemporaryBreakPoint temporaryBreakPoint;
    private readonly object watchLock = new object();

    #endregion FIELDS

    #region PROPERTIES

    public IWatchBehavior WatchBehavior { get; set; }
    public IEditTimeBehavior EditTimeBehavior { get; set; }
    public string WatchToolTip { get; set; }

    /// <summary>
    /// Raises PropertyChanged only when the value actually changes, unlike WatchToolTip, which
    /// never notifies.
    /// </summary>
    public string WatchToolTipResult {
      get { return this.watchToolTipResult; }
      set {
        if(this.watchToolTipResult != value) {
          this.watchToolTipResult = value;
          this.RaisePropertyChanged("WatchToolTipResult");
        }
      }
    }

    public ObservableCollection<DebuggerWatch> Watches { get; }

    /// <summary>
    /// This class never locks on this object itself; it only exposes it to callers.
    /// </summary>
    public object WatchLock { get { return this.watchLock; } }
    /// <summary>
    /// Each flag reads the options object current at call time, which
    /// OnApplicationOptionsUpdatedEvent replaces as a whole, so these properties always show the
    /// latest published options.
    /// </summary>
    public bool IsEnabledCallStackMachineLayer { get { return this.debuggerOutputOptions.IsEnabledCallStackMachineLayer; } }
    public bool IsEnabledCallStackSetCallbacks { get { return this.debuggerOutputOptions.IsEnabledCallStackSetCallbacks; } }
    public bool IsEnabledCallStackOutputCallbacks { get { return this.debuggerOutputOptions.IsEnabledCallStackOutputCallbacks; } }
    public bool IsEnabledCallStackBasePostBlocks { get { return this.debuggerOutputOptions.IsEnabledCallStackBasePostBlocks; } }
    public bool IsEnabledCallStackUserPostBlocks { get { return this.debuggerOutputOptions.IsEnabledCallStackUserPostBlocks; } }
    public bool IsEnabledTrace { get { return this.debuggerOutputOptions.IsEnabledTrace; } }
    public bool IsEnabledLineBuilding { get { return this.debuggerOutputOptions.IsEnabledLineBuilding; } }
    public bool IsEnabledWarnings { get { return this.debuggerOutputOptions.IsEnabledWarnings; } }
    public bool IsEnabledInformation { get { return this.debuggerOutputOptions.IsEnabledInformation; } }

    #endregion PROPERTIES

    #region CONSTRUCTION

    public DebuggerManager(IEventAggregator eventAggregator, IFileImportExportService importExportService, ILoggerFacade logger) {

      this.fileBreakPointMap = new DebuggerBreakpointDictionary();
      this.Watches = new ObservableCollection<DebuggerWatch>();

      this.eventAggregator = eventAggregator;
      this.importExportService = importExportService;
      this.logger = logger;

      this.debuggerOutputOptions = new DebuggerOutputOptions();
      // The handler runs synchronously on the publishing thread. Passing false for
      // keepSubscriberReferenceAlive makes Prism hold only a weak reference to this subscriber.
      this.eventAggregator.GetEvent<ApplicationOptionsUpdatedEvent>().Subscribe(this.OnApplicationOptionsUpdatedEvent, ThreadOption.PublisherThread, false);
    }

    #endregion CONSTRUCTION

    #region METHODS

    public void RenameBreakpointSource(string oldName, string newName) {

      if(oldName == null) throw new ArgumentNullException("oldName");
      if(newName == null) throw new ArgumentNullException("newName");


      DebuggerBreakpointCollection breakpoints;
      if(this.fileBreakPointMap.TryGetValue(oldName, out breakpoints)) {
        DebuggerBreakpointCollection breakpointsAux;
        // A different collection already under newName is emptied first, so anyone still holding
        // it sees no stale breakpoints. When both names share one instance, clearing is skipped
        // because it would wipe the breakpoints being moved. For example, renaming a.nc to b.nc
        // empties b's old collection, then b.nc maps to a's collection. If oldName is not present,
        // nothing changes.
        if(this.fileBreakPointMap.TryGetValue(newName, out breakpointsAux) && !ReferenceEquals(breakpointsAux, breakpoints)) {
          breakpointsAux.Clear();
        }
        this.fileBreakPointMap.Remove(oldName); //We remove the breakpoints entry of the original file
        this.fileBreakPointMap[newName] = breakpoints; //We overwrite or add the breakpoints in the new source file
      }
    }

    public void SetBreakPointList(string filepath, DebuggerBreakpointCollection breakpoints) {
      // LoadState calls this only after the map has been cleared, so each imported key goes into
      // an empty map.
      this.fileBreakPointMap.Add(filepath, breakpoints);
    }


    public DebuggerBreakpointCollection GetBreakPoints(string filePath) {

      DebuggerBreakpointCollection breakpoints;
      // A missing path gets a new empty collection that is registered before it is returned, so
      // later edits by the caller land in the map, and repeated calls return the same instance.
      if(!this.fileBreakPointMap.TryGetValue(filePath, out breakpoints)) {
        breakpoints = new DebuggerBreakpointCollection();
        this.fileBreakPointMap.Add(filePath, breakpoints);
      }

      return breakpoints;
    }

    public bool ProcessTemporaryBreakPoint(string layerName, int lineNumber) {

      bool shouldBreak = false;

      if(this.temporaryBreakPoint != null) {
        // Fires only on an exact layer and line match. For example, after
        // SetTemporaryBreakPoint("Main", 10), a call with ("Main", 12) returns false and keeps it
        // pending, ("Main", 10) returns true and clears it, and any later call returns false.
        shouldBreak = this.temporaryBreakPoint.LayerName == layerName && this.temporaryBreakPoint.LineNumber == lineNumber;
        if(shouldBreak) {
          this.temporaryBreakPoint = null;
        }
      }

      return shouldBreak;
    }


    public void SetTemporaryBreakPoint(string layerName, int lineNumber) {
      this.temporaryBreakPoint = new TemporaryBreakPoint(layerName, lineNumber);
    }

    public void ShowDebugOutputOptions() {

      DebuggerOutputOptionsViewModel viewModel = new DebuggerOutputOptionsViewModel() { ModelObject = this.debuggerOutputOptions };

      DebuggerOutputOptionsView view = new DebuggerOutputOptionsView() { DataContext = viewModel };

      view.ShowDialog();
    }


    public void LoadState(string baseFilePath) {

      // An empty string is rejected with ArgumentNullException, the same as null.
      if(string.IsNullOrEmpty(baseFilePath)) throw new ArgumentNullException("baseFilePath");

      IFileImporter debuggerImporter = this.importExportService.FindDefaultImporter(typeof(DebuggerState), null);

      if(debuggerImporter == null) {
        throw new InvalidOperationException("ERROR: No IFileImporter for DebuggerState has been registered.");
      }

      DebuggerState debuggerState = null;

      // Try to load the state file.
      string stateFilePath = BuildStateFilePath(baseFilePath, debuggerImporter.FileFormat);
      // If the file is missing, or the import throws (logged below) and leaves debuggerState null,
      // the current breakpoints and watches stay untouched.
      if(File.Exists(stateFilePath)) {
        try {
          debuggerState = this.importExportService.Import<DebuggerState>(stateFilePath, debuggerImporter, null);
        } catch(Exception ioe) {
          this.logger.Log(ioe.ToString(), Category.Exception, Priority.Medium);
        }

        if(debuggerState != null) {
          // Clear the old state.
          foreach(KeyValuePair<string, DebuggerBreakpointCollection> kvp in this.fileBreakPointMap) {
            // Existing collections are emptied before the map is dropped, so views still bound to
            // them show no breakpoints. Only collection contents change here, not the map, so the
            // enumeration stays valid.
            this.GetBreakPoints(kvp.Key).Clear();
          }
          this.fileBreakPointMap.Clear();

          // Load the new state.
          foreach(KeyValuePair<string, DebuggerBreakpointCollection> kvp in debuggerState.Breakpoints) {
            this.SetBreakPointList(kvp.Key, kvp.Value);
          }
          // Watches is get-only, so it is cleared and refilled in place, and observers of the
          // collection keep working.
          this.Watches.Clear();
          foreach(DebuggerWatch watch in debuggerState.Watches) {
            this.Watches.Add(watch);
          }
        }
      }
    }



    public void SaveState(string baseFilePath) {

      if(string.IsNullOrEmpty(baseFilePath)) throw new ArgumentNullException("baseFilePath");

      // Remove any breakpoint collections that have no breakpoints.
      // We clone the key collection so that the Remove()'s don't change the enumeration.
      string[] emptyDictionaryKeys = this.fileBreakPointMap
        .Where(kvp => !kvp.Value.Any())
        .Select(kvp => kvp.Key)
        .ToArray();

      // Pruning changes the live map, so empty entries stay gone after saving until GetBreakPoints
      // recreates them.
      foreach(string key in emptyDictionaryKeys) {
        this.fileBreakPointMap.Remove(key);
      }

      // Build the state information
      DebuggerState debuggerState = new DebuggerState {
        Breakpoints = this.fileBreakPointMap,
        Watches = this.Watches
      };

      // Determine which exporter is the default one that's been registered.
      IFileExporter debuggerExporter = this.importExportService.FindDefaultExporter(typeof(DebuggerState));

      if(debuggerExporter == null) {
        throw new InvalidOperationException("ERROR: No IFileExporter for DebuggerState has been registered.");
      }

      // Export the state to the running extensions config folder
      string stateFilePath = BuildStateFilePath(baseFilePath, debuggerExporter.FileFormat);
      // The exporter receives the live map and watch list, not copies.
      debuggerExporter.Export(debuggerState, stateFilePath);
    }

    #endregion METHODS

    #region HELPERS

    private static string BuildStateFilePath(string baseFilePath, IFileFormat format) {

      if(string.IsNullOrWhiteSpace(baseFilePath)) throw new ArgumentNullException("baseFilePath");           
      if(format == null) throw new ArgumentNullException("format");

      // Only the file name of baseFilePath is kept. For example, jobs\part.nc with a first
      // extension of xml becomes part.xml in the config folder. If the format lists no extensions,
      // FirstOrDefault gives null and Path.ChangeExtension strips the extension.
      string stateFilePath = Path.ChangeExtension(
          Path.Combine(MastercamSettings.RunningExtensionsConfigFolder, Path.GetFileNameWithoutExtension(baseFilePath)),
          format.Extensions.FirstOrDefault()
      );
      return stateFilePath;
    }

    private void OnApplicationOptionsUpdatedEvent(object value) {

      if(value == null) throw new ArgumentNullException("value");

      // An exact type check, so options of other types, including subclasses of
      // DebuggerOutputOptions, are ignored.
      if(value.GetType() == typeof(DebuggerOutputOptions)) {
        this.debuggerOutputOptions = value as DebuggerOutputOptions;
      }
    }

    #endregion HELPERS
  }
}
