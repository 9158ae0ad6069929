/*
 * Takes a snapshot of an Eyeshot Design control as a tree of string-valued settings objects. The
 * tree has one ControlSettings holding a progress bar entry, an optional shadow entry and one
 * SceneSettings per viewport. FromControl builds it in a single pass over the viewports, in order,
 * filling background, origin symbol, coordinate icon, view cube, camera, rotation, grids,
 * toolbars, legends, histogram and scale bar entries. Most colour and style values are written
 * only when they differ from the library's default object, so a null field there means the default
 * was in use. Optional parts that are missing or empty are left null rather than stored as empty
 * lists.
 */
using devDept.Eyeshot.Control;
using devDept.Graphics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

/// <summary>
/// Root of the snapshot; every field stays null until FromControl or a caller assigns it.
/// </summary>
internal sealed class ControlSettings
{
    private ProgressBarSettings progressBar;

    private ShadowSettings shaded;

    /// <summary>
    /// One entry per Design viewport in the control's order; left null, not empty, when the control
    /// has no viewports.
    /// </summary>
    private System.Collections.Generic.List<SceneSettings> viewports;

    public ControlSettings()
    {
    }

    public ProgressBarSettings ProgressBar
    {
        get
        {
            return this.progressBar;
        }
        set
        {
            this.progressBar = value;
        }
    }

    public ShadowSettings Shaded
    {
        get
        {
            return this.shaded;
        }
        set
        {
            this.shaded = value;
        }
    }

    public System.Collections.Generic.List<SceneSettings> Viewports
    {
        get
        {
            return this.viewports;
        }
        set
        {
            this.viewports = value;
        }
    }

    /// <summary>
    /// Returns the first viewport entry, which is not necessarily the control's active viewport. It
    /// is null when Viewports is null, and indexing an empty list throws
    /// ArgumentOutOfRangeException; FromControl never leaves an empty list.
    /// </summary>
    public SceneSettings ActiveViewport
    {
        get
        {
            return Viewports?[0];
        }
    }

    /// <summary>
    /// Reads design and returns a new ControlSettings; design and its ActiveViewport must be
    /// non-null, since both are dereferenced before any check.
    /// </summary>
    internal static ControlSettings FromControl(devDept.Eyeshot.Control.Design design)
    {
        ControlSettings settings = new ControlSettings();
        // The progress bar entry is always present and always stores Lighting as "False", the text
        // of false.ToString(), whatever the control's state.
        settings.ProgressBar = new ProgressBarSettings { Lighting = false.ToString() };

        // Shadow settings are taken only when the active viewport draws shaded; for any other
        // display mode Shaded stays null.
        if (design.ActiveViewport.DisplayMode == devDept.Eyeshot.displayType.Shaded)
        {
            settings.Shaded = new ShadowSettings { ShadowMode = design.Shaded.ShadowMode.ToString() };
        }

        // The cast requires Viewports to be a Collection<Viewport> at runtime; any other type
        // throws InvalidCastException here.
        Collection<Viewport> viewports = (Collection<Viewport>)design.Viewports;
        // With zero viewports the method skips the loop and returns with Viewports still null.
        if (viewports.Count > 0)
        {
            settings.Viewports = new List<SceneSettings>(viewports.Count);
            for (int index = 0; index < viewports.Count; index++)
            {
                Viewport viewport = design.Viewports[index];
                SceneSettings scene = new SceneSettings() { DisplayMode = viewport.DisplayMode.ToString() };

                // Background values are converted with plain ToString, so their text is whatever
                // the Eyeshot types produce.
                scene.Background = new BackgroundSettings
                {
                    StyleMode = viewport.Background.StyleMode.ToString(),
                    BottomColor = viewport.Background.BottomColor.ToString(),
                    TopColor = viewport.Background.TopColor.ToString()
                };

                // The origin entry is created and added even when the viewport has no origin
                // symbol; in that case every field stays null.
                LabelColors originSettings = new LabelColors();
                OriginSymbol origin = viewport.OriginSymbol;
                // The library default serves as the baseline: DefaultVisible is stored beside
                // Visible, and each label colour is written only when
                // RenderContextUtility.AreEqual reports it differs from the default's.
                OriginSymbol defaultOrigin = OriginSymbol.GetDefaultOriginSymbol();
                if (origin != null)
                {
                    originSettings.DefaultVisible = defaultOrigin.Visible.ToString();
                    originSettings.Visible = origin.Visible.ToString();
                    // A hidden symbol skips all colour checks, so it records only its visibility
                    // flags and Lighting.
                    if (origin.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(origin.LabelColorName, defaultOrigin.LabelColorName))
                        {
                            originSettings.LabelColorName = origin.LabelColorName.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(origin.LabelColorX, defaultOrigin.LabelColorX))
                        {
                            originSettings.LabelColorX = origin.LabelColorX.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(origin.LabelColorY, defaultOrigin.LabelColorY))
                        {
                            originSettings.LabelColorY = origin.LabelColorY.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(origin.LabelColorZ, defaultOrigin.LabelColorZ))
                        {
                            originSettings.LabelColorZ = origin.LabelColorZ.ToString();
                        }
                    }
                    // Lighting is recorded whenever the symbol exists, visible or not.
                    originSettings.Lighting = origin.Lighting.ToString();
                }

                // Wrapped in a one-element list, so each scene carries exactly one origin entry.
                scene.OriginSymbols = new List<LabelColors>() { originSettings };

                // Same pattern as the origin symbol, with the two arrow colours added; the entry
                // is assigned even when the viewport has no icon.
                CoordinateSystemIconSettings iconSettings = new CoordinateSystemIconSettings();
                CoordinateSystemIcon icon = viewport.CoordinateSystemIcon;
                CoordinateSystemIcon defaultIcon = CoordinateSystemIcon.GetDefaultCoordinateSystemIcon();
                if (icon != null)
                {
                    iconSettings.DefaultVisible = defaultIcon.Visible.ToString();
                    iconSettings.Visible = icon.Visible.ToString();
                    if (icon.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(icon.LabelColorName, defaultIcon.LabelColorName))
                        {
                            iconSettings.LabelColorName = icon.LabelColorName.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(icon.LabelColorX, defaultIcon.LabelColorX))
                        {
                            iconSettings.LabelColorX = icon.LabelColorX.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(icon.LabelColorY, defaultIcon.LabelColorY))
                        {
                            iconSettings.LabelColorY = icon.LabelColorY.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(icon.LabelColorZ, defaultIcon.LabelColorZ))
                        {
                            iconSettings.LabelColorZ = icon.LabelColorZ.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(icon.ArrowColorX, defaultIcon.ArrowColorX))
                        {
                            iconSettings.ArrowColorX = icon.ArrowColorX.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(icon.ArrowColorY, defaultIcon.ArrowColorY))
                        {
                            iconSettings.ArrowColorY = icon.ArrowColorY.ToString();
                        }
                    }
                    iconSettings.Lighting = icon.Lighting.ToString();
                }

                scene.CoordinateSystemIcon = iconSettings;

                // No entry at all is made when the viewport has no view cube, so
                // scene.ViewCubeIcon stays null in that case.
                ViewCubeIcon viewCube = viewport.ViewCubeIcon;
                if (viewCube != null)
                {
                    ViewCubeIconSettings cubeSettings = new ViewCubeIconSettings();
                    ViewCubeIcon defaultCube = ViewCubeIcon.GetDefaultViewCubeIcon();

                    cubeSettings.DefaultVisible = defaultCube.Visible.ToString();
                    cubeSettings.Visible = viewCube.Visible.ToString();
                    if (viewCube.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(viewCube.FrontColor, defaultCube.FrontColor))
                        {
                            cubeSettings.FrontColor = viewCube.FrontColor.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(viewCube.RightColor, defaultCube.RightColor))
                        {
                            cubeSettings.RightColor = viewCube.RightColor.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(viewCube.BackColor, defaultCube.BackColor))
                        {
                            cubeSettings.BackColor = viewCube.BackColor.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(viewCube.LeftColor, defaultCube.LeftColor))
                        {
                            cubeSettings.LeftColor = viewCube.LeftColor.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(viewCube.TopColor, defaultCube.TopColor))
                        {
                            cubeSettings.TopColor = viewCube.TopColor.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(viewCube.TextColor, defaultCube.TextColor))
                        {
                            cubeSettings.TextColor = viewCube.TextColor.ToString();
                        }
                        if (!RenderContextUtility.AreEqual(viewCube.EdgeColor, defaultCube.EdgeColor))
                        {
                            cubeSettings.EdgeColor = viewCube.EdgeColor.ToString();
                        }
                        // Unlike the origin symbol and the coordinate icon, the cube's Lighting is
                        // written only when the cube is visible.
                        cubeSettings.Lighting = viewCube.Lighting.ToString();
                    }

                    scene.ViewCubeIcon = cubeSettings;
                }

                var camera = viewport.Camera;
                CameraSettings cameraSettings = new CameraSettings();
                // Target is built from a format string taken from StringTable with the three
                // coordinates; no culture is passed, so the current culture applies.
                cameraSettings.Target = string.Format(StringTable.GetString(-2113982959), camera.Target.X, camera.Target.Y, camera.Target.Z);
                // Distance, focal length, zoom factor and near plane factor use the invariant
                // culture, so a distance of 1234.5 is always written as "1234.5", whatever the
                // machine's decimal separator.
                cameraSettings.Distance = camera.Distance.ToString(CultureInfo.InvariantCulture);
                // The rotation is written as four components in X, Y, Z, W order through a table
                // format string, with the invariant culture.
                cameraSettings.Rotation = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982971), new object[] { camera.Rotation.X, camera.Rotation.Y, camera.Rotation.Z, camera.Rotation.W });
                // ProjectionMode is stored as its ToString text.
                cameraSettings.ProjectionMode = camera.ProjectionMode.ToString();
                cameraSettings.FocalLength = camera.FocalLength.ToString(CultureInfo.InvariantCulture);
                cameraSettings.ZoomFactor = camera.ZoomFactor.ToString(CultureInfo.InvariantCulture);
                cameraSettings.NearPlaneDistanceFactor = camera.NearPlaneDistanceFactor.ToString(CultureInfo.InvariantCulture);
                scene.Camera = cameraSettings;

                // Rotation is stored only when it is disabled; an enabled rotate leaves
                // scene.Rotate null, so null here means enabled.
                if (!viewport.Rotate.Enabled)
                {
                    scene.Rotate = new RotateSettings { Enabled = viewport.Rotate.Enabled.ToString() };
                }

                // The null-conditional Count makes a null Grids collection compare as false, so
                // scene.Grids stays null both when the collection is missing and when it is empty.
                if (viewport.Grids?.Count > 0)
                {
                    scene.Grids = new List<AxisSettings>(viewport.Grids.Count);
                    foreach (devDept.Eyeshot.Control.Grid grid in viewport.Grids)
                    {
                        AxisSettings gridSettings = new AxisSettings();
                        // Lighting and Visible are kept for every grid; auto size, extents, step
                        // and plane are kept only for visible ones.
                        gridSettings.Lighting = grid.Lighting.ToString();
                        gridSettings.Visible = grid.Visible.ToString();
                        if (grid.Visible)
                        {
                            gridSettings.AutoSize = grid.AutoSize.ToString();
                            // Min and Max are two-component points (X, Y) formatted with the same
                            // table string and the invariant culture.
                            gridSettings.Min = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982902), grid.Min.X, grid.Min.Y);
                            gridSettings.Max = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982902), grid.Max.X, grid.Max.Y);
                            gridSettings.Step = grid.Step.ToString(CultureInfo.InvariantCulture);
                            // index is the viewport's position, not the grid's. The plane is
                            // therefore written for visible grids in every viewport except the
                            // first, and never for the first viewport's grids.
                            if (index > 0)
                            {
                                PlaneSettings planeSettings = new PlaneSettings();
                                // Origin and both axes reuse the three-component format of the
                                // camera target, again with no culture argument.
                                planeSettings.Origin = string.Format(StringTable.GetString(-2113982959), grid.Plane.Origin.X, grid.Plane.Origin.Y, grid.Plane.Origin.Z);
                                planeSettings.AxisX = string.Format(StringTable.GetString(-2113982959), grid.Plane.AxisX.X, grid.Plane.AxisX.Y, grid.Plane.AxisX.Z);
                                planeSettings.AxisY = string.Format(StringTable.GetString(-2113982959), grid.Plane.AxisY.X, grid.Plane.AxisY.Y, grid.Plane.AxisY.Z);
                                gridSettings.Plane = planeSettings;
                            }
                        }

                        scene.Grids.Add(gridSettings);
                    }
                }

                // Same null-or-empty test as for grids; scene.ToolBars stays null when there are
                // none.
                if (viewport.ToolBars?.Count > 0)
                {
                    scene.ToolBars = new List<ToolBarSettings>(viewport.ToolBars.Count);
                    foreach (devDept.Eyeshot.Control.ToolBar toolBar in viewport.ToolBars)
                    {
                        ToolBarSettings toolBarSettings = new ToolBarSettings();
                        toolBarSettings.Visible = toolBar.Visible.ToString();
                        // A hidden toolbar records only its visibility; Position and Buttons stay
                        // null.
                        if (toolBar.Visible)
                        {
                            // The Buttons cast has the same runtime-type requirement as the
                            // viewport cast above.
                            Collection<ToolBarButton> buttons = (Collection<ToolBarButton>)toolBar.Buttons;
                            toolBarSettings.Position = toolBar.Position.ToString();
                            toolBarSettings.Buttons = new List<ToolBarButtonSettings>(buttons.Count);
                            foreach (ToolBarButton button in buttons)
                            {
                                ToolBarButtonSettings buttonSettings = new ToolBarButtonSettings();
                                // The button's runtime type name with its namespace is stored, so
                                // a subclass is recorded as itself and not as ToolBarButton.
                                buttonSettings.Type = ((object)button).GetType().FullName;
                                buttonSettings.Visible = button.Visible.ToString();
                                buttonSettings.Enabled = button.Enabled.ToString();
                                toolBarSettings.Buttons.Add(buttonSettings);
                            }
                        }

                        scene.ToolBars.Add(toolBarSettings);
                    }
                }

                // Every legend, hidden or not, gets an Items list sized to its item count.
                if (viewport.Legends?.Count > 0)
                {
                    scene.Legends = new List<ItemContainer>(viewport.Legends.Count);
                    foreach (Legend legend in viewport.Legends)
                    {
                        ItemContainer legendSettings = new ItemContainer();
                        legendSettings.Visible = legend.Visible.ToString();
                        legendSettings.Lighting = legend.Lighting.ToString();
                        legendSettings.Items = new List<ColoredBox>(legend.Items.Count);
                        foreach (LegendItem item in legend.Items)
                        {
                            ColoredBox box = new ColoredBox();
                            // Width and Height are read through the WPF FrameworkElement base and
                            // formatted with the current culture; the cast throws if an item is
                            // not a FrameworkElement.
                            box.Width = ((System.Windows.FrameworkElement)item).Width.ToString();
                            box.Height = ((System.Windows.FrameworkElement)item).Height.ToString();
                            box.Color = item.Color.ToString();
                            legendSettings.Items.Add(box);
                        }

                        scene.Legends.Add(legendSettings);
                    }
                }

                Histogram histogram = viewport.Histogram;
                // A missing or hidden histogram produces no entry, so a stored histogram always
                // has Visible set to "True".
                if (histogram != null && histogram.Visible)
                {
                    HistogramSettings histogramSettings = new HistogramSettings();
                    Histogram defaultHistogram = Histogram.GetDefaultHistogram();
                    histogramSettings.DefaultVisible = defaultHistogram.Visible.ToString();
                    histogramSettings.Visible = histogram.Visible.ToString();
                    histogramSettings.Lighting = histogram.Lighting.ToString();
                    scene.Histogram = histogramSettings;
                }

                ScaleBar scaleBar = viewport.ScaleBar;
                // The scale bar follows the same rule: only a visible bar is stored, with
                // DefaultVisible kept for comparison.
                if (scaleBar != null && scaleBar.Visible)
                {
                    StyleSettings scaleBarSettings = new StyleSettings();
                    ScaleBar defaultScaleBar = ScaleBar.GetDefaultScaleBar();
                    scaleBarSettings.DefaultVisible = defaultScaleBar.Visible.ToString();
                    scaleBarSettings.Visible = scaleBar.Visible.ToString();
                    // Each background colour is written only when it differs from the default
                    // scale bar's colour.
                    if (!RenderContextUtility.AreEqual(scaleBar.BackgroundColor1, defaultScaleBar.BackgroundColor1))
                    {
                        scaleBarSettings.BackgroundColor1 = scaleBar.BackgroundColor1.ToString();
                    }

                    if (!RenderContextUtility.AreEqual(scaleBar.BackgroundColor2, defaultScaleBar.BackgroundColor2))
                    {
                        scaleBarSettings.BackgroundColor2 = scaleBar.BackgroundColor2.ToString();
                    }

                    // string.Equals treats two nulls as equal and compares ordinally; a differing
                    // format string is copied unchanged.
                    if (!string.Equals(scaleBar.FormatString, defaultScaleBar.FormatString))
                    {
                        scaleBarSettings.FormatString = scaleBar.FormatString;
                    }

                    scaleBarSettings.Lighting = scaleBar.Lighting.ToString();
                    // The style mode is compared with != against the default and written only when
                    // it differs.
                    if (scaleBar.StyleMode != defaultScaleBar.StyleMode)
                    {
                        scaleBarSettings.StyleMode = scaleBar.StyleMode.ToString();
                    }

                    scene.ScaleBar = scaleBarSettings;
                }

                // The scene is appended after all its parts are filled, so list order matches
                // viewport order.
                settings.Viewports.Add(scene);
            }
        }

        return settings;
    }
}
