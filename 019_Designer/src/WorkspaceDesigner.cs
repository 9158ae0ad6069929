/*
 * Copies the live state of a 3D design control into the designer's model tree, so that changes
 * made on the running control become stored property values. OpenPresetManager shows a preset
 * window over the control. When that window closes, it applies the window's theme and then calls
 * SaveViewportSettings. SaveViewportSettings rebuilds the model's viewport collection inside one
 * editing scope, with one model item per runtime viewport holding its background, overlays,
 * camera, rotation, grids, toolbars, legends and scale bar. For most overlays a value is written
 * only when it differs from a fresh default instance. Two extension methods round-trip
 * ControlSettings through JSON using System.Text.Json's default options.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Media;
using devDept.Eyeshot.Control;

using devDept.Eyeshot.Designer;
using devDept.Geometry;
using devDept.Graphics;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System.Text.Json;

/// <summary>
/// All members are static and no fields exist, so callers share no state through this class.
/// </summary>
internal static class WorkspaceDesigner
{
    /// <summary>
    /// Passing null options means System.Text.Json's defaults. Malformed text throws JsonException
    /// and a null string throws ArgumentNullException, while the JSON text null yields a null
    /// ControlSettings.
    /// </summary>
    internal static ControlSettings ParseWorkspaceState(this string json)
    {
        return JsonSerializer.Deserialize<ControlSettings>(json, (JsonSerializerOptions)null);
    }

    /// <summary>
    /// Also uses default options, so text written here is in the form ParseWorkspaceState reads
    /// back.
    /// </summary>
    internal static string SerializeWorkspaceState(this ControlSettings settings)
    {
        return JsonSerializer.Serialize(settings, (JsonSerializerOptions)null);
    }

    /// <summary>
    /// Opens a non-modal preset window for the design control held by item and returns it at once;
    /// the model is changed only later, when the window closes.
    /// </summary>
    internal static PresetManager OpenPresetManager(ModelItem item)
    {
        PresetManager presets;

        devDept.Eyeshot.Control.Design designControl;

        // The cast throws InvalidCastException if the item's current value is not a Design
        // control. The closing handler below captures this same instance and reads its state at
        // close time.
        designControl = (devDept.Eyeshot.Control.Design)item.GetCurrentValue();
        // The window receives the control's full type name, then its current height, then its
        // width.
        presets = new PresetManager(designControl.GetType().FullName,designControl.Size.Height,designControl.Size.Width);
        // The theme is applied to the control before its state is saved, so the model receives the
        // themed values; swapping the two calls would store the state from before the theme.
        presets.Closing += (object sender, System.ComponentModel.CancelEventArgs e) =>
        {
            presets.SetTheme(designControl);
            SaveViewportSettings(item, designControl);
        };
        // Show returns immediately; nothing is written to the model until Closing fires.
        presets.Show();
        return presets;
    }

    /// <summary>
    /// Writes design's current state into item's properties. With a null item it only calls
    /// ControlSettings.FromControl and returns, changing no model. Otherwise the viewport
    /// collection is cleared and rebuilt in one editing scope, so the model ends with one viewport
    /// item per runtime viewport, in runtime order.
    /// </summary>
    public static void SaveViewportSettings(ModelItem item, devDept.Eyeshot.Control.Design design)
    {
        if (item == null)
        {
            ControlSettings.FromControl(design);
            return;
        }

        // On every save a fresh progress bar item gets one property set to false and is assigned
        // to a property of item, before any viewport work.
        var progressBarItem = ModelFactory.CreateItem(item.Context, typeof(ProgressBar));
        progressBarItem.Properties[StringTable.GetString(-2113980297)].SetValue(false);
        item.Properties[StringTable.GetString(-2113980316)].SetValue(progressBarItem);

        // Shaded settings are written only when the active viewport is in shaded mode; in any
        // other mode the model's existing shaded settings are left as they are.
        if (design.ActiveViewport.DisplayMode == devDept.Eyeshot.displayType.Shaded)
        {
            var shadedItem = ModelFactory.CreateItem(item.Context, typeof(DisplayModeSettingsShaded));
            shadedItem.Properties[StringTable.GetString(-2113979952)].SetValue(design.Shaded.ShadowMode);
            item.Properties[StringTable.GetString(-2113979965)].SetValue(shadedItem);
        }


        // The parameter and lambda below form an expression for the Viewports getter, found by
        // reflection among public and non-public instance getters. The value returned for it is
        // then used as the property name under which item's viewport collection is looked up.
        var designParameter=System.Linq.Expressions.Expression.Parameter(typeof(devDept.Eyeshot.Control.Design), StringTable.GetString(-2113983231));

        var viewportsName= WorkspaceControlDesignerUtility.ia.bwl(System.Linq.Expressions.Expression.Lambda<Func<devDept.Eyeshot.Control.Design, object>>(System.Linq.Expressions.Expression.Property(designParameter, typeof(devDept.Eyeshot.Control.Design).GetMethod("get_Viewports",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance,null, new Type[0], null)), new System.Linq.Expressions.ParameterExpression[]{ designParameter }));


        // The property found by that name must be collection-valued, since its Collection is
        // edited below.
        var viewportItems = item.Properties[viewportsName].Collection;
        // Every change to the viewport collection happens inside this scope, and scope.Complete at
        // the end is reached only if the whole rebuild ran without throwing.
        using (var scope = viewportItems.BeginEdit(StringTable.GetString(-2113983175)))
        {
            // Clearing first means no old viewport item survives a save: two runtime viewports
            // leave exactly two model items, even if the model held four before.
            viewportItems.Clear();

            for (int viewportIndex = 0; viewportIndex < design.Viewports.Count; ++viewportIndex)
            {
                var viewport = design.Viewports[viewportIndex];

                // Each viewport item is new, so any property not written below keeps the
                // designer's default for that type.
                var viewportItem = ModelFactory.CreateItem(item.Context, typeof(Viewport));
                viewportItem.Properties[StringTable.GetString(-2113979986)].SetValue(viewport.DisplayMode);

                var backgroundItem = ModelFactory.CreateItem(viewportItem.Context, typeof(BackgroundSettings));
                backgroundItem.Properties[StringTable.GetString(-2113979906)].SetValue(viewport.Background.StyleMode);
                // Both background colors are stored as their ToString text, not as color objects.
                backgroundItem.Properties[StringTable.GetString(-2113979922)].SetValue(viewport.Background.BottomColor.ToString());
                backgroundItem.Properties[StringTable.GetString(-2113980160)].SetValue(viewport.Background.TopColor.ToString());


                // The background item is attached only after its three properties are set.
                viewportItem.Properties[StringTable.GetString(-2113980127)].SetValue(backgroundItem);


                // This item is created and added to the viewport even when the viewport has no
                // origin symbol; in that case it is added with no properties set.
                var originSymbolItem = ModelFactory.CreateItem(viewportItem.Context, typeof(OriginSymbol));

                var originSymbol = viewport.OriginSymbol;
                // A fresh default instance is the baseline: values equal to it are not written, so
                // an unchanged symbol adds few entries to the model.
                OriginSymbol defaultOriginSymbol = OriginSymbol.GetDefaultOriginSymbol();

                if (originSymbol != null)
                {
                    bool state;

                    // Visibility is written only when it differs from the default; if both the
                    // default and the symbol are visible, nothing is written.
                    if (!(state=originSymbol.Visible).Equals(defaultOriginSymbol.Visible))
                    {
                        originSymbolItem.Properties[StringTable.GetString(-2113985301)].SetValue(originSymbol.Visible);
                    }

                    // Label colors are compared only for a visible symbol; a hidden symbol leaves
                    // them at the model's defaults whatever its runtime colors are.
                    if (originSymbol.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(originSymbol.LabelColorName, defaultOriginSymbol.LabelColorName))
                        {
                            originSymbolItem.Properties[StringTable.GetString(-2113983186)].SetValue(originSymbol.LabelColorName);
                        }

                        if (!RenderContextUtility.AreEqual(originSymbol.LabelColorX, defaultOriginSymbol.LabelColorX))
                        {
                            originSymbolItem.Properties[StringTable.GetString(-2113983147)].SetValue(originSymbol.LabelColorX);
                        }

                        if (!RenderContextUtility.AreEqual(originSymbol.LabelColorY, defaultOriginSymbol.LabelColorY))
                        {
                            originSymbolItem.Properties[StringTable.GetString(-2113983161)].SetValue(originSymbol.LabelColorY);
                        }

                        if (!RenderContextUtility.AreEqual(originSymbol.LabelColorZ, defaultOriginSymbol.LabelColorZ))
                        {
                            originSymbolItem.Properties[StringTable.GetString(-2113983127)].SetValue(originSymbol.LabelColorZ);
                        }
                    }

                    // Lighting is written whenever the symbol exists, without comparing it to the
                    // default.
                    originSymbolItem.Properties[StringTable.GetString(-2113980297)].SetValue(originSymbol.Lighting);
                }


                // This parameter is reused later for the scale bar lookup, so it serves the whole
                // body of this viewport iteration.
                var viewportParameter = System.Linq.Expressions.Expression.Parameter(typeof(devDept.Eyeshot.Control.Viewport), StringTable.GetString(-2113983231));

                // Same expression pattern as the viewport lookup, here for the Viewport's
                // OriginSymbols getter; the result names the collection that receives the origin
                // symbol item.
                var originSymbolsName = WorkspaceControlDesignerUtility.ia.bwl(System.Linq.Expressions.Expression.Lambda<Func<devDept.Eyeshot.Control.Viewport, object>>(System.Linq.Expressions.Expression.Property(viewportParameter, typeof(devDept.Eyeshot.Control.Viewport).GetMethod("get_OriginSymbols",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance,null, new Type[0], null)), new System.Linq.Expressions.ParameterExpression[]{ viewportParameter }));


                viewportItem.Properties[originSymbolsName].Collection.Add(originSymbolItem);

                // Follows the origin symbol pattern with two extra arrow colors, and the item is
                // attached even when the viewport has no icon.
                var coordinateSystemItem = ModelFactory.CreateItem(viewportItem.Context, typeof(CoordinateSystemIcon));

                var coordinateSystemIcon = viewport.CoordinateSystemIcon;
                var defaultCoordinateSystemIcon = CoordinateSystemIcon.GetDefaultCoordinateSystemIcon();

                if (coordinateSystemIcon != null)
                {
                    bool state;

                    if (!(state=coordinateSystemIcon.Visible).Equals(defaultCoordinateSystemIcon.Visible))
                    {
                        coordinateSystemItem.Properties[StringTable.GetString(-2113985301)].SetValue(coordinateSystemIcon.Visible);
                    }

                    if (coordinateSystemIcon.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorName, defaultCoordinateSystemIcon.LabelColorName))
                        {
                            coordinateSystemItem.Properties[StringTable.GetString(-2113983186)].SetValue(coordinateSystemIcon.LabelColorName);
                        }

                        if (!RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorX, defaultCoordinateSystemIcon.LabelColorX))
                        {
                            coordinateSystemItem.Properties[StringTable.GetString(-2113983147)].SetValue(coordinateSystemIcon.LabelColorX);
                        }

                        if (!RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorY, defaultCoordinateSystemIcon.LabelColorY))
                        {
                            coordinateSystemItem.Properties[StringTable.GetString(-2113983161)].SetValue(coordinateSystemIcon.LabelColorY);
                        }

                        if (!RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorZ, defaultCoordinateSystemIcon.LabelColorZ))
                        {
                            coordinateSystemItem.Properties[StringTable.GetString(-2113983127)].SetValue(coordinateSystemIcon.LabelColorZ);
                        }

                        if (!RenderContextUtility.AreEqual(coordinateSystemIcon.ArrowColorX, defaultCoordinateSystemIcon.ArrowColorX))
                        {
                            coordinateSystemItem.Properties[StringTable.GetString(-2113982821)].SetValue(coordinateSystemIcon.ArrowColorX);
                        }

                        if (!RenderContextUtility.AreEqual(coordinateSystemIcon.ArrowColorY, defaultCoordinateSystemIcon.ArrowColorY))
                        {
                            coordinateSystemItem.Properties[StringTable.GetString(-2113982835)].SetValue(coordinateSystemIcon.ArrowColorY);
                        }
                    }

                    coordinateSystemItem.Properties[StringTable.GetString(-2113980297)].SetValue(coordinateSystemIcon.Lighting);
                }


                viewportItem.Properties[StringTable.GetString(-2113980080)].SetValue(coordinateSystemItem);

                // Only visibility, written when it differs from the default, and lighting are
                // copied; the histogram item is attached even when the viewport has no histogram.
                var histogramItem= ModelFactory.CreateItem(viewportItem.Context, typeof(Histogram));

                var histogram = viewport.Histogram;
                Histogram defaultHistogram = Histogram.GetDefaultHistogram();

                if (histogram != null)
                {
                    bool state;

                    if (!(state=histogram.Visible).Equals(defaultHistogram.Visible))
                    {
                        histogramItem.Properties[StringTable.GetString(-2113985301)].SetValue(histogram.Visible);
                    }

                    histogramItem.Properties[StringTable.GetString(-2113980297)].SetValue(histogram.Lighting);
                }

                viewportItem.Properties[StringTable.GetString(-2113985278)].SetValue(histogramItem);

                // Unlike the earlier overlays, a view cube item is created and attached only when
                // the viewport has a view cube.
                var viewCubeIcon= viewport.ViewCubeIcon;

                if (viewCubeIcon != null)
                {
                    var viewCubeItem = ModelFactory.CreateItem(viewportItem.Context, typeof(ViewCubeIcon));
                    var defaultViewCubeIcon = ViewCubeIcon.GetDefaultViewCubeIcon();

                    if (!object.Equals(viewCubeIcon.Visible, defaultViewCubeIcon.Visible))
                    {
                        viewCubeItem.Properties[StringTable.GetString(-2113985301)].SetValue(viewCubeIcon.Visible);
                    }

                    // For a hidden cube neither the face colors nor lighting are written.
                    if (viewCubeIcon.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(viewCubeIcon.FrontColor, defaultViewCubeIcon.FrontColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113982785)].SetValue(viewCubeIcon.FrontColor);
                        }

                        if (!RenderContextUtility.AreEqual(viewCubeIcon.RightColor, defaultViewCubeIcon.RightColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113982802)].SetValue(viewCubeIcon.RightColor);
                        }

                        if (!RenderContextUtility.AreEqual(viewCubeIcon.BackColor, defaultViewCubeIcon.BackColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113982767)].SetValue(viewCubeIcon.BackColor);
                        }

                        if (!RenderContextUtility.AreEqual(viewCubeIcon.LeftColor, defaultViewCubeIcon.LeftColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113982783)].SetValue(viewCubeIcon.LeftColor);
                        }

                        if (!RenderContextUtility.AreEqual(viewCubeIcon.TopColor, defaultViewCubeIcon.TopColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113980160)].SetValue(viewCubeIcon.TopColor);
                        }

                        if (!RenderContextUtility.AreEqual(viewCubeIcon.TextColor, defaultViewCubeIcon.TextColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113982735)].SetValue(viewCubeIcon.TextColor);
                        }

                        if (!RenderContextUtility.AreEqual(viewCubeIcon.EdgeColor, defaultViewCubeIcon.EdgeColor))
                        {
                            viewCubeItem.Properties[StringTable.GetString(-2113982751)].SetValue(viewCubeIcon.EdgeColor);
                        }

                        viewCubeItem.Properties[StringTable.GetString(-2113980297)].SetValue(viewCubeIcon.Lighting);
                    }

                    viewportItem.Properties[StringTable.GetString(-2113985418)].SetValue(viewCubeItem);
                }


                // Camera values are always written in full, with no comparison against defaults.
                var cameraItem= ModelFactory.CreateItem(viewportItem.Context, typeof(devDept.Eyeshot.Camera));

                // The invariant culture keeps the decimal separator fixed, so the stored text does
                // not depend on regional settings; a target X of 1.5 is written as 1.5 even where
                // the current culture would print 1,5.
                var target = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982959), viewport.Camera.Target.X, viewport.Camera.Target.Y, viewport.Camera.Target.Z);
                cameraItem.Properties[StringTable.GetString(-2113979812)].SetValue(target);
                cameraItem.Properties[StringTable.GetString(-2113979718)].SetValue(viewport.Camera.Distance);
                // Rotation is written as four components in the order X, Y, Z, W, with a different
                // format string from the three-component target.
                var rotation = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982971), viewport.Camera.Rotation.X, viewport.Camera.Rotation.Y, viewport.Camera.Rotation.Z, viewport.Camera.Rotation.W);
                cameraItem.Properties[StringTable.GetString(-2113979649)].SetValue(rotation);
                cameraItem.Properties[StringTable.GetString(-2113979753)].SetValue(viewport.Camera.ProjectionMode);
                cameraItem.Properties[StringTable.GetString(-2113979694)].SetValue(viewport.Camera.FocalLength);
                cameraItem.Properties[StringTable.GetString(-2113982932)].SetValue(viewport.Camera.ZoomFactor);
                cameraItem.Properties[StringTable.GetString(-2113980035)].SetValue(viewport.Camera.NearPlaneDistanceFactor);
                viewportItem.Properties[StringTable.GetString(-2113979609)].SetValue(cameraItem);

                // Rotation settings are written only when rotation is disabled, so the stored
                // value is then always false and an enabled viewport keeps the model default.
                if (!viewport.Rotate.Enabled)
                {
                    var rotateItem = ModelFactory.CreateItem(viewportItem.Context, typeof(RotateSettings));
                    rotateItem.Properties[StringTable.GetString(-2113985416)].SetValue(viewport.Rotate.Enabled);
                    viewportItem.Properties[StringTable.GetString(-2113982881)].SetValue(rotateItem);
                }

                // The null-conditional gives null for a missing grid list, and null > 0 is false,
                // so a null list and an empty list are both skipped.
                if (viewport.Grids?.Count > 0)
                {
                    var gridItems = viewportItem.Properties[StringTable.GetString(-2113979566)].Collection;

                    for (int gridIndex = 0; gridIndex < viewport.Grids.Count; ++gridIndex)
                    {
                        var grid = viewport.Grids[gridIndex];

                        ModelItem gridItem;

                        // Grid items already in the collection are reused by position and only
                        // missing ones are appended; with one model item and three grids, index 0
                        // is reused and indexes 1 and 2 are created.
                        if (!(gridItems.Count > gridIndex))
                        {
                            gridItem = ModelFactory.CreateItem(viewportItem.Context, typeof(Grid));
                            gridItems.Add(gridItem);
                        }
                        else
                        {
                            gridItem = gridItems[gridIndex];
                        }

                        // Lighting is written for every grid, whether visible or not.
                        gridItem.Properties[StringTable.GetString(-2113980297)].SetValue(grid.Lighting);

                        if (grid.Visible)
                        {
                            gridItem.Properties[StringTable.GetString(-2113979534)].SetValue(grid.AutoSize);

                            // Min and max share one two-value format string and use the invariant
                            // culture, like the camera values.
                            var min = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982902), grid.Min.X, grid.Min.Y);
                            gridItem.Properties[StringTable.GetString(-2113985398)].SetValue(min);


                            var max = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982902), grid.Max.X, grid.Max.Y);
                            gridItem.Properties[StringTable.GetString(-2113979549)].SetValue(max);
                            gridItem.Properties[StringTable.GetString(-2113985353)].SetValue(grid.Step);

                            // Plane data is written only for viewports after the first; grids of
                            // viewport 0 keep whatever plane the model already holds.
                            if (viewportIndex > 0)
                            {
                                var planeItem = ModelFactory.CreateItem(gridItem.Context, typeof(Plane));

                                var origin = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982959), grid.Plane.Origin.X, grid.Plane.Origin.Y, grid.Plane.Origin.Z);
                                planeItem.Properties[StringTable.GetString(-2113982853)].SetValue(origin);
                                var axisX = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982959), grid.Plane.AxisX.X, grid.Plane.AxisX.Y, grid.Plane.AxisX.Z);
                                planeItem.Properties[StringTable.GetString(-2113982858)].SetValue(axisX);
                                var axisY = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(-2113982959), grid.Plane.AxisY.X, grid.Plane.AxisY.Y, grid.Plane.AxisY.Z);
                                planeItem.Properties[StringTable.GetString(-2113982878)].SetValue(axisY);
                                gridItem.Properties[StringTable.GetString(-2113982562)].SetValue(planeItem);
                            }
                        }
                        else
                        {
                            // A hidden grid gets only its visibility written; auto-size, extent,
                            // step and plane are not touched.
                            gridItem.Properties[StringTable.GetString(-2113985301)].SetValue(grid.Visible);
                        }
                    }
                }

                // Same null-or-empty rule and reuse-by-index pattern as for grids.
                if (viewport.ToolBars?.Count > 0)
                {
                    var toolBarItems = viewportItem.Properties[StringTable.GetString(-2113985511)].Collection;

                    for (int toolBarIndex = 0; toolBarIndex < viewport.ToolBars.Count; ++toolBarIndex)
                    {
                        var toolBar = viewport.ToolBars[toolBarIndex];
                        ModelItem toolBarItem;

                        if (!(toolBarItems.Count > toolBarIndex))
                        {
                            toolBarItem = ModelFactory.CreateItem(viewportItem.Context, typeof(ToolBar));
                            toolBarItems.Add(toolBarItem);
                        }
                        else
                        {
                            toolBarItem = toolBarItems[toolBarIndex];
                        }

                        if (toolBar.Visible)
                        {
                            // The position is written only when it is not the horizontal
                            // top-center placement; that placement gets no entry.
                            if (toolBar.Position != ToolBar.positionType.HorizontalTopCenter)
                            {
                                toolBarItem.Properties[StringTable.GetString(-2113985461)].SetValue(toolBar.Position);
                            }

                            var toolBarParameter = System.Linq.Expressions.Expression.Parameter(typeof(devDept.Eyeshot.Control.ToolBar), StringTable.GetString(-2113983231));

                            // The same lambda pattern, here for the ToolBar's Buttons getter,
                            // gives the name of the button collection property.
                            var buttonsName = WorkspaceControlDesignerUtility.ia.bwl(System.Linq.Expressions.Expression.Lambda<Func<devDept.Eyeshot.Control.ToolBar, object>>(System.Linq.Expressions.Expression.Property(toolBarParameter, typeof(devDept.Eyeshot.Control.ToolBar).GetMethod("get_Buttons",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance,null, new Type[0], null)), new System.Linq.Expressions.ParameterExpression[]{ toolBarParameter }));


                            var buttonItems = toolBarItem.Properties[buttonsName].Collection;

                            foreach (var button in toolBar.Buttons)
                            {
                                // Each button item is created with the button's runtime type, so
                                // each button subclass keeps its own type in the model.
                                var buttonItem = ModelFactory.CreateItem(toolBarItem.Context, button.GetType());

                                // Only false flags are written; a visible, enabled button gets an
                                // item with no properties set.
                                if (!button.Visible)
                                {
                                    buttonItem.Properties[StringTable.GetString(-2113985301)].SetValue(button.Visible);
                                }

                                if (!button.Enabled)
                                {
                                    buttonItem.Properties[StringTable.GetString(-2113985416)].SetValue(button.Enabled);
                                }

                                buttonItems.Add(buttonItem);
                            }
                        }
                        else
                        {
                            // A hidden toolbar gets only its visibility written; its position and
                            // buttons are not.
                            toolBarItem.Properties[StringTable.GetString(-2113985301)].SetValue(toolBar.Visible);
                        }
                    }
                }

                // Legends follow the same null-or-empty rule and reuse-by-index pattern as grids
                // and toolbars.
                if (viewport.Legends?.Count > 0)
                {
                    var legendItems = viewportItem.Properties[StringTable.GetString(-2113985125)].Collection;

                    for (int legendIndex = 0; legendIndex < viewport.Legends.Count; ++legendIndex)
                    {
                        var legend = viewport.Legends[legendIndex];

                        ModelItem legendItem;

                        if (!(legendItems.Count > legendIndex))
                        {
                            legendItem = ModelFactory.CreateItem(viewportItem.Context, typeof(Legend));
                            legendItems.Add(legendItem);
                        }
                        else
                        {
                            legendItem = legendItems[legendIndex];
                        }

                        // Unlike hidden grids and toolbars, a hidden legend still has its lighting
                        // and entries written below.
                        if (!legend.Visible)
                        {
                            legendItem.Properties[StringTable.GetString(-2113985301)].SetValue(legend.Visible);
                        }

                        legendItem.Properties[StringTable.GetString(-2113980297)].SetValue(legend.Lighting);

                        var legendParameter = System.Linq.Expressions.Expression.Parameter(typeof(devDept.Eyeshot.Control.Legend), StringTable.GetString(-2113983231));

                        var itemsName = WorkspaceControlDesignerUtility.ia.bwl(System.Linq.Expressions.Expression.Lambda<Func<devDept.Eyeshot.Control.Legend, object>>(System.Linq.Expressions.Expression.Property(legendParameter, typeof(devDept.Eyeshot.Control.Legend).GetMethod("get_Items",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance,null, new Type[0], null)), new System.Linq.Expressions.ParameterExpression[]{ legendParameter }));


                        // One converter serves every entry of this legend.
                        var brushConverter = new System.Windows.Media.BrushConverter();

                        // The foreach casts each element to LegendItem and throws
                        // InvalidCastException for any element that is not one.
                        foreach (LegendItem entry in legend.Items)
                        {
                            var entryItem = ModelFactory.CreateItem(legendItem.Context, entry.GetType());
                            // Width and height are read through a cast to FrameworkElement, so
                            // each entry must be one; they are stored as double.ToString text,
                            // which uses the current culture.
                            entryItem.Properties[StringTable.GetString(-2113985068)].SetValue(((System.Windows.FrameworkElement)entry).Width.ToString());
                            entryItem.Properties[StringTable.GetString(-2113985088)].SetValue(((System.Windows.FrameworkElement)entry).Height.ToString());

                            // The color is stored as the text BrushConverter produces for the
                            // entry's brush.
                            entryItem.Properties[StringTable.GetString(-2113985034)].SetValue(brushConverter.ConvertToString(entry.Color));

                            legendItem.Properties[itemsName].Collection.Add(entryItem);
                        }
                    }
                }

                // As with the view cube, a scale bar item is created and attached only when the
                // viewport has a scale bar.
                var scaleBar = viewport.ScaleBar;

                if (scaleBar != null)
                {
                    var scaleBarItem = ModelFactory.CreateItem(viewportItem.Context, typeof(ScaleBar));
                    var defaultScaleBar = ScaleBar.GetDefaultScaleBar();

                        bool state;

                    if (!(state=scaleBar.Visible).Equals(defaultScaleBar.Visible))
                    {
                        scaleBarItem.Properties[StringTable.GetString(-2113985301)].SetValue(scaleBar.Visible);
                    }

                    if (scaleBar.Visible)
                    {
                        if (!RenderContextUtility.AreEqual(scaleBar.BackgroundColor1, defaultScaleBar.BackgroundColor1))
                        {
                            scaleBarItem.Properties[StringTable.GetString(-2113982582)].SetValue(scaleBar.BackgroundColor1);
                        }

                        if (!RenderContextUtility.AreEqual(scaleBar.BackgroundColor2, defaultScaleBar.BackgroundColor2))
                        {
                            scaleBarItem.Properties[StringTable.GetString(-2113982541)].SetValue(scaleBar.BackgroundColor2);
                        }

                        if (!RenderContextUtility.AreEqual(scaleBar.TextColor, defaultScaleBar.TextColor))
                        {
                            scaleBarItem.Properties[StringTable.GetString(-2113982735)].SetValue(scaleBar.TextColor);
                        }

                        if (!string.Equals(scaleBar.FormatString, defaultScaleBar.FormatString))
                        {
                            scaleBarItem.Properties[StringTable.GetString(-2113982504)].SetValue(scaleBar.FormatString);
                        }

                        // Here lighting is compared with the default and written only for a
                        // visible bar, unlike the origin symbol, icon and histogram, which write
                        // it whenever they exist.
                        state= scaleBar.Lighting;
                        if (!state.Equals(defaultScaleBar.Lighting))
                        {
                            scaleBarItem.Properties[StringTable.GetString(-2113980297)].SetValue(scaleBar.Lighting);
                        }

                        if (!scaleBar.StyleMode.Equals(defaultScaleBar.StyleMode))
                        {
                            scaleBarItem.Properties[StringTable.GetString(-2113979906)].SetValue(scaleBar.StyleMode);
                        }
                    }

                    // Reuses viewportParameter from the origin symbol lookup to get the property
                    // name for the Viewport's ScaleBar getter.
                    var scaleBarName = WorkspaceControlDesignerUtility.ia.bwl(System.Linq.Expressions.Expression.Lambda<Func<devDept.Eyeshot.Control.Viewport, object>>(System.Linq.Expressions.Expression.Property(viewportParameter, typeof(devDept.Eyeshot.Control.Viewport).GetMethod("get_ScaleBar",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance,null, new Type[0], null)), new System.Linq.Expressions.ParameterExpression[]{ viewportParameter }));
                    viewportItem.Properties[scaleBarName].SetValue(scaleBarItem);
                }

                // The viewport item is added only after all its parts are attached, so items enter
                // the collection fully built and in runtime order.
                viewportItems.Add(viewportItem);
            }

            // Completing the scope commits the whole rebuild as one change.
            scope.Complete();
        }

        // Runs after the scope has closed and acts on the runtime control, not the model, so
        // viewport layout is recomputed once after all settings have been stored.
        design.UpdateViewportsSizeAndLocation();
    }
}
