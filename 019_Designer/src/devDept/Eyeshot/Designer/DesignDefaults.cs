/*
 * Supplies the design-time defaults for a newly created item: InitializeDefaults builds a tree of
 * ModelItems through ModelFactory and writes them into the new item's properties, looking up every
 * property name in StringTable by a numeric key. Two type checks on the incoming item choose the
 * variant. A match on KnownTypes.RenderSettingsType or KnownTypes.ShadedModeType changes camera
 * values, grid and label contents, and adds shading, a color map, a legend and an origin.
 * Collection edits run inside nested ModelEditingScopes, so each block is committed by its own
 * Complete call, and the preset manager may be opened afterwards. SelectStyleName maps the same
 * two flags to a style name.
 */
using System.Drawing;

using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace devDept.Eyeshot.Designer
{
	/// <summary>
	/// Derives from the designer's DefaultInitializer, whose InitializeDefaults override runs when
	/// the designer creates a new instance of the associated type.
	/// </summary>
	public class DesignDefaults : DefaultInitializer {
		public DesignDefaults() { }
		/// <summary>
		/// Runs the base initializer first, then overwrites the defaults. Both flags can be true at
		/// once: where the branches are if/else (camera), the RenderSettingsType check wins, while
		/// labels gain one extra label for each matching flag.
		/// </summary>
		public override void InitializeDefaults(ModelItem modelItem, EditingContext context) {
			base.InitializeDefaults(modelItem, context);
			// Both flags are computed once here and reused by every later branch, so the item's
			// type decides the whole layout below.
			bool isDrawingModel = modelItem.IsItemOfType(KnownTypes.RenderSettingsType);
			bool isDocumentModel = modelItem.IsItemOfType(KnownTypes.ShadedModeType);
			// An empty argument array creates the item with its type's default values. Only one
			// property is changed before it is assigned, and the assignment happens outside any
			// editing scope.
			ModelItem viewportSettings = ModelFactory.CreateItem(modelItem.Context, KnownTypes.ViewportSettingsType, new object[] { });
			viewportSettings.Properties[StringTable.GetString(-2113980297)].SetValue(false);
			modelItem.Properties[StringTable.GetString(-2113980316)].SetValue(viewportSettings);

			// This collection is cleared and rebuilt inside one editing scope. If an exception
			// leaves the block before editModel.Complete, disposing the scope reverts the clear
			// and the additions.
			ModelItemCollection models = modelItem.Properties[StringTable.GetString(-2113980010)].Collection;
			using (ModelEditingScope editModel = models.BeginEdit(StringTable.GetString(-2113980026)))
			{
				models.Clear();
				// viewSettings is filled completely and only then added to models at the end of
				// the scope, so every nested object below hangs off this one item.
				ModelItem viewSettings = ModelFactory.CreateItem(modelItem.Context, KnownTypes.ViewSettingsType, new object[] { });
				if (isDocumentModel)
				{
					viewSettings.Properties[StringTable.GetString(-2113979986)].SetValue(DesignerEnums.DisplayMode.Shaded.ToString());
					// In the ShadedModeType case the shading object is assigned to modelItem
					// itself, not to viewSettings like the other sub-objects.
					ModelItem shading = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.ShadingSettingsType, new object[] { });
					shading.Properties[StringTable.GetString(-2113979952)].SetValue(DesignerEnums.ShadowMode.None.ToString());
					modelItem.Properties[StringTable.GetString(-2113979965)].SetValue(shading);
				}
				else
				{
					viewSettings.Properties[StringTable.GetString(-2113979986)].SetValue(DesignerEnums.DisplayMode.Rendered.ToString());
				}

				// The material gets a solid fill style and two fixed string values, then is
				// attached to viewSettings.
				ModelItem defaultMaterial = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.MaterialSettingsType, new object[] { });
				defaultMaterial.Properties[StringTable.GetString(-2113979906)].SetValue(DesignerEnums.FillStyle.Solid.ToString());
				defaultMaterial.Properties[StringTable.GetString(-2113979922)].SetValue(StringTable.GetString(-2113980144));
				defaultMaterial.Properties[StringTable.GetString(-2113980160)].SetValue(StringTable.GetString(-2113980111));
				viewSettings.Properties[StringTable.GetString(-2113980127)].SetValue(defaultMaterial);

				ModelItem edges = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.EdgeSettingsType, new object[] { });
				edges.Properties[StringTable.GetString(-2113980297)].SetValue(false);
				viewSettings.Properties[StringTable.GetString(-2113980080)].SetValue(edges);

				// The first two camera properties are the same in every case. The
				// RenderSettingsType and ShadedModeType branches share three values and differ
				// only in the fourth, while the fallback uses four values of its own.
				ModelItem camera = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.CameraSettingsType, new object[] { });
				camera.Properties[StringTable.GetString(-2113980035)].SetValue(StringTable.GetString(-2113979749));
				camera.Properties[StringTable.GetString(-2113979753)].SetValue(DesignerEnums.ProjectionKind.Perspective.ToString());
				if (isDrawingModel)
				{
					camera.Properties[StringTable.GetString(-2113979718)].SetValue(StringTable.GetString(-2113979733));
					camera.Properties[StringTable.GetString(-2113979694)].SetValue(StringTable.GetString(-2113979708));
					camera.Properties[StringTable.GetString(-2113979649)].SetValue(StringTable.GetString(-2113979668));
					camera.Properties[StringTable.GetString(-2113979812)].SetValue(StringTable.GetString(-2113979829));
				}
				else if (isDocumentModel)
				{
					camera.Properties[StringTable.GetString(-2113979718)].SetValue(StringTable.GetString(-2113979733));
					camera.Properties[StringTable.GetString(-2113979694)].SetValue(StringTable.GetString(-2113979708));
					camera.Properties[StringTable.GetString(-2113979649)].SetValue(StringTable.GetString(-2113979668));
					camera.Properties[StringTable.GetString(-2113979812)].SetValue(StringTable.GetString(-2113979497));
				}
				else
				{
					camera.Properties[StringTable.GetString(-2113979718)].SetValue(StringTable.GetString(-2113979440));
					camera.Properties[StringTable.GetString(-2113979694)].SetValue(StringTable.GetString(-2113979446));
					camera.Properties[StringTable.GetString(-2113979649)].SetValue(StringTable.GetString(-2113979451));
					camera.Properties[StringTable.GetString(-2113979812)].SetValue(StringTable.GetString(-2113979594));
				}
				viewSettings.Properties[StringTable.GetString(-2113979609)].SetValue(camera);

				// Exactly one light replaces whatever the collection held. The nested scope
				// commits the light edit on its own, before the outer scope completes.
				ModelItemCollection lights = viewSettings.Properties[StringTable.GetString(-2113979566)].Collection;
				using (ModelEditingScope editLights = lights.BeginEdit(StringTable.GetString(-2113979570)))
				{
					lights.Clear();
					ModelItem light = ModelFactory.CreateItem(lights.Context, KnownTypes.LightItemType, new object[] { });
					light.Properties[StringTable.GetString(-2113979534)].SetValue(false);
					light.Properties[StringTable.GetString(-2113980297)].SetValue(false);
					light.Properties[StringTable.GetString(-2113979549)].SetValue(StringTable.GetString(-2113985379));
					light.Properties[StringTable.GetString(-2113985398)].SetValue(StringTable.GetString(-2113985404));
					light.Properties[StringTable.GetString(-2113985353)].SetValue(StringTable.GetString(-2113985376));
					lights.Add(light);
					editLights.Complete();
				}

				ModelItemCollection grids = viewSettings.Properties[StringTable.GetString(-2113985317)].Collection;
				using (ModelEditingScope editGrids = grids.BeginEdit(StringTable.GetString(-2113985329)))
				{
					grids.Clear();
					ModelItem gridLine = ModelFactory.CreateItem(grids.Context, KnownTypes.GridLineType, new object[] { });
					gridLine.Properties[StringTable.GetString(-2113980297)].SetValue(false);
					// Only the RenderSettingsType case clears this second flag on the grid line;
					// otherwise the type's default stays.
					if (isDrawingModel)
						gridLine.Properties[StringTable.GetString(-2113985301)].SetValue(false);
					grids.Add(gridLine);
					editGrids.Complete();
				}

				ModelItemCollection labels = viewSettings.Properties[StringTable.GetString(-2113985511)].Collection;
				using (ModelEditingScope editLabels = labels.BeginEdit(StringTable.GetString(-2113985514)))
				{
					labels.Clear();

					ModelItem label = ModelFactory.CreateItem(labels.Context, KnownTypes.LabelType, new object[] { });
					// Seven token items are appended in this fixed order, which is the order they
					// keep in the label's collection, and the token scope commits before the label
					// is added to labels.
					ModelItemCollection tokens = label.Properties[StringTable.GetString(-2113985473)].Collection;
					using (ModelEditingScope editTokens = tokens.BeginEdit(StringTable.GetString(-2113985491)))
					{
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.TextTokenType, new object[] { }));
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.NumberTokenType, new object[] { }));
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.UnitTokenType, new object[] { }));
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.ScaleTokenType, new object[] { }));
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.PrefixTokenType, new object[] { }));
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.SuffixTokenType, new object[] { }));
						tokens.Add(ModelFactory.CreateItem(tokens.Context, KnownTypes.SpacerTokenType, new object[] { }));
						editTokens.Complete();
					}
					labels.Add(label);

					// The extra label for RenderSettingsType is anchored bottom-centre and holds
					// six frame parts, each with the same key set to false. The corner also has a
					// second flag cleared, and the parts are added in row, cell, side, corner,
					// edge, fill order.
					if (isDrawingModel)
					{
						ModelItem frameLabel = ModelFactory.CreateItem(labels.Context, KnownTypes.LabelType, new object[] { });
						frameLabel.Properties[StringTable.GetString(-2113985461)].SetValue(DesignerEnums.TextAnchor.HorizontalBottomCenter.ToString());
						ModelItemCollection frameParts = frameLabel.Properties[StringTable.GetString(-2113985473)].Collection;
						using (ModelEditingScope editFrameParts = frameParts.BeginEdit(StringTable.GetString(-2113985491)))
						{
							ModelItem frameRow = ModelFactory.CreateItem(frameParts.Context, KnownTypes.FrameRowType, new object[] { });
							frameRow.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							ModelItem frameCell = ModelFactory.CreateItem(frameParts.Context, KnownTypes.FrameCellType, new object[] { });
							frameCell.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							ModelItem frameSide = ModelFactory.CreateItem(frameParts.Context, KnownTypes.FrameSideType, new object[] { });
							frameSide.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							ModelItem frameCorner = ModelFactory.CreateItem(frameParts.Context, KnownTypes.FrameCornerType, new object[] { });
							frameCorner.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							frameCorner.Properties[StringTable.GetString(-2113985301)].SetValue(false);
							ModelItem frameEdge = ModelFactory.CreateItem(frameParts.Context, KnownTypes.FrameEdgeType, new object[] { });
							frameEdge.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							ModelItem frameFill = ModelFactory.CreateItem(frameParts.Context, KnownTypes.FrameFillType, new object[] { });
							frameFill.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							frameParts.Add(frameRow);
							frameParts.Add(frameCell);
							frameParts.Add(frameSide);
							frameParts.Add(frameCorner);
							frameParts.Add(frameEdge);
							frameParts.Add(frameFill);
							editFrameParts.Complete();
						}
						labels.Add(frameLabel);
					}

					// The ShadedModeType label uses only the side and corner parts, with the same
					// settings. If both flags are true, labels ends with three entries: the token
					// label, the frame label, then this one.
					if (isDocumentModel)
					{
						ModelItem documentLabel = ModelFactory.CreateItem(labels.Context, KnownTypes.LabelType, new object[] { });
						documentLabel.Properties[StringTable.GetString(-2113985461)].SetValue(DesignerEnums.TextAnchor.HorizontalBottomCenter.ToString());
						ModelItemCollection documentParts = documentLabel.Properties[StringTable.GetString(-2113985473)].Collection;
						using (ModelEditingScope editDocumentParts = documentParts.BeginEdit(StringTable.GetString(-2113985491)))
						{
							ModelItem frameSide = ModelFactory.CreateItem(documentParts.Context, KnownTypes.FrameSideType, new object[] { });
							frameSide.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							ModelItem frameCorner = ModelFactory.CreateItem(documentParts.Context, KnownTypes.FrameCornerType, new object[] { });
							frameCorner.Properties[StringTable.GetString(-2113985416)].SetValue(false);
							frameCorner.Properties[StringTable.GetString(-2113985301)].SetValue(false);
							documentParts.Add(frameSide);
							documentParts.Add(frameCorner);
							editDocumentParts.Complete();
						}
						labels.Add(documentLabel);
					}

					editLabels.Complete();
				}

				// The axis is created for every variant, with the same shared key set to false.
				ModelItem axis = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.AxisType, new object[] { });
				axis.Properties[StringTable.GetString(-2113980297)].SetValue(false);
				viewSettings.Properties[StringTable.GetString(-2113985418)].SetValue(axis);

				// Color map, legend and origin exist only for ShadedModeType items; other variants
				// leave those properties at their defaults.
				if (isDocumentModel)
				{
					ModelItemCollection colorMaps = viewSettings.Properties[StringTable.GetString(-2113985125)].Collection;
					using (ModelEditingScope editColorMaps = colorMaps.BeginEdit(StringTable.GetString(-2113985143)))
					{
						colorMaps.Clear();
						ModelItem colorMap = ModelFactory.CreateItem(colorMaps.Context, KnownTypes.ColorMapType, new object[] { });
						colorMap.Properties[StringTable.GetString(-2113980297)].SetValue(false);
						ModelItemCollection entries = colorMap.Properties[StringTable.GetString(-2113985089)].Collection;
						using (ModelEditingScope editEntries = entries.BeginEdit(StringTable.GetString(-2113985109)))
						{
							// Nine stops run from blue through cyan, green and yellow to red,
							// changing one channel at a time by 127 or 128 (0 to 127 to 255).
							Color[] colors = new Color[]
							{
								Color.FromArgb(0, 0, 255),
								Color.FromArgb(0, 127, 255),
								Color.FromArgb(0, 255, 255),
								Color.FromArgb(0, 255, 127),
								Color.FromArgb(0, 255, 0),
								Color.FromArgb(127, 255, 0),
								Color.FromArgb(255, 255, 0),
								Color.FromArgb(255, 127, 0),
								Color.FromArgb(255, 0, 0)
							};
							// Each entry gets the same two fixed values plus a formatted color
							// string. Three-argument Color.FromArgb sets alpha to 255, so the
							// second stop passes A=255, R=0, G=127, B=255 to the format in that
							// order.
							foreach (Color color in colors)
							{
								ModelItem entry = ModelFactory.CreateItem(entries.Context, KnownTypes.ColorEntryType, new object[] { });
								entry.Properties[StringTable.GetString(-2113985068)].SetValue(StringTable.GetString(-2113985376));
								entry.Properties[StringTable.GetString(-2113985088)].SetValue(StringTable.GetString(-2113985025));
								entry.Properties[StringTable.GetString(-2113985034)].SetValue(string.Format(StringTable.GetString(-2113985054), color.A, color.R, color.G, color.B));
								entries.Add(entry);
							}
							editEntries.Complete();
						}
						// The map is added only after its entries scope has completed, and it is
						// the single entry of the cleared collection.
						colorMaps.Add(colorMap);
						editColorMaps.Complete();
					}

					// Legend and origin both set the shared key to false and the second key to
					// true, the opposite of the value the grid line and frame corners get for that
					// second key.
					ModelItem legend = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.LegendType, new object[] { });
					legend.Properties[StringTable.GetString(-2113980297)].SetValue(false);
					legend.Properties[StringTable.GetString(-2113985301)].SetValue(true);
					viewSettings.Properties[StringTable.GetString(-2113985278)].SetValue(legend);

					ModelItem origin = ModelFactory.CreateItem(viewSettings.Context, KnownTypes.OriginType, new object[] { });
					origin.Properties[StringTable.GetString(-2113980297)].SetValue(false);
					origin.Properties[StringTable.GetString(-2113985301)].SetValue(true);
					viewSettings.Properties[StringTable.GetString(-2113985230)].SetValue(origin);
				}

				// Added last, as the only entry of the collection cleared at the start of the
				// scope.
				models.Add(viewSettings);

				// Completing the outer scope after every nested scope has completed commits the
				// whole rebuild of the collection.
				editModel.Complete();
			}

			// The preset manager opens only when PresetManager.ShowWhenDropped is set. Any
			// exception from reading that flag or opening the window is caught and discarded, so
			// InitializeDefaults returns normally with the defaults above already committed.
			try
			{
				if (PresetManager.ShowWhenDropped)
					WorkspaceDesigner.OpenPresetManager(modelItem);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns one of three names from the same two flags used in InitializeDefaults. The
		/// checks are ordered, so isDrawing true wins even when isDocument is also true, and both
		/// false gives the third name.
		/// </summary>
		internal static string SelectStyleName(bool isDrawing, bool isDocument)
		{
			if (isDrawing)
				return StringTable.GetString(-2113985245);
			else if (isDocument)
				return StringTable.GetString(-2113985158);
			else
				return StringTable.GetString(-2113984876);
		}
	}
}
