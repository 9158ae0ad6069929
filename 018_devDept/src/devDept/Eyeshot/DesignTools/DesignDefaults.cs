/*
 * Supplies design-time defaults when the Visual Studio designer creates a control.
 * InitializeDefaults builds a nested tree of model items under several properties, choosing values
 * by two type checks on the item, and then passes a key and the item's rounded size to
 * StampIfEmpty. Each collection is cleared and refilled inside its own editing scope, and the
 * outer scope commits the whole tree as one edit. StampIfEmpty writes a formatted string into one
 * property, but only while that property is empty, and rolls the edit back after pushing it.
 * Property names and many values come from ResourceLookup.byr keys.
 */
namespace devDept.Eyeshot.DesignTools
{
    #region References

    using System;
    using System.Diagnostics;
    using System.Drawing;
    using Microsoft.VisualStudio.DesignTools.Extensibility;
    using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

    #endregion

    public class DesignDefaults : DefaultInitializer
    {
        /// <summary>
        /// Each instance owns one synchronizer, created in the constructor. StampIfEmpty uses it to
        /// attach to the model item and then reads its duplicated handle, in that order.
        /// </summary>
        private readonly ViewportSynchronizer _synchronizer;

        /// <summary>
        /// Being protected, this constructor can only run through a derived class, and it gives
        /// that instance its own synchronizer.
        /// </summary>
        protected DesignDefaults()
        {
            this._synchronizer = new ViewportSynchronizer();
        }

        /// <summary>
        /// Runs the base defaults first and then overwrites several properties. Every collection it
        /// touches is cleared before it is refilled, so running it again leaves the same contents
        /// instead of appending duplicates. The final stamping step is wrapped so that any failure
        /// there is swallowed.
        /// </summary>
        public override void InitializeDefaults(ModelItem modelItem, EditingContext context)
        {
            base.InitializeDefaults(modelItem, context);

            // The two checks are independent, so both can be true. Where the code branches, the
            // WPF check wins in GetDisplayMode, while the Eyeshot check wins for the four
            // directional values. In the shadows collection, both branches can add an item.
            bool isEyeshotControl = modelItem.IsItemOfType(TypeIdentifiers.TypeId02);
            bool isWpfControl = modelItem.IsItemOfType(TypeIdentifiers.TypeId03);

            // ResourceLookup.byr(-1955137016) is set to false on this item and on many items
            // created below.
            ModelItem cameraSetup = ModelFactory.CreateItem(modelItem.Context, TypeIdentifiers.TypeId05);
            cameraSetup.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);
            modelItem.Properties[ResourceLookup.byr(-1955136999)].SetValue(cameraSetup);

            ModelItemCollection lightingCollection = modelItem.Properties[ResourceLookup.byr(-1955136917)].Collection;
            // Disposing a ModelEditingScope without Complete abandons its changes. If anything
            // inside this block throws, none of the tree is kept, because Complete only runs at
            // the very end.
            using (ModelEditingScope scope = lightingCollection.BeginEdit(ResourceLookup.byr(-1955136901)))
            {
                lightingCollection.Clear();

                var light0 = ModelFactory.CreateItem(modelItem.Context, TypeIdentifiers.TypeId04);

                // The WPF branch also creates a second item, assigns it to the outer modelItem
                // rather than to light0, and stores the enum names as strings, such as "Shaded"
                // and "None".
                if (isWpfControl)
                {
                    light0.Properties[ResourceLookup.byr(-1955136957)].SetValue(DisplayOptions.DisplayMode.Shaded.ToString());
                    ModelItem shadowSetup = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId06);
                    shadowSetup.Properties[ResourceLookup.byr(-1955136939)].SetValue(DisplayOptions.EdgeMode.None.ToString());

                    modelItem.Properties[ResourceLookup.byr(-1955137116)].SetValue(shadowSetup);
                }
                else
                {
                    light0.Properties[ResourceLookup.byr(-1955136957)].SetValue(DisplayOptions.DisplayMode.Rendered.ToString());
                }

                // The two ResourceLookup values set here are plain strings passed through
                // unchanged. The fill mode is stored as its enum name.
                ModelItem lightMaterial0 = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId07);
                lightMaterial0.Properties[ResourceLookup.byr(-1955137101)].SetValue(DisplayOptions.FillMode.Solid.ToString());
                lightMaterial0.Properties[ResourceLookup.byr(-1955137149)].SetValue(ResourceLookup.byr(-1955137131));
                lightMaterial0.Properties[ResourceLookup.byr(-1955137051)].SetValue(ResourceLookup.byr(-1955137038));

                light0.Properties[ResourceLookup.byr(-1955137086)].SetValue(lightMaterial0);

                ModelItem directionLight0 = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId09);
                directionLight0.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);
                light0.Properties[ResourceLookup.byr(-1955137067)].SetValue(directionLight0);

                ModelItem directionalLight0 = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId10);
                directionalLight0.Properties[ResourceLookup.byr(-1955137218)].SetValue(ResourceLookup.byr(-1955137252));
                directionalLight0.Properties[ResourceLookup.byr(-1955137176)].SetValue(DisplayOptions.ProjectionMode.Perspective.ToString());

                // Only the fourth value differs between the Eyeshot and WPF branches. The fallback
                // branch uses four different values.
                if (isEyeshotControl)
                {
                    directionalLight0.Properties[ResourceLookup.byr(-1955137153)].SetValue(ResourceLookup.byr(-1955137204));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137193)].SetValue(ResourceLookup.byr(-1955137351));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137360)].SetValue(ResourceLookup.byr(-1955137407));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137327)].SetValue(ResourceLookup.byr(-1955137492));
                }
                else if (isWpfControl)
                {
                    directionalLight0.Properties[ResourceLookup.byr(-1955137153)].SetValue(ResourceLookup.byr(-1955137204));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137193)].SetValue(ResourceLookup.byr(-1955137351));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137360)].SetValue(ResourceLookup.byr(-1955137407));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137327)].SetValue(ResourceLookup.byr(-1955137432));
                }
                else
                {
                    directionalLight0.Properties[ResourceLookup.byr(-1955137153)].SetValue(ResourceLookup.byr(-1955137451));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137193)].SetValue(ResourceLookup.byr(-1955135569));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137360)].SetValue(ResourceLookup.byr(-1955135578));
                    directionalLight0.Properties[ResourceLookup.byr(-1955137327)].SetValue(ResourceLookup.byr(-1955135541));
                }

                light0.Properties[ResourceLookup.byr(-1955135528)].SetValue(directionalLight0);

                // Refills this collection with exactly one TypeId12 item, which carries two false
                // flags and three looked-up strings.
                ModelItemCollection light0Collection = light0.Properties[ResourceLookup.byr(-1955135529)].Collection;
                using (ModelEditingScope collectionScope = light0Collection.BeginEdit(ResourceLookup.byr(-1955135709)))
                {
                    light0Collection.Clear();

                    var rl1 = ModelFactory.CreateItem(light0Collection.Context, TypeIdentifiers.TypeId12);
                    rl1.Properties[ResourceLookup.byr(-1955135689)].SetValue(false);
                    rl1.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);
                    rl1.Properties[ResourceLookup.byr(-1955135740)].SetValue(ResourceLookup.byr(-1955135714));
                    rl1.Properties[ResourceLookup.byr(-1955135633)].SetValue(ResourceLookup.byr(-1955135623));
                    rl1.Properties[ResourceLookup.byr(-1955135672)].SetValue(ResourceLookup.byr(-1955135675));

                    light0Collection.Add(rl1);

                    collectionScope.Complete();
                }

                // Holds exactly one TypeId16 item. The Eyeshot case sets an extra flag on it to
                // false.
                ModelItemCollection coordSystems0Collection = light0.Properties[ResourceLookup.byr(-1955135652)].Collection;
                using (ModelEditingScope coordSystems0CollectionScope = coordSystems0Collection.BeginEdit(ResourceLookup.byr(-1955135840)))
                {
                    coordSystems0Collection.Clear();

                    var cs0 = ModelFactory.CreateItem(coordSystems0Collection.Context, TypeIdentifiers.TypeId16);
                    cs0.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);

                    if (isEyeshotControl)
                        cs0.Properties[ResourceLookup.byr(-1955135860)].SetValue(false);

                    coordSystems0Collection.Add(cs0);
                    coordSystems0CollectionScope.Complete();
                }

                // After rebuilding, this collection holds st1 first, then one extra item if
                // isEyeshotControl is true and another if isWpfControl is true. That makes one,
                // two or three items in total.
                ModelItemCollection shadowsCollection = light0.Properties[ResourceLookup.byr(-1955135846)].Collection;
                using (ModelEditingScope shadowsCollectionScope = shadowsCollection.BeginEdit(ResourceLookup.byr(-1955135765)))
                {
                    shadowsCollection.Clear();

                    ModelItem st1 = ModelFactory.CreateItem(shadowsCollection.Context, TypeIdentifiers.TypeId19);

                    // st1 is freshly created, so its inner collection is filled with seven items,
                    // TypeId20 through TypeId26, with no properties set on them.
                    ModelItemCollection st1_ShadowTypesCollection = st1.Properties[ResourceLookup.byr(-1955135760)].Collection;
                    using (ModelEditingScope st1_ShadowTypesCollectionScope = st1_ShadowTypesCollection.BeginEdit(ResourceLookup.byr(-1955135794)))
                    {
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId20));
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId21));
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId22));
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId23));
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId24));
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId25));
                        st1_ShadowTypesCollection.Add(ModelFactory.CreateItem(st1_ShadowTypesCollection.Context, TypeIdentifiers.TypeId26));

                        st1_ShadowTypesCollectionScope.Complete();
                    }

                    shadowsCollection.Add(st1);

                    if (isEyeshotControl)
                    {
                        // The Eyeshot variant receives six children, TypeId27 through TypeId32,
                        // added in the order they are created. Each child has
                        // ResourceLookup.byr(-1955144016) set to false, and the TypeId30 child
                        // also has -1955135860 set to false.
                        ModelItem rl2_ShadowCubeMap = ModelFactory.CreateItem(shadowsCollection.Context, TypeIdentifiers.TypeId19);
                        rl2_ShadowCubeMap.Properties[ResourceLookup.byr(-1955135956)].SetValue(DisplayOptions.LabelAlignment.HorizontalBottomCenter.ToString());

                        ModelItemCollection rl2_ShadowCubeMap_ShadowTypesCollection = rl2_ShadowCubeMap.Properties[ResourceLookup.byr(-1955135760)].Collection;
                        using (ModelEditingScope rl2_ShadowCubeMap_ShadowTypesCollectionScope = rl2_ShadowCubeMap_ShadowTypesCollection.BeginEdit(ResourceLookup.byr(-1955135794)))
                        {
                            ModelItem rl2_ShadowType0 = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId27);
                            rl2_ShadowType0.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);

                            ModelItem rl2_RightShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId28);
                            rl2_RightShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);

                            ModelItem rl2_LeftShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId29);
                            rl2_LeftShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);

                            ModelItem rl2_TopShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId30);
                            rl2_TopShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);
                            rl2_TopShadowType.Properties[ResourceLookup.byr(-1955135860)].SetValue(false);

                            ModelItem rl2_BottomShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId31);
                            rl2_BottomShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);

                            ModelItem rl2_FrontShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId32);
                            rl2_FrontShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);

                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_ShadowType0);
                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_RightShadowType);
                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_LeftShadowType);
                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_TopShadowType);
                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_BottomShadowType);
                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_FrontShadowType);

                            rl2_ShadowCubeMap_ShadowTypesCollectionScope.Complete();
                        }

                        shadowsCollection.Add(rl2_ShadowCubeMap);
                    }

                    if (isWpfControl)
                    {
                        // The WPF variant uses the same parent type and alignment, but keeps only
                        // the TypeId29 and TypeId30 children, with the same flags as in the
                        // Eyeshot variant.
                        ModelItem rl2_ShadowCubeMap = ModelFactory.CreateItem(shadowsCollection.Context, TypeIdentifiers.TypeId19);
                        rl2_ShadowCubeMap.Properties[ResourceLookup.byr(-1955135956)].SetValue(DisplayOptions.LabelAlignment.HorizontalBottomCenter.ToString());

                        ModelItemCollection rl2_ShadowCubeMap_ShadowTypesCollection = rl2_ShadowCubeMap.Properties[ResourceLookup.byr(-1955135760)].Collection;
                        using (ModelEditingScope rl2_ShadowCubeMap_ShadowTypesCollectionScope = rl2_ShadowCubeMap_ShadowTypesCollection.BeginEdit(ResourceLookup.byr(-1955135794)))
                        {
                            ModelItem rl2_LeftShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId29);
                            rl2_LeftShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);

                            ModelItem rl2_TopShadowType = ModelFactory.CreateItem(rl2_ShadowCubeMap_ShadowTypesCollection.Context, TypeIdentifiers.TypeId30);
                            rl2_TopShadowType.Properties[ResourceLookup.byr(-1955144016)].SetValue(false);
                            rl2_TopShadowType.Properties[ResourceLookup.byr(-1955135860)].SetValue(false);

                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_LeftShadowType);
                            rl2_ShadowCubeMap_ShadowTypesCollection.Add(rl2_TopShadowType);

                            rl2_ShadowCubeMap_ShadowTypesCollectionScope.Complete();
                        }

                        shadowsCollection.Add(rl2_ShadowCubeMap);
                    }

                    shadowsCollectionScope.Complete();
                }

                // Assigned for every control type, whereas the materials collection and the two
                // option items below are set only for WPF.
                ModelItem materialScene = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId17);
                materialScene.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);
                light0.Properties[ResourceLookup.byr(-1955135939)].SetValue(materialScene);

                if (isWpfControl)
                {
                    ModelItemCollection rl3MaterialsCollection = light0.Properties[ResourceLookup.byr(-1955135986)].Collection;
                    using (ModelEditingScope rl3MaterialsCollectionScope = rl3MaterialsCollection.BeginEdit(ResourceLookup.byr(-1955135972)))
                    {
                        rl3MaterialsCollection.Clear();

                        ModelItem rl3Material1 = ModelFactory.CreateItem(rl3MaterialsCollection.Context, TypeIdentifiers.TypeId13);
                        rl3Material1.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);

                        // Adds one TypeId14 stop per color, in array order. The nine colors run
                        // from blue through cyan, green and yellow to red.
                        ModelItemCollection colorStopsCollection = rl3Material1.Properties[ResourceLookup.byr(-1955135902)].Collection;
                        using (ModelEditingScope colorStopsCollectionScope = colorStopsCollection.BeginEdit(ResourceLookup.byr(-1955135874)))
                        {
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

                            foreach (Color color in colors)
                            {
                                ModelItem colorStop = ModelFactory.CreateItem(colorStopsCollection.Context, TypeIdentifiers.TypeId14);
                                // These two property keys are the same ones read as height and
                                // width from modelItem further down. The values are looked-up
                                // strings that are the same for every stop.
                                colorStop.Properties[ResourceLookup.byr(-1955135909)].SetValue(ResourceLookup.byr(-1955135675));
                                colorStop.Properties[ResourceLookup.byr(-1955135913)].SetValue(ResourceLookup.byr(-1955136094));
                                // Color.FromArgb(r, g, b) always yields A = 255. For example, the
                                // second entry passes 255, 0, 127 and 255 as A, R, G and B to the
                                // looked-up format string.
                                colorStop.Properties[ResourceLookup.byr(-1955136067)].SetValue(string.Format(ResourceLookup.byr(-1955136119), color.A, color.R, color.G, color.B));

                                colorStopsCollection.Add(colorStop);
                            }

                            colorStopsCollectionScope.Complete();
                        }

                        rl3MaterialsCollection.Add(rl3Material1);

                        rl3MaterialsCollectionScope.Complete();
                    }

                    // Both option items get the shared flag set to false and
                    // ResourceLookup.byr(-1955135860) set to true.
                    ModelItem light0Option1 = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId15);
                    light0Option1.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);
                    light0Option1.Properties[ResourceLookup.byr(-1955135860)].SetValue(true);
                    light0.Properties[ResourceLookup.byr(-1955136023)].SetValue(light0Option1);

                    ModelItem light0Option2 = ModelFactory.CreateItem(light0.Context, TypeIdentifiers.TypeId18);
                    light0Option2.Properties[ResourceLookup.byr(-1955137016)].SetValue(false);
                    light0Option2.Properties[ResourceLookup.byr(-1955135860)].SetValue(true);
                    light0.Properties[ResourceLookup.byr(-1955136007)].SetValue(light0Option2);
                }

                // light0 joins the collection only after all of its nested properties are filled.
                // scope.Complete then commits the whole tree in one step.
                lightingCollection.Add(light0);

                scope.Complete();
            }

            try
            {
                // Any exception in this block is caught and ignored, so the defaults above stay
                // committed even when the stamp is skipped. The failures here include a parse
                // failure, a null Parent, an overflowing size and an invalid cast in StampIfEmpty.
                string key = GetDisplayMode(isWpfControl, isEyeshotControl);
                double width = double.Parse(modelItem.Properties[ResourceLookup.byr(-1955135913)].ComputedValue.ToString());
                double height = double.Parse(modelItem.Properties[ResourceLookup.byr(-1955135909)].ComputedValue.ToString());

                // If width is NaN, both width and height are taken from the parent, even when
                // height alone was a valid number.
                if (double.IsNaN(width))
                {
                    width = double.Parse(modelItem.Parent.Properties[ResourceLookup.byr(-1955136849)].ComputedValue.ToString());
                    height = double.Parse(modelItem.Parent.Properties[ResourceLookup.byr(-1955136848)].ComputedValue.ToString());
                }

                // Math.Round uses banker's rounding by default, so 100.5 becomes 100 and 101.5
                // becomes 102. A NaN or out-of-range value makes Convert.ToInt32 throw
                // OverflowException, which the catch swallows, so no stamp is written.
                int widthInt = Convert.ToInt32(Math.Round(width));
                int heightInt = Convert.ToInt32(Math.Round(height));

                StampIfEmpty(modelItem, key, widthInt, heightInt, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects one of three keys. WPF is tested first, so when both flags are true the WPF key
        /// is returned. The result is passed to StampIfEmpty as companyKey.
        /// </summary>
        internal static string GetDisplayMode(bool isWpfControl, bool isEyeshotControl)
        {
            if (isWpfControl)
                return ResourceLookup.byr(-1955136010);

            if (isEyeshotControl)
                return ResourceLookup.byr(-1955136223);

            return ResourceLookup.byr(-1955136229);
        }

        /// <summary>
        /// Does nothing if the target property already holds a non-empty string. When showWarnings
        /// is true, it also does nothing if a second boolean property is explicitly false. A null
        /// or true value for that property lets the stamp proceed.
        /// </summary>
        internal void StampIfEmpty(ModelItem mItem, string companyKey, int screenWidth, int screenHeight, bool showWarnings)
        {
            var device = mItem?.Properties[ResourceLookup.byr(-1955136130)];
            // With the null-conditional chain, a null mItem or missing value gives a null
            // deviceValue, which counts as empty below.
            var deviceValue = (string)device?.Value?.GetCurrentValue();

            if (showWarnings)
            {
                // The cast throws if the current value is not a bool. When called from
                // InitializeDefaults, that exception is swallowed there.
                var useOpenGL = (bool?)mItem?.Properties[ResourceLookup.byr(-1955136186)].Value?.GetCurrentValue();

                if (useOpenGL.HasValue && !useOpenGL.Value)
                {
                    return;
                }
            }

            if (string.IsNullOrEmpty(deviceValue))
            {
                // Must run before GetDuplicatedHandle is read inside the scope below.
                _synchronizer.AttachToProcess(mItem);
                using (var scope = mItem.BeginEdit())
                {
                    if (device != null)
                    {
                        // The format string and its first argument both come from
                        // ResourceLookup.byr. They are followed by the synchronizer's handle, the
                        // current process id, the key, and the width and height.
                        device.SetValue(string.Format(ResourceLookup.byr(-1955136325), ResourceLookup.byr(-1955136359), _synchronizer.GetDuplicatedHandle(), Process.GetCurrentProcess().Id, companyKey, screenWidth, screenHeight));
                    }
                    // Update pushes the pending value without completing the scope, and Revert
                    // then abandons it. The new value therefore reaches the designer but is not
                    // kept in the model, so the property reads as empty again on the next call.
                    scope.Update();
                    scope.Revert();
                }
            }
        }
    }
}
