/*
 * Blocks the Visual Studio UI while an external process runs, then copies viewport settings from
 * that process back into a designer model item. The process id comes from a property of the item.
 * AttachToProcess duplicates an auto-reset event into the process and registers a one-shot
 * thread-pool wait on it. It also hooks the process's Exited event to set the event, and disables
 * modeless UI plus the calling thread's visible, enabled windows. Once the event is signaled,
 * SynchronizeFromProcess switches to the dispatcher captured at construction, parses a JSON
 * property of the item and passes the result to ApplyViewportSettings. It then re-enables exactly
 * the windows it disabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Threading;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.Shell.Interop;

/// <summary>
/// Holds one attach cycle's state (process, event, disabled-window list) in instance fields, so a
/// second AttachToProcess on the same instance overwrites the first cycle's process and window
/// list.
/// </summary>
internal sealed class ViewportSynchronizer
{
    #region Methods

    /// <summary>
    /// Dispatcher.CurrentDispatcher binds to the calling thread, so the constructor must run on the
    /// thread that owns the windows later re-enabled; otherwise SynchronizeFromProcess would
    /// marshal to the wrong thread.
    /// </summary>
    internal ViewportSynchronizer()
    {
        // Starts unsignaled; either OnProcessExited or a holder of the duplicated handle sets it,
        // and the registered wait consumes that signal.
        _exitEvent = new AutoResetEvent(false);
        _dispatcher = Dispatcher.CurrentDispatcher;
        _enabledWindows = new List<IntPtr>();
        _uiShell = Microsoft.VisualStudio.Shell.ServiceProvider.GlobalProvider.GetService(typeof(SVsUIShell)) as IVsUIShell;
    }


    /// <summary>
    /// The returned value comes from DuplicateHandle with the external process as target, so it is
    /// a handle number only meaningful inside that process; it is zero until AttachToProcess
    /// succeeds.
    /// </summary>
    public IntPtr GetDuplicatedHandle()
    {
        return _duplicatedHandle;
    }


    private void SetDuplicatedHandle(IntPtr handle)
    {
        _duplicatedHandle = handle;
    }


    /// <summary>
    /// If the id property is missing, null or not an integer, the method returns before touching
    /// any state or disabling any window.
    /// </summary>
    public void AttachToProcess(ModelItem item)
    {
        if (!int.TryParse(item.Properties[ResourceLookup.GetString(-1955138143)]?.ComputedValue as string, out int processId))
            return;

        // Process.GetProcessById throws when no process with that id is running, and in that case
        // nothing has been registered or disabled yet.
        _process = Process.GetProcessById(processId);
        IntPtr targetProcess = _process.Handle;
        // Options value 2 is DUPLICATE_SAME_ACCESS, so the zero desired-access argument is ignored
        // and the copy gets the event's own rights; the true flag makes the copy inheritable in
        // the target process.
        DuplicateHandle(Process.GetCurrentProcess().Handle, _exitEvent.SafeWaitHandle.DangerousGetHandle(), targetProcess, out IntPtr duplicated, 0, true, 2);
        SetDuplicatedHandle(duplicated);
        // Timeout -1 waits without limit and the final true makes the callback run once, so a
        // second signal on the same event does not trigger another sync.
        ThreadPool.RegisterWaitForSingleObject(_exitEvent, delegate (object state, bool timedOut) { SynchronizeFromProcess(item); }, null, -1, true);

        // Exited is raised only after EnableRaisingEvents is set; the handler sets the event, so
        // the sync also runs when the process ends without signaling through its copy of the
        // handle.
        _process.EnableRaisingEvents = true;
        _process.Exited += OnProcessExited;

        // Runs on the calling thread, and GetCurrentThreadId inside SetWindowsEnabled picks up
        // that thread's windows, so AttachToProcess must be called on the UI thread.
        SetWindowsEnabled(false);
    }


    private void OnProcessExited(object sender, EventArgs e)
    {
        _exitEvent.Set();
    }


    /// <summary>
    /// Called on a thread-pool thread by the registered wait; Invoke blocks that thread until the
    /// UI-thread work finishes.
    /// </summary>
    private void SynchronizeFromProcess(ModelItem item)
    {
        _dispatcher.Invoke(delegate
        {
            try
            {
                if (item != null)
                {
                    // The property is written and Update is called before Revert, so the edit is
                    // pushed and then rolled back instead of being committed; the scope is
                    // disposed afterwards either way.
                    using (ModelEditingScope scope = item.BeginEdit())
                    {
                        item.Properties[ResourceLookup.GetString(-1955136130)]?.SetValue(ResourceLookup.GetString(-1955137929));
                        scope.Update();
                        scope.Revert();
                    }

                    // A missing property or a non-string value gives null here, which skips the
                    // settings update but still reaches the finally block.
                    var json = item.Properties[ResourceLookup.GetString(-1955137981)]?.ComputedValue as string;
                    if (json != null)
                    {
                        // If parsing or ApplyViewportSettings throws, the finally block still runs
                        // first, and the exception then leaves Invoke on the thread-pool thread.
                        var state = JsonExtensions.FromJson(json);
                        ApplyViewportSettings(item, state);
                    }
                }
            }
            finally
            {
                // The Exited handler is detached so a later exit notification cannot set the event
                // again; without it, the window list would still be re-enabled below in every
                // case.
                if (_process != null)
                    _process.Exited -= OnProcessExited;
                SetWindowsEnabled(true);
            }
        });
    }


    /// <summary>
    /// Disabling clears the list, collects the thread's currently visible and enabled windows, then
    /// disables them. Enabling reuses that list without enumerating again, so only windows this
    /// instance disabled are turned back on. A window that was already disabled stays disabled, and
    /// windows created in between are left alone.
    /// </summary>
    private void SetWindowsEnabled(bool enabled)
    {
        // IVsUIShell.EnableModeless takes an integer flag, so the bool is mapped to 1 or 0.
        _uiShell.EnableModeless(enabled ? 1 : 0);
        if (!enabled)
        {
            _enabledWindows.Clear();
            EnumThreadWindows(GetCurrentThreadId(), CollectWindow, IntPtr.Zero);
        }
        foreach (IntPtr window in _enabledWindows)
            EnableWindow(window, enabled);
    }


    /// <summary>
    /// Callback for EnumThreadWindows; returning true on every window keeps the enumeration going
    /// to the end.
    /// </summary>
    private bool CollectWindow(IntPtr window, IntPtr parameter)
    {
        // Windows that are hidden or already disabled are skipped, so re-enabling later cannot
        // enable something that was off before.
        if (IsWindowVisible(window) && IsWindowEnabled(window))
            _enabledWindows.Add(window);
        return true;
    }


    #endregion


    #region Methods

    /// <summary>
    /// Signature for EnumThreadWindows callbacks: window handle, then the caller's parameter; a
    /// false return stops enumeration.
    /// </summary>
    internal delegate bool EnumWindowsProc(IntPtr p0, IntPtr p1);


    /// <summary>
    /// Parameters: source process, handle to copy, target process, receives the copied handle,
    /// desired access, inheritable flag, option flags.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "DuplicateHandle", SetLastError = true)]
    private static extern bool DuplicateHandle(IntPtr p0, IntPtr p1, IntPtr p2, out IntPtr p3, uint p4, [MarshalAs(UnmanagedType.Bool)] bool p5, int p6);

    [DllImport("user32.dll", EntryPoint = "EnumThreadWindows")]
    internal static extern bool EnumThreadWindows(int p0, EnumWindowsProc p1, IntPtr p2);

    [DllImport("user32.dll", EntryPoint = "IsWindowVisible", CharSet = CharSet.Auto)]
    internal static extern bool IsWindowVisible(IntPtr p0);

    [DllImport("user32.dll", EntryPoint = "IsWindowEnabled", CharSet = CharSet.Auto)]
    internal static extern bool IsWindowEnabled(IntPtr p0);

    [DllImport("user32.dll", EntryPoint = "EnableWindow", CharSet = CharSet.Auto, ExactSpelling = true)]
    internal static extern bool EnableWindow(IntPtr p0, [MarshalAs(UnmanagedType.Bool)] bool p1);

    [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId", CharSet = CharSet.Auto)]
    internal static extern int GetCurrentThreadId();

    #endregion
    

    #region Fields

    private Dispatcher _dispatcher;

    private AutoResetEvent _exitEvent;

    private IVsUIShell _uiShell;

    /// <summary>
    /// Windows disabled by the last SetWindowsEnabled(false) call, kept so the matching enable call
    /// can restore just those.
    /// </summary>
    private List<IntPtr> _enabledWindows;

    /// <summary>
    /// Set by AttachToProcess; SynchronizeFromProcess reads it only to detach the Exited handler.
    /// </summary>
    private Process _process;

    private IntPtr _duplicatedHandle;

    #endregion

    #region Methods
    /// <summary>
    /// Rebuilds the designer representation of the rendering state on item. The optional
    /// progress-bar and shaded child items are replaced outright. The viewport collection is
    /// cleared and refilled inside one editing scope. State values are mostly strings, and
    /// SetIfNotEmpty leaves a property untouched when its value is null or empty.
    /// </summary>
    public static void ApplyViewportSettings(ModelItem item, RenderState state)
    {
        if (state.ProgressBar != null)
        {
            ModelItem progressBarItem = ModelFactory.CreateItem(item.Context, TypeIdentifiers.TypeId05);
            SetIfNotEmpty(progressBarItem.Properties[ResourceLookup.GetString(-1955137016)], state.ProgressBar.Lighting);
            item.Properties[ResourceLookup.GetString(-1955136999)].SetValue(progressBarItem);
        }
        // Compares against the enum member's name, so the check matches only the exact string
        // Shaded; state.Shaded is read only in this branch.
        if (state.ActiveViewport.DisplayMode == DisplayOptions.DisplayMode.Shaded.ToString())
        {
            ModelItem shadedItem = ModelFactory.CreateItem(item.Context, TypeIdentifiers.TypeId06);
            SetIfNotEmpty(shadedItem.Properties[ResourceLookup.GetString(-1955136939)], state.Shaded.ShadowMode);
            item.Properties[ResourceLookup.GetString(-1955137116)].SetValue(shadedItem);
        }
        var viewportItems = item.Properties[ResourceLookup.GetString(-1955136917)].Collection;
        // Clear and every Add are batched into this scope; if an exception leaves the using block
        // before Complete, disposing the scope reverts the batch and the old viewports remain.
        using (var scope = viewportItems.BeginEdit(ResourceLookup.GetString(-1955138122)))
        {
            viewportItems.Clear();
            for (int viewportIndex = 0; viewportIndex < state.Viewports.Count; viewportIndex++)
            {
                ViewerConfig viewport = state.Viewports[viewportIndex];
                ModelItem viewportItem = ModelFactory.CreateItem(item.Context, TypeIdentifiers.TypeId04);
                // Background and Camera are read below without a null check, so every viewport in
                // the state must carry both.
                SetIfNotEmpty(viewportItem.Properties[ResourceLookup.GetString(-1955136957)], viewport.DisplayMode);

                ModelItem backgroundItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId07);
                SetIfNotEmpty(backgroundItem.Properties[ResourceLookup.GetString(-1955137101)], viewport.Background.StyleMode);
                SetIfNotEmpty(backgroundItem.Properties[ResourceLookup.GetString(-1955137149)], viewport.Background.BottomColor);
                SetIfNotEmpty(backgroundItem.Properties[ResourceLookup.GetString(-1955137051)], viewport.Background.TopColor);
                viewportItem.Properties[ResourceLookup.GetString(-1955137086)].SetValue(backgroundItem);

                // The origin symbol item is created and added even when the state has no origin
                // symbol, so each viewport gets exactly one entry in that collection, possibly
                // empty.
                ModelItem originSymbolItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId16);
                LabelStyle originSymbol = viewport.GetPrimaryOriginSymbol();
                if (originSymbol != null)
                {
                    if (originSymbol.Visible != null)
                    {
                        // Visible is written only when it differs from the default. For example,
                        // Visible "False" against default "True" writes "False" and skips the
                        // label colours, while Visible "True" against default "True" writes
                        // nothing but still writes the colours below.
                        if (!originSymbol.Visible.Equals(originSymbol.DefaultVisible))
                            SetIfNotEmpty(originSymbolItem.Properties[ResourceLookup.GetString(-1955135860)], originSymbol.Visible);
                        // bool.TrueString is "True" and string.Equals is ordinal and
                        // case-sensitive, so a value like "true" does not count as visible here.
                        if (originSymbol.Visible.Equals(bool.TrueString))
                        {
                            SetIfNotEmpty(originSymbolItem.Properties[ResourceLookup.GetString(-1955138145)], originSymbol.LabelColorName);
                            SetIfNotEmpty(originSymbolItem.Properties[ResourceLookup.GetString(-1955138078)], originSymbol.LabelColorX);
                            SetIfNotEmpty(originSymbolItem.Properties[ResourceLookup.GetString(-1955138060)], originSymbol.LabelColorY);
                            SetIfNotEmpty(originSymbolItem.Properties[ResourceLookup.GetString(-1955138106)], originSymbol.LabelColorZ);
                        }
                    }
                    // Lighting is written whether or not the symbol is visible, unlike the colours
                    // above.
                    SetIfNotEmpty(originSymbolItem.Properties[ResourceLookup.GetString(-1955137016)], originSymbol.Lighting);
                }
                viewportItem.Properties[ResourceLookup.GetString(-1955135652)].Collection.Add(originSymbolItem);

                // As with the origin symbol, this child item is always created and assigned, empty
                // when the state has none.
                ModelItem coordinateSystemItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId09);
                ArrowStyle coordinateSystemIcon = viewport.CoordinateSystemIcon;
                if (coordinateSystemIcon != null)
                {
                    if (coordinateSystemIcon.Visible != null)
                    {
                        if (!coordinateSystemIcon.Visible.Equals(coordinateSystemIcon.DefaultVisible))
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955135860)], coordinateSystemIcon.Visible);
                        if (coordinateSystemIcon.Visible.Equals(bool.TrueString))
                        {
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955138145)], coordinateSystemIcon.LabelColorName);
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955138078)], coordinateSystemIcon.LabelColorX);
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955138060)], coordinateSystemIcon.LabelColorY);
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955138106)], coordinateSystemIcon.LabelColorZ);
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955138264)], coordinateSystemIcon.ArrowColorX);
                            SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955138246)], coordinateSystemIcon.ArrowColorY);
                        }
                    }
                    SetIfNotEmpty(coordinateSystemItem.Properties[ResourceLookup.GetString(-1955137016)], coordinateSystemIcon.Lighting);
                }
                viewportItem.Properties[ResourceLookup.GetString(-1955137067)].SetValue(coordinateSystemItem);

                // Unlike the two items above, the view cube item is created only when the state
                // has one, and its Lighting is written only inside the visible branch.
                ViewCubeColors viewCube = viewport.ViewCubeIcon;
                if (viewCube != null)
                {
                    ModelItem viewCubeItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId17);
                    if (viewCube.Visible != null)
                    {
                        if (!viewCube.Visible.Equals(viewCube.DefaultVisible))
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955135860)], viewCube.Visible);

                        if (viewCube.Visible.Equals(bool.TrueString))
                        {
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955138292)], viewCube.FrontColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955138273)], viewCube.RightColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955138194)], viewCube.BackColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955138178)], viewCube.LeftColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955137051)], viewCube.TopColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955138226)], viewCube.TextColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955138210)], viewCube.EdgeColor);
                            SetIfNotEmpty(viewCubeItem.Properties[ResourceLookup.GetString(-1955137016)], viewCube.Lighting);
                        }
                    }
                    viewportItem.Properties[ResourceLookup.GetString(-1955135939)].SetValue(viewCubeItem);
                }

                ModelItem cameraItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId10);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955137327)], viewport.Camera.Target);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955137153)], viewport.Camera.Distance);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955137360)], viewport.Camera.Rotation);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955137176)], viewport.Camera.ProjectionMode);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955137193)], viewport.Camera.FocalLength);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955138386)], viewport.Camera.ZoomFactor);
                SetIfNotEmpty(cameraItem.Properties[ResourceLookup.GetString(-1955137218)], viewport.Camera.NearPlaneDistanceFactor);
                viewportItem.Properties[ResourceLookup.GetString(-1955135528)].SetValue(cameraItem);

                // Rotate is optional; without it the viewport item keeps its default rotate
                // property.
                if (viewport.Rotate != null)
                {
                    ModelItem rotateItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId08);
                    SetIfNotEmpty(rotateItem.Properties[ResourceLookup.GetString(-1955144016)], viewport.Rotate.Enabled);
                    viewportItem.Properties[ResourceLookup.GetString(-1955138383)].SetValue(rotateItem);
                }

                // The null-conditional makes a null list compare as false, so null and empty grid
                // lists are both skipped.
                if (viewport.Grids?.Count > 0)
                {
                    var gridItems = viewportItem.Properties[ResourceLookup.GetString(-1955135529)].Collection;
                    for (int gridIndex = 0; gridIndex < viewport.Grids.Count; gridIndex++)
                    {
                        GridSettings grid = viewport.Grids[gridIndex];
                        ModelItem gridItem;
                        // Entries already present at this index are reused and only missing ones
                        // are created and appended, so the collection ends with at least as many
                        // entries as the state has grids.
                        if (gridItems.Count <= gridIndex)
                        {
                            gridItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId12);
                            gridItems.Add(gridItem);
                        }
                        else
                            gridItem = gridItems[gridIndex];

                        SetIfNotEmpty(gridItem.Properties[ResourceLookup.GetString(-1955137016)], grid.Lighting);
                        if (grid.Visible != null)
                        {
                            if (grid.Visible.Equals(bool.TrueString))
                            {
                                SetIfNotEmpty(gridItem.Properties[ResourceLookup.GetString(-1955135689)], grid.AutoSize);
                                SetIfNotEmpty(gridItem.Properties[ResourceLookup.GetString(-1955135633)], grid.Min);
                                SetIfNotEmpty(gridItem.Properties[ResourceLookup.GetString(-1955135740)], grid.Max);
                                SetIfNotEmpty(gridItem.Properties[ResourceLookup.GetString(-1955135672)], grid.Step);

                                // The plane is written only for grids of the second and later
                                // viewports, so grids of the first viewport keep whatever plane
                                // the model gives them.
                                if (viewportIndex > 0)
                                {
                                    ModelItem planeItem = ModelFactory.CreateItem(gridItem.Context, TypeIdentifiers.TypeId11);
                                    SetIfNotEmpty(planeItem.Properties[ResourceLookup.GetString(-1955138420)], grid.Plane.Origin);
                                    SetIfNotEmpty(planeItem.Properties[ResourceLookup.GetString(-1955138405)], grid.Plane.AxisX);
                                    SetIfNotEmpty(planeItem.Properties[ResourceLookup.GetString(-1955138409)], grid.Plane.AxisY);
                                    gridItem.Properties[ResourceLookup.GetString(-1955138333)].SetValue(planeItem);
                                }
                            }
                            else
                                SetIfNotEmpty(gridItem.Properties[ResourceLookup.GetString(-1955135860)], grid.Visible);
                        }
                    }
                }

                if (viewport.ToolBars?.Count > 0)
                {
                    var toolBarItems = viewportItem.Properties[ResourceLookup.GetString(-1955135846)].Collection;
                    for (int toolBarIndex = 0; toolBarIndex < viewport.ToolBars.Count; toolBarIndex++)
                    {
                        ButtonGroup toolBar = viewport.ToolBars[toolBarIndex];
                        ModelItem toolBarItem;
                        if (toolBarItems.Count <= toolBarIndex)
                        {
                            toolBarItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId19);
                            toolBarItems.Add(toolBarItem);
                        }
                        else
                            toolBarItem = toolBarItems[toolBarIndex];

                        if (toolBar.Visible != null)
                        {
                            if (toolBar.Visible.Equals(bool.TrueString))
                            {
                                // The position is written only when it differs from the name of
                                // HorizontalTopCenter, leaving that position to the model's
                                // default.
                                if (toolBar.Position != DisplayOptions.LabelAlignment.HorizontalTopCenter.ToString())
                                    SetIfNotEmpty(toolBarItem.Properties[ResourceLookup.GetString(-1955135956)], toolBar.Position);

                                foreach (ButtonItem button in toolBar.Buttons)
                                {
                                    // The button's model type is built from the type string
                                    // carried in the state, so that string must name a type the
                                    // designer can create.
                                    var buttonItem = ModelFactory.CreateItem(toolBarItem.Context, new TypeIdentifier(button.Type));
                                    // Button Visible and Enabled are written only when they equal
                                    // "False"; both are read without a null check.
                                    if (button.Visible.Equals(bool.FalseString))
                                        SetIfNotEmpty(buttonItem.Properties[ResourceLookup.GetString(-1955135860)], button.Visible);
                                    if (button.Enabled.Equals(bool.FalseString))
                                        SetIfNotEmpty(buttonItem.Properties[ResourceLookup.GetString(-1955144016)], button.Enabled);
                                    toolBarItem.Properties[ResourceLookup.GetString(-1955135760)].Collection.Add(buttonItem);
                                }
                            }
                            else
                                SetIfNotEmpty(toolBarItem.Properties[ResourceLookup.GetString(-1955135860)], toolBar.Visible);
                        }
                    }
                }

                if (viewport.Legends?.Count > 0)
                {
                    var legendItems = viewportItem.Properties[ResourceLookup.GetString(-1955135986)].Collection;
                    for (int legendIndex = 0; legendIndex < viewport.Legends.Count; legendIndex++)
                    {
                        LegendSettings legend = viewport.Legends[legendIndex];
                        ModelItem legendItem;
                        if (legendItems.Count <= legendIndex)
                        {
                            legendItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId13);
                            legendItems.Add(legendItem);
                        }
                        else
                            legendItem = legendItems[legendIndex];

                        // Legend colours are strings converted through BrushConverter, so each
                        // entry's Color must be in a form it parses, such as a named colour or
                        // #AARRGGBB.
                        var brushConverter = new System.Windows.Media.BrushConverter();
                        foreach (SizeStyle entry in legend.Items)
                        {
                            ModelItem entryItem = ModelFactory.CreateItem(legendItem.Context, TypeIdentifiers.TypeId14);
                            SetIfNotEmpty(entryItem.Properties[ResourceLookup.GetString(-1955135909)], entry.Width);
                            SetIfNotEmpty(entryItem.Properties[ResourceLookup.GetString(-1955135913)], entry.Height);
                            entryItem.Properties[ResourceLookup.GetString(-1955136067)].SetValue((System.Windows.Media.Brush)brushConverter.ConvertFromString(entry.Color));
                            legendItem.Properties[ResourceLookup.GetString(-1955135902)].Collection.Add(entryItem);
                        }

                        // Legend visibility is written only when it is exactly "False"; Lighting
                        // is written in every case.
                        if (legend.Visible != null && legend.Visible.Equals(bool.FalseString))
                            SetIfNotEmpty(legendItem.Properties[ResourceLookup.GetString(-1955135860)], legend.Visible);
                        SetIfNotEmpty(legendItem.Properties[ResourceLookup.GetString(-1955137016)], legend.Lighting);
                    }
                }

                HistogramSettings histogram = viewport.Histogram;
                if (histogram != null)
                {
                    ModelItem histogramItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId15);
                    // Visible is written only when present and different from the default;
                    // Lighting is written whether or not Visible was.
                    if (histogram.Visible != null && !histogram.Visible.Equals(histogram.DefaultVisible))
                        SetIfNotEmpty(histogramItem.Properties[ResourceLookup.GetString(-1955135860)], histogram.Visible);
                    SetIfNotEmpty(histogramItem.Properties[ResourceLookup.GetString(-1955137016)], histogram.Lighting);
                    viewportItem.Properties[ResourceLookup.GetString(-1955136023)].SetValue(histogramItem);
                }

                TextStyle scaleBar = viewport.ScaleBar;
                if (scaleBar != null)
                {
                    ModelItem scaleBarItem = ModelFactory.CreateItem(viewportItem.Context, TypeIdentifiers.TypeId18);
                    // Same rule as the other overlays: a non-default Visible is written, and the
                    // text and background settings only when Visible is "True".
                    if (scaleBar.Visible != null)
                    {
                        if (!scaleBar.Visible.Equals(scaleBar.DefaultVisible))
                            SetIfNotEmpty(scaleBarItem.Properties[ResourceLookup.GetString(-1955135860)], scaleBar.Visible);
                        if (scaleBar.Visible.Equals(bool.TrueString))
                        {
                            SetIfNotEmpty(scaleBarItem.Properties[ResourceLookup.GetString(-1955138305)], scaleBar.BackgroundColor1);
                            SetIfNotEmpty(scaleBarItem.Properties[ResourceLookup.GetString(-1955138364)], scaleBar.BackgroundColor2);
                            SetIfNotEmpty(scaleBarItem.Properties[ResourceLookup.GetString(-1955138226)], scaleBar.TextColor);
                            SetIfNotEmpty(scaleBarItem.Properties[ResourceLookup.GetString(-1955138515)], scaleBar.FormatString);
                        }
                    }
                    SetIfNotEmpty(scaleBarItem.Properties[ResourceLookup.GetString(-1955137016)], scaleBar.Lighting);
                    viewportItem.Properties[ResourceLookup.GetString(-1955136007)].SetValue(scaleBarItem);
                }

                // The viewport item is added only after all its children are set, so it enters the
                // collection fully populated.
                viewportItems.Add(viewportItem);
            }
            // Commits the cleared and rebuilt collection as one change.
            scope.Complete();
        }
    }


    /// <summary>
    /// A null or empty value is skipped rather than written, so the property keeps its current or
    /// default value; for example, an empty Distance leaves the camera's distance unset.
    /// </summary>
    private static void SetIfNotEmpty(ModelProperty property, string value)
    {
        if (!string.IsNullOrEmpty(value))
            property.SetValue(value);
    }
    #endregion
}
