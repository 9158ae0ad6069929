/*
 * Builds the catalogue of tool and holder choices for job setup once per process and keeps it in a
 * single shared instance reached through Instance. The private constructor fills four observable
 * lists. The first is a flat list of milling tools. The second is a two-level tree of turning
 * inserts grouped by category. The third is a four-level tree of turning holders grouped by
 * category, insert shape and holder family, and the fourth is a one-entry generic tool list. Each
 * leaf pairs an icon pack URI, a label fetched from TxLib by key and a newly created editor
 * control, so every one of these controls exists as soon as the instance does.
 */
using MeldeRix;
using Unclassified.TxLib;
using System.Collections.ObjectModel;
using JobSetupUI.ToolLibrary;

namespace JobSetupUI.ViewModel {
    /// <summary>
    /// The only constructor is private, so no code outside this class can create one. Every
    /// consumer shares the object held in the static field, so anything one caller adds to or
    /// removes from these collections is seen by all the others.
    /// </summary>
    class JobSetupUIContext {
        /// <summary>
        /// The CLR type initializer sets this field. It runs at most once and is thread-safe, so
        /// the constructor runs a single time, on whichever thread first touches the type. If the
        /// constructor throws, for example from a control constructor or a Tx.T lookup, the type
        /// stays unusable and every later read of Instance throws TypeInitializationException.
        /// </summary>
        private static readonly JobSetupUIContext instance = new JobSetupUIContext();

        /// <summary>
        /// Each of these four backing fields is assigned only in its own Initialize method during
        /// construction and is not replaced afterwards. A reference to one of the collections
        /// therefore stays the live list for the life of the process.
        /// </summary>
        private ObservableCollection<ToolTypeItem> millingToolList;
        /// <summary>
        /// Top level of the insert tree: each element is a category whose children array holds the
        /// selectable inserts.
        /// </summary>
        private ObservableCollection<ToolTypeCollectionItem> turningInsertTypeList;
        /// <summary>
        /// Top level of the holder tree, which nests category, then insert shape, then generic or
        /// bore group, then individual holder.
        /// </summary>
        private ObservableCollection<HolderInsertTypeItem> turningHolderTypeList;
        /// <summary>
        /// Kept apart from the milling list although it holds the same item type, so readers of
        /// MillingTypeList never see the generic tool.
        /// </summary>
        private ObservableCollection<ToolTypeItem> genericTypeList;

        /// <summary>
        /// Returns the same object on every call. No lock is needed here because the type
        /// initializer has set the field before any read can happen.
        /// </summary>
        public static JobSetupUIContext Instance {
            get {
                return instance;
            }
        }

        /// <summary>
        /// The getters hand out the live ObservableCollection, not a copy. Callers can add, remove
        /// or reorder entries, and handlers of CollectionChanged are notified. Only replacing the
        /// whole collection is restricted to this class.
        /// </summary>
        public ObservableCollection<ToolTypeItem> MillingTypeList {
            get {
                return millingToolList;
            }
            // Private so the list reference can change only during construction. The class raises
            // no property change notification, so a replacement made here after bindings were
            // taken would not reach them.
            private set {
                millingToolList = value;
            }
        }

        /// <summary>
        /// Filled by InitializeTurningInsertTypeList with three categories: profile turning,
        /// grooving and user defined.
        /// </summary>
        public ObservableCollection<ToolTypeCollectionItem> TurningInsertTypeList {
            get {
                return turningInsertTypeList;
            }
            private set {
                turningInsertTypeList = value;
            }
        }

        /// <summary>
        /// Filled by InitializeTurningHolderList with three HolderInsertTypeItem categories, whose
        /// children go three levels deeper.
        /// </summary>
        public ObservableCollection<HolderInsertTypeItem> TurningHolderTypeList {
            get {
                return turningHolderTypeList;
            }
            private set {
                turningHolderTypeList = value;
            }
        }

        /// <summary>
        /// Holds exactly one entry once construction has finished.
        /// </summary>
        public ObservableCollection<ToolTypeItem> GenericTypeList {
            get {
                return genericTypeList;
            }
            private set {
                genericTypeList = value;
            }
        }

        /// <summary>
        /// Starts as metric for the whole process. This class only stores the value and never reads
        /// it, so changing it does not rebuild or touch any list here. Because the instance is
        /// shared, the setting is global to all callers.
        /// </summary>
        internal Unit CurrentUnitSystem { get; set; } = Unit.METRIC;

        /// <summary>
        /// Runs once, from the static field initializer. All the controls below are created here,
        /// eagerly, rather than when a user first picks an entry.
        /// </summary>
        private JobSetupUIContext() {
            // Each Initialize call creates and fills only its own collection and reads none of the
            // others, so swapping their order does not change the result. All four must still run,
            // because a list left unbuilt would make its getter return null.
            InitializeMillingTypeList();
            InitializeTurningInsertTypeList();
            InitializeTurningHolderList();
            InitializeGenericTypeList();
        }

        /// <summary>
        /// Produces twelve entries. ObservableCollection keeps insertion order, so each entry's
        /// position is fixed by the order of these Add calls.
        /// </summary>
        private void InitializeMillingTypeList() {
            // A new collection is created here, and this method is called only from the
            // constructor, so this happens once.
            MillingTypeList = new ObservableCollection<ToolTypeItem>();
            // Each ToolTypeItem gets three things: a relative pack URI into the JobSetupUI
            // assembly's resources for its icon, the string Tx.T returns for a translation key at
            // this moment, and a control instance of its own. Because the label is fetched once,
            // it is in whatever language TxLib has loaded when the singleton is first built.
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Ball Mill/Ball Mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.ballmill"), new SphereMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/BarrelMill/BarrelMill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.barrelmill"), new BarrelMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Bull Mill/Bull Mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.bullmill"), new BullnoseMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Chamfer mill/Chamfer mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.chamfermill"), new ChamferMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Convex Tip mill/Convex Tip mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.convextipmill"), new ConvexTipMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Dove Mill/Dove Mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.dovemill"), new DoveMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Drill/Drill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.drillmill"), new DrillMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/End Mill/End Mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.endmill"), new EndMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Lollipop/Lollipop 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.lollipopmill"), new LollipopMillControl()));
            // The label key and the control type are independent arguments. This entry's editor is
            // GenericRevolvedToolControl, so changing which editor an entry opens means changing
            // the third argument, not the key.
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Revolved mill/Revolved mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.revolvedmill"), new GenericRevolvedToolControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Slot mill/Slot mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.slotmill"), new SlotMillControl()));
            MillingTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Taper mill/Taper mill 32 n p.png", Tx.T("jobsetupui.properties.tool.milling.tapermill"), new TaperMillControl()));
        }

        /// <summary>
        /// Uses the same ToolTypeItem form as the milling list: icon path, translated label and a
        /// dedicated control.
        /// </summary>
        private void InitializeGenericTypeList() {
            GenericTypeList = new ObservableCollection<ToolTypeItem>();
            // The only generic entry. Its label key sits under the generic branch of the
            // translation keys rather than under milling.
            GenericTypeList.Add(new ToolTypeItem("/JobSetupUI;component/icons/Generic Tool/Solid Tools 32 h p.png", Tx.T("jobsetupui.properties.tool.generic.generictool"), new GenericToolControl()));
        }

        /// <summary>
        /// Builds a two-level tree in which three ToolTypeCollectionItem categories each wrap an
        /// array of ToolTypeItem leaves with their own icon, label and control.
        /// </summary>
        private void InitializeTurningInsertTypeList() {
            TurningInsertTypeList = new ObservableCollection<ToolTypeCollectionItem>();
            // This local is reassigned for each category below, but a new array is allocated every
            // time, so the array already handed to an earlier category is never modified. The
            // three diamond leaves share one icon path and one control type and differ only in
            // their label key and the integer given to DiamondTurningControl. For example, the
            // second leaf passes 55 and the fourth passes 35, so each gets its own separately
            // configured control.
            ToolTypeItem[] insertDataItems = new ToolTypeItem[]{
                new ToolTypeItem("/JobSetupUI;component/icons/Triangular Insert/Triangular Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.triangular"), new TriangleTurningControl()),
                new ToolTypeItem("/JobSetupUI;component/icons/Diamond Insert/Diamond Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.diamond.diamondd"), new DiamondTurningControl(55)),
                new ToolTypeItem("/JobSetupUI;component/icons/Diamond Insert/Diamond Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.diamond.diamondc"), new DiamondTurningControl(80)),
                new ToolTypeItem("/JobSetupUI;component/icons/Diamond Insert/Diamond Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.diamond.diamondv"), new DiamondTurningControl(35)),
                new ToolTypeItem("/JobSetupUI;component/icons/Parallelogram Insert/Parallelogram Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.parallelogram"), new ParallelogramTurningControl()),
                new ToolTypeItem("/JobSetupUI;component/icons/Square insert/Square insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.square"), new SquareTurningControl()),
                new ToolTypeItem("/JobSetupUI;component/icons/Round Insert/Round Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.round"), new RoundTurningControl()),
                new ToolTypeItem("/JobSetupUI;component/icons/Pentagonal Insert/Pentagonal Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.pentagonal"), new PentagonalTurningControl()),
                new ToolTypeItem("/JobSetupUI;component/icons/Hexagonal insert/Hexagonal insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.hexagonal"), new HexagonalTurningControl()),
                new ToolTypeItem("/JobSetupUI;component/icons/Octagonal Insert/Octagonal Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning.octagonal"), new OctagonalTurningControl())
            };
            // The profile turning category receives the ten inserts above in the order listed:
            // triangular, three diamonds, parallelogram, square, round, pentagonal, hexagonal,
            // octagonal.
            TurningInsertTypeList.Add(new ToolTypeCollectionItem("/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.profileturning"), insertDataItems));

            // Five grooving leaves, each with its own GrooveTurningControl, told apart by the
            // GrooveTurningToolType value from TypeA to TypeE. The trailing comma after the last
            // element is legal C# and adds no element.
            insertDataItems = new ToolTypeItem[]{
                new ToolTypeItem("/JobSetupUI;component/icons/Grooving type A/Grooving type A 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.grooving.groovea"), new GrooveTurningControl(GrooveTurningToolType.TypeA)),
                new ToolTypeItem("/JobSetupUI;component/icons/Grooving type B/Grooving type B 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.grooving.grooveb"), new GrooveTurningControl(GrooveTurningToolType.TypeB)),
                new ToolTypeItem("/JobSetupUI;component/icons/Grooving type C/Grooving type C 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.grooving.groovec"), new GrooveTurningControl(GrooveTurningToolType.TypeC)),
                new ToolTypeItem("/JobSetupUI;component/icons/Grooving type D/Grooving type D 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.grooving.grooved"), new GrooveTurningControl(GrooveTurningToolType.TypeD)),
                new ToolTypeItem("/JobSetupUI;component/icons/Grooving type E/Grooving type E 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.grooving.groovee"), new GrooveTurningControl(GrooveTurningToolType.TypeE)),
            };
            // Grooving becomes the second category, directly after profile turning.
            TurningInsertTypeList.Add(new ToolTypeCollectionItem("/JobSetupUI;component/icons/Grooving/Grooving 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.grooving"), insertDataItems));

            // A single-element array: the user-defined category holds only the generic extruded
            // tool, whose icon path is the same as the octagonal insert's.
            insertDataItems = new ToolTypeItem[]{
                new ToolTypeItem("/JobSetupUI;component/icons/Octagonal Insert/Octagonal Insert 32 n p.png", Tx.T("jobsetupui.properties.tool.turning.userdefined.genericextrudedtool"), new GenericExtrudedToolControl()),
            };
            // The third and last category; its own icon differs from that of the leaf inside it.
            TurningInsertTypeList.Add(new ToolTypeCollectionItem("/JobSetupUI;component/icons/User Defined Turning/User define 32.png", Tx.T("jobsetupui.properties.tool.turning.userdefined"), insertDataItems));
        }

        private void InitializeTurningHolderList() {
            // Created empty. Nothing is added to it until all the nested arrays have been built at
            // the end of this method.
            TurningHolderTypeList = new ObservableCollection<HolderInsertTypeItem>();

            // Holder types for triangle tools
            HolderTypeItem[] triangleGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/triangle_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new TriangleHolderGenericAControl(TurningSolidInsert.TriangularInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/triangle_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new TriangleHolderGenericBControl(TurningSolidInsert.TriangularInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/triangle_holder_generic_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new TriangleHolderGenericCControl(TurningSolidInsert.TriangularInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/triangle_holder_generic_4.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typed"), new TriangleHolderGenericDControl(TurningSolidInsert.TriangularInsert)),
                };
            // Triangle shape: four generic holders but only one bore holder, and it is the only
            // shape with Triangle-specific control classes.
            HolderTypeItem[] triangleBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/triangle_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new TriangleHolderBoreAControl(TurningSolidInsert.TriangularInsert)),
                };
            // Each shape gets its groups in the same order, generic then bore. Both groups reuse
            // the profile turning icon and differ only in label key and children.
            HolderTurningTypeItem[] triangleItems = new HolderTurningTypeItem[]{
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), triangleGenericItems),
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), triangleBoreItems),
            };

            // Holder types for diamond tools
            HolderTypeItem[] diamondGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new DiamondHolderGenericAControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new DiamondHolderGenericBControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new DiamondHolderGenericCControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_4.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typed"), new DiamondHolderGenericDControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_5.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typee"), new DiamondHolderGenericEControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_6.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typef"), new DiamondHolderGenericFControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_generic_7.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeg"), new DiamondHolderGenericGControl(TurningSolidInsert.DiamondInsert)),
                };
            // Three diamond bore holders, matching the seven generic ones above by using the same
            // DiamondInsert value.
            HolderTypeItem[] diamondBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new DiamondHolderBoreAControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_bore_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new DiamondHolderBoreBControl(TurningSolidInsert.DiamondInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/diamond_holder_bore_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new DiamondHolderBoreCControl(TurningSolidInsert.DiamondInsert)),
                };
            // Pairs the seven diamond generic holders with the three bore holders under the shared
            // generic and bore labels.
            HolderTurningTypeItem[] diamondItems = new HolderTurningTypeItem[]{
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), diamondGenericItems),
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), diamondBoreItems),
            };

            // Holder types for parallelogram tools
            HolderTypeItem[] parallelogramGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new DiamondHolderGenericAControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new DiamondHolderGenericBControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new DiamondHolderGenericCControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_4.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typed"), new DiamondHolderGenericDControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_5.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typee"), new DiamondHolderGenericEControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_6.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typef"), new DiamondHolderGenericFControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_generic_7.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeg"), new DiamondHolderGenericGControl(TurningSolidInsert.ParallelogramInsert)),
                };
            // Parallelogram uses the DiamondHolder control classes, distinguished only by the
            // ParallelogramInsert value passed to each constructor. Its counts mirror diamond's:
            // seven generic holders and three bore holders, each with a parallelogram icon file.
            HolderTypeItem[] parallelogramBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new DiamondHolderBoreAControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_bore_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new DiamondHolderBoreBControl(TurningSolidInsert.ParallelogramInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/parallelogram_holder_bore_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new DiamondHolderBoreCControl(TurningSolidInsert.ParallelogramInsert)),
                };
            // Same two-group structure as the diamond entry, with parallelogram children.
            HolderTurningTypeItem[] parallelogramItems = new HolderTurningTypeItem[]{
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), parallelogramGenericItems),
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), parallelogramBoreItems),
            };

            // Holder types for square tools
            HolderTypeItem[] squareGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new DiamondHolderGenericAControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new DiamondHolderGenericBControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new DiamondHolderGenericCControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_4.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typed"), new DiamondHolderGenericDControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_5.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typee"), new DiamondHolderGenericEControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_6.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typef"), new DiamondHolderGenericFControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_generic_7.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeg"), new DiamondHolderGenericGControl(TurningSolidInsert.SquareInsert)),
                };
            // Square also uses the DiamondHolder control family, passing SquareInsert. A change to
            // any DiamondHolder control class therefore affects the diamond, parallelogram and
            // square holders alike.
            HolderTypeItem[] squareBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new DiamondHolderBoreAControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_bore_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new DiamondHolderBoreBControl(TurningSolidInsert.SquareInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/square_holder_bore_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new DiamondHolderBoreCControl(TurningSolidInsert.SquareInsert)),
                };
            // Unlike the preceding initializers, this one has no trailing comma, which makes no
            // difference to the array's two elements.
            HolderTurningTypeItem[] squareItems = new HolderTurningTypeItem[]{
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), squareGenericItems),
                new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), squareBoreItems)
            };

            // Round holders: two generic and one bore, built from the RoundHolder control family.
            // The pentagonal, hexagonal and octagonal shapes below use the same family, each
            // passing its own TurningSolidInsert value.
            HolderTypeItem[] roundGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/round_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderGenericAControl(TurningSolidInsert.RoundInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/round_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new RoundHolderGenericBControl(TurningSolidInsert.RoundInsert)),
                };
            // A single bore holder, the same count as for the triangle shape.
            HolderTypeItem[] roundBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/round_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderBoreAControl(TurningSolidInsert.RoundInsert)),
                };
            // Round generic and bore groups, in the same order as every other profile shape.
            HolderTurningTypeItem[] roundItems = new HolderTurningTypeItem[]{
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), roundGenericItems),
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), roundBoreItems)
                };

            // Pentagonal holders use RoundHolderGenericA and RoundHolderGenericB with
            // PentagonalInsert. Only the icon paths and the enum value differ from the round
            // entries.
            HolderTypeItem[] pentagonalGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/pentagonal_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderGenericAControl(TurningSolidInsert.PentagonalInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/pentagonal_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new RoundHolderGenericBControl(TurningSolidInsert.PentagonalInsert)),
                };
            // One bore holder, a RoundHolderBoreAControl with the pentagonal value.
            HolderTypeItem[] pentagonalBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/pentagonal_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderBoreAControl(TurningSolidInsert.PentagonalInsert)),
                };
            // Groups the pentagonal holders exactly as the round ones are grouped.
            HolderTurningTypeItem[] pentagonalItems = new HolderTurningTypeItem[]{
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), pentagonalGenericItems),
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), pentagonalBoreItems)
                };

            // Hexagonal follows the same two-generic, one-bore pattern with HexagonalInsert.
            HolderTypeItem[] hexagonalGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/hexagonal_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderGenericAControl(TurningSolidInsert.HexagonalInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/hexagonal_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new RoundHolderGenericBControl(TurningSolidInsert.HexagonalInsert)),
                };
            HolderTypeItem[] hexagonalBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/hexagonal_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderBoreAControl(TurningSolidInsert.HexagonalInsert)),
                };
            // Hexagonal groups, with the shared profile turning icon.
            HolderTurningTypeItem[] hexagonalItems = new HolderTurningTypeItem[]{
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), hexagonalGenericItems),
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), hexagonalBoreItems)
                };

            // Octagonal uses the same RoundHolder controls with OctagonalInsert. The octaganal
            // spelling in these local names has no effect outside this method.
            HolderTypeItem[] octaganalGenericItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/octagonal_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderGenericAControl(TurningSolidInsert.OctagonalInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/octagonal_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new RoundHolderGenericBControl(TurningSolidInsert.OctagonalInsert)),
                };
            HolderTypeItem[] octaganalBoreItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/octagonal_holder_bore_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new RoundHolderBoreAControl(TurningSolidInsert.OctagonalInsert)),
                };
            // The last profile shape's groups, completing the eight sets that turningInsertItems
            // collects.
            HolderTurningTypeItem[] octaganalItems = new HolderTurningTypeItem[]{
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), octaganalGenericItems),
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.boretypes"), octaganalBoreItems)
                };

            // Eight shapes, in the same shape order as the profile turning inserts in the insert
            // list, except that the three diamond inserts there map to a single diamond shape
            // here. Each HolderInsertShapeItem pairs its TurningSolidInsert value with that
            // shape's groups, and the value matches the one passed to every control inside them.
            HolderInsertShapeItem[] turningInsertItems = new HolderInsertShapeItem[]{
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Triangular Insert/Triangular Insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.triangle"), TurningSolidInsert.TriangularInsert, triangleItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Diamond Insert/Diamond Insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.diamond"), TurningSolidInsert.DiamondInsert, diamondItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Parallelogram Insert/Parallelogram Insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.parallelogram"), TurningSolidInsert.ParallelogramInsert, parallelogramItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Square insert/Square insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.square"), TurningSolidInsert.SquareInsert, squareItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Round Insert/Round Insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.round"), TurningSolidInsert.RoundInsert, roundItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Pentagonal Insert/Pentagonal Insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.pentagonal"), TurningSolidInsert.PentagonalInsert, pentagonalItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Hexagonal insert/Hexagonal insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.hexagonal"), TurningSolidInsert.HexagonalInsert, hexagonalItems),
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Octagonal Insert/Octagonal Insert 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning.octagonal"), TurningSolidInsert.OctagonalInsert, octaganalItems),
                };

            // Three grooving holders, all built with GrooveInsert and each with its own icon file.
            HolderTypeItem[] turningGroovingItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/cut_1_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new GroovingHolderGenericAControl(TurningSolidInsert.GrooveInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/cut_1_holder_generic_2.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typeb"), new GroovingHolderGenericBControl(TurningSolidInsert.GrooveInsert)),
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/cut_1_holder_generic_3.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typec"), new GroovingHolderGenericCControl(TurningSolidInsert.GrooveInsert)),
                };
            // Grooving has only a generic group and no bore group, unlike every profile shape.
            HolderTurningTypeItem[] groovingItems = new HolderTurningTypeItem[]{
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Grooving/Grooving 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), turningGroovingItems)
                };

            // The grooving category holds exactly one shape, tagged GrooveInsert.
            HolderInsertShapeItem[] groovingInsertItems = new HolderInsertShapeItem[]{
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Grooving/Grooving 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.grooving.grooving"), TurningSolidInsert.GrooveInsert, groovingItems)
                };

            // User-defined branch: one holder built with ContourTurningHolderControl, the only
            // holder control here that takes no TurningSolidInsert argument. Its icon path is the
            // same as the first grooving holder's.
            HolderTypeItem[] contourTurningItems = new HolderTypeItem[]{
                    new HolderTypeItem("pack://application:,,,/JobSetupUI;component/Resources/TurningTools/Holder_dlgs/Icons/cut_1_holder_generic_1.gif", Tx.T("jobsetupui.properties.holder.extrudedparametric.holdertype.typea"), new ContourTurningHolderControl())
                };
            // One generic group; as with grooving, there is no bore group.
            HolderTurningTypeItem[] groupHolderContourTurningItems = new HolderTurningTypeItem[]{
                    new HolderTurningTypeItem("pack://application:,,,/JobSetupUI;component/icons/Grooving/Grooving 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.turningtype.generictypes"), contourTurningItems)
                };
            // Tagged ProfileInsert, so this shape carries the insert value that its control is
            // never given.
            HolderInsertShapeItem[] contourTurningInsertItems = new HolderInsertShapeItem[]{
                    new HolderInsertShapeItem("pack://application:,,,/JobSetupUI;component/icons/Grooving/Grooving 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.userdefined.userdefined"), TurningSolidInsert.ProfileInsert, groupHolderContourTurningItems)
                };

            // Profile turning is added first and contains all eight insert shapes built above.
            TurningHolderTypeList.Add(new HolderInsertTypeItem("pack://application:,,,/JobSetupUI;component/icons/Profile Turning/Profile Turning 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.profileturning"), turningInsertItems));
            // Grooving, second, with its one shape, one group and three holders.
            TurningHolderTypeList.Add(new HolderInsertTypeItem("pack://application:,,,/JobSetupUI;component/icons/Grooving/Grooving 32 n p.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.grooving"), groovingInsertItems));
            // User defined, last, reaching the single contour holder through one shape and one
            // group.
            TurningHolderTypeList.Add(new HolderInsertTypeItem("pack://application:,,,/JobSetupUI;component/icons/User Defined Turning/user define 32.png", Tx.T("jobsetupui.properties.holder.extrudedparametric.userdefined"), contourTurningInsertItems));
        }
    }
}
