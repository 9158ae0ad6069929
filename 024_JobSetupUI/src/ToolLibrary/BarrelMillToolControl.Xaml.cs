/*
 * Edits the parameters of a barrel mill tool. BarrelMillControl creates a
 * BarrelMillControlViewModel as its data context, and the view model keeps one field per
 * parameter. Those fields are filled either from unit-dependent defaults in SetDefaultsInternal or
 * from an existing tool in SetToolInternal. Property setters report user edits through
 * OnToolParameterPropertyChanged, while the two loading methods write fields directly and raise
 * nothing. CreateToolDelegate snapshots most fields and returns a delegate that builds either a
 * BarrelMill or, when UseAdvancedToolDefinition is set, a BarrelAdvancedMill, each with or without
 * a shoulder extension. Image picks a preview picture from the same flag and enum choices, so the
 * setters that change those also raise a change for Image.
 */
using System;
using System.Linq;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using JobSetupUI.ToolLibrary.Base;
using System.Windows.Media.Imaging;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// The control used to set barrel mill tool parameter.
    /// </summary>
    partial class BarrelMillControl : ToolControlBasis
    {
        /// <summary>
        /// Constructs a new control using the local class as datacontext.
        /// </summary>
        public BarrelMillControl()
        {
            InitializeComponent();

            // Each control gets its own view model instance, so two open controls never share
            // parameter values.
            this.DataContext = new BarrelMillControlViewModel();
        }
    }

    /// <summary>
    /// A view model supporting the barrel mill tool.
    /// </summary>
    class BarrelMillControlViewModel : ToolControlShaftTypes
    {
        #region Overrides

        /// <summary>
        /// Stores the value through the base property unchanged and then raises a change for Image,
        /// so anything bound to Image reloads the picture after the first combo box selection
        /// changes.
        /// </summary>
        public override Enum FirstComboBoxSelectedItemValue { 

            get { return base.FirstComboBoxSelectedItemValue; }
            
            set { 
                base.FirstComboBoxSelectedItemValue = value;
                OnPropertyChanged("Image");
            }
        
        }
        
        #endregion
        #region private members

        /// <summary>
        /// These fields are written directly by SetDefaultsInternal, SetToolInternal and
        /// SetAdvancedToolInternal, which bypasses the setters below so no notification fires while
        /// a tool or defaults are being loaded.
        /// </summary>
        private double upperDiameter;               // The upper diameter of the tool

        private double profileRadius;               // The profile radius of the tool

        private double cornerRadius;                // The corner radius of the tol

        private double maximumDiameter;             // The maximum diameter of the tool

        #endregion

        #region Overrides

        /// <summary>
        /// Both barrel mill variants are listed because SetToolInternal accepts either a BarrelMill
        /// or a BarrelAdvancedMill. A new array is built on each read, so a caller that changes the
        /// returned array does not affect later reads.
        /// </summary>
        public override MeldeRix.ToolType[] ToolType
        {
            get 
            { 
                return new MeldeRix.ToolType[] { 
                MeldeRix.ToolType.Barrel_Mill, 
                MeldeRix.ToolType.RectangularBarrelMill
                };                
            }                        
        }

        #endregion

        #region Properties

        public double UpperDiameter
        {
            get { return upperDiameter; }
            set
            {
                // This is the only setter here that compares before storing, so assigning an equal
                // upper diameter raises no notification; every other setter notifies on each
                // assignment, changed value or not.
                if (upperDiameter != value)
                {
                    upperDiameter = value;
                    OnToolParameterPropertyChanged("UpperDiameter");
                }
            }
        }

        public double ProfileRadius
        {
            get
            {
                return profileRadius;
            }
            set
            {
                profileRadius = value;
                OnToolParameterPropertyChanged("ProfileRadius");
            }
        }

        public double CornerRadius
        {
            get
            {
                return cornerRadius;
            }
            set
            {
                cornerRadius = value;
                OnToolParameterPropertyChanged("CornerRadius");
            }

        }

        public double MaximumDiameter
        {
            get
            {
                return maximumDiameter;
            }
            set
            {
                maximumDiameter = value;
                OnToolParameterPropertyChanged("MaximumDiameter");
            }
        }

        #region Advanced tool definition

        // Determines if the advance tool definition is enabled.
        private bool useAdvancedToolDefinition;
        /// <summary>
        /// The flag decides both which tool class the delegate from CreateToolDelegate builds and
        /// which image family Image returns, which is why it raises a change for Image as well.
        /// </summary>
        public bool UseAdvancedToolDefinition
        {
            get { return useAdvancedToolDefinition; }
            set
            {
                useAdvancedToolDefinition = value;
                OnToolParameterPropertyChanged("UseAdvancedToolDefinition");
                OnPropertyChanged("Image");
            }
        }

        // The reference diameter when using advanced tool definition
        private double referenceDiameter;
        /// <summary>
        /// Used only by the advanced definition, as the axial position value when
        /// ProfilePositionAxial is anything other than Distance.
        /// </summary>
        public double ReferenceDiameter
        {
            get { return referenceDiameter; }
            set
            {
                referenceDiameter = value;
                OnToolParameterPropertyChanged("ReferenceDiameter");
            }
        }

        // The distance when using advanced tool definition
        private double distanceAxial;
        /// <summary>
        /// Used only by the advanced definition, as the axial position value when
        /// ProfilePositionAxial is Distance.
        /// </summary>
        public double DistanceAxial
        {
            get { return distanceAxial; }
            set
            {
                distanceAxial = value;
                OnToolParameterPropertyChanged("DistanceAxial");
            }
        }

        // The radial distance when using advanced tool definition
        private double distanceRadial;
        /// <summary>
        /// Used as the radial position value when ProfilePositionRadial is Distance; for any other
        /// choice MaximumDiameter is passed instead.
        /// </summary>
        public double DistanceRadial
        {
            get { return distanceRadial; }
            set
            {
                distanceRadial = value;
                OnToolParameterPropertyChanged("DistanceRadial");
            }
        }


        // The flute height type when using advanced tool definition
        private FluteHeightBy fluteHeight;
        /// <summary>
        /// Decides whether the advanced flute height value is FluteLength (choice Length) or
        /// UpperDiameter (any other choice), and also sets the first segment of the advanced image
        /// name.
        /// </summary>
        public FluteHeightBy FluteHeight
        {
            get { return fluteHeight; }
            set
            {
                fluteHeight = value;
                OnToolParameterPropertyChanged("FluteHeight");
                OnPropertyChanged("Image");
            }
        }

        // The profile position type when using advanced tool definition
        private ProfilePositionByAxial profilePositionAxial;
        public ProfilePositionByAxial ProfilePositionAxial
        {
            get { return profilePositionAxial; }
            set
            {
                profilePositionAxial = value;
                OnToolParameterPropertyChanged("ProfilePositionAxial");
                OnPropertyChanged("Image");
            }
        }

        // The profile position type when using advanced tool definition
        private ProfilePositionByRadial profilePositionRadial;
        public ProfilePositionByRadial ProfilePositionRadial
        {
            get { return profilePositionRadial; }
            set
            {
                profilePositionRadial = value;
                OnToolParameterPropertyChanged("ProfilePositionRadial");
                OnPropertyChanged("Image");
            }
        }

        // The corner radius type when using advanced tool definition
        private CornerRadiusType cornerRadiusType;
        /// <summary>
        /// The upper-case name of this enum value becomes the last segment of the advanced image
        /// file name. The tool delegate reads this property when it runs instead of capturing it.
        /// </summary>
        public CornerRadiusType CornerRadiusTypeProp
        {
            get { return cornerRadiusType; }
            set
            {
                cornerRadiusType = value;
                OnToolParameterPropertyChanged("CornerRadiusTypeProp");
                OnPropertyChanged("Image");
            }
        }

        // The images used for the barrel mill
        public BitmapImage Image
        {
            // The simple definition returns one of two fixed PNG files chosen by IsAdvancedShaft.
            // The advanced definition composes a GIF path from a folder plus four hyphen-separated
            // segments: flute height, axial position, radial position and corner radius type.
            get
            {
                if (!UseAdvancedToolDefinition)
                {
                    if (IsAdvancedShaft)
                    {
                        return ImageLoader.LoadImage("MillingTools/barrelmill_advanced.png");
                    }
                    return ImageLoader.LoadImage("MillingTools/barrelmill.png");
                }
                else
                {
                    string name;
                    if (IsAdvancedShaft)
                    {
                        // The folder depends only on IsAdvancedShaft: the cone folder for an
                        // advanced shaft, the cylinder folder otherwise.
                        name = "MillingTools/Barrel_mill/Barrel Mill - Cone/";
                    }
                    else
                    {
                        name = "MillingTools/Barrel_mill/Barrel Mill - Cylinder/";
                    }
                    // An enum value other than the two tested adds nothing, which leaves that
                    // segment empty before its hyphen. The axial and radial segments below follow
                    // the same rule.
                    if (FluteHeight == FluteHeightBy.UpperDiameter)
                        name += "UD";
                    else if (FluteHeight == FluteHeightBy.Length)
                        name += "HEIGHT";

                    name += "-";
                    if (ProfilePositionAxial == ProfilePositionByAxial.Distance)
                        name += "DMA";
                    else if (ProfilePositionAxial == ProfilePositionByAxial.ReferenceDiameter)
                        name += "TD";

                    name += "-";
                    if (ProfilePositionRadial == ProfilePositionByRadial.Distance)
                        name += "DMR";
                    else if (ProfilePositionRadial == ProfilePositionByRadial.MaximumDiameter)
                        name += "MD";

                    name += "-";
                    // Example: a cylinder shaft with FluteHeight Length, ProfilePositionAxial
                    // Distance and ProfilePositionRadial MaximumDiameter yields
                    // "MillingTools/Barrel_mill/Barrel Mill - Cylinder/HEIGHT-DMA-MD-", then the
                    // corner radius type name in upper case, then ".gif". ToUpper without
                    // arguments follows the current culture.
                    name += CornerRadiusTypeProp.ToString().ToUpper();
                    return ImageLoader.LoadImage(name + ".gif");

                }
            }
        }

        #endregion
        #endregion

        #region Constructor

        public BarrelMillControlViewModel()
        {

        }

        #endregion

        #region Overrides

        /// <summary>
        /// Loads every numeric parameter from DefaultValues for the current job setup unit, writing
        /// fields directly so no notifications fire. The enum choices and useAdvancedToolDefinition
        /// keep whatever values they already had.
        /// </summary>
        protected override void SetDefaultsInternal()
        {
            shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillShoulderDiameter);
            shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillShoulderBase);
            upperDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillUpperDiameter);
            profileRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillProfileRadius);
            cornerRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillCornerRadius);
            maximumDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillMaximumDiameter);
            shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillShaftLength);
            fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillFluteLength);
            distanceRadial = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillDistanceRadial);
            distanceAxial = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillDistanceAxial);
            referenceDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.BarrelMillReferenceDiameter);
        }

        /// <summary>
        /// The display name comes from a translation key, so it follows the current UI language.
        /// </summary>
        public override string ToString()
        {
            return Unclassified.TxLib.Tx.T("jobsetupui.properties.tool.milling.barrelmill");
        }


        /// <summary>
        /// Copies the current values into locals so the returned delegate keeps the parameters as
        /// they were at this call, even if the user edits the view model before the delegate runs.
        /// </summary>
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            #region Capture parameters
            // This code captures parameters in the local scope so they can be used
            // in the c# 2.0 style anonymous method used below.

            // Get the current parameter values 
            double UpperDiameter        = this.UpperDiameter;            
            double MaximumDiameter      = this.MaximumDiameter;                    
            double ShaftLength          = this.ShaftLength;
            double FluteLength          = this.FluteLength;
            double CornerRadius         = this.CornerRadius;
            double ProfileRadius        = this.ProfileRadius;
            FluteHeightBy FluteHeight   = this.FluteHeight;
            ProfilePositionByAxial ProfilePositionAxial    = this.ProfilePositionAxial;
            double DistanceAxial        = this.DistanceAxial;
            double ReferenceDiameter    = this.ReferenceDiameter; 
            ProfilePositionByRadial ProfilePositionRadial   = this.ProfilePositionRadial;
            double DistanceRadial       = this.DistanceRadial;
            bool IsAdvancedShaft        = this.IsAdvancedShaft;
            double ShoulderDiameter     = this.ShoulderDiameter;
            double ShoulderBase         = this.ShoulderBase;

            #endregion

            // UseAdvancedToolDefinition and CornerRadiusTypeProp are not among the captured
            // locals, so the delegate reads their values from the view model each time it runs.
            // holder must be non-null, because its Units are read for every part built here.
            return (holder, arbor) =>
            {
                if (UseAdvancedToolDefinition)
                {
                    ToolFluteHeight fHeight = new ToolFluteHeight(holder.Units);
                    fHeight.DefinedBy = FluteHeight;
                    // Example: with FluteHeight set to Length the value is FluteLength; with
                    // UpperDiameter it is UpperDiameter. The axial and radial positions below pick
                    // their values the same way from their Distance choice.
                    fHeight.Value = (FluteHeight == FluteHeightBy.Length)
                                        ? FluteLength
                                        : UpperDiameter;

                    ToolAxialPosition axPosition = new ToolAxialPosition(holder.Units);
                    axPosition.DefinedBy = ProfilePositionAxial;
                    axPosition.Value = (ProfilePositionAxial == ProfilePositionByAxial.Distance)
                                            ? DistanceAxial
                                            : ReferenceDiameter;

                    ToolRadialPosition radPosition = new ToolRadialPosition(holder.Units);
                    radPosition.DefinedBy = ProfilePositionRadial;
                    radPosition.Value = (ProfilePositionRadial == ProfilePositionByRadial.Distance)
                                            ? DistanceRadial
                                            : MaximumDiameter;

                    // The shoulder extension is built only for an advanced shaft. The two
                    // BarrelAdvancedMill calls differ only by that extra argument.
                    if (IsAdvancedShaft)
                    {
                        ShoulderExtension sh = new ShoulderExtension(ShoulderDiameter, ShoulderBase, holder.Units);
                        return new BarrelAdvancedMill(fHeight, axPosition, radPosition, CornerRadiusTypeProp, 
                            CornerRadius, ShaftLength, ProfileRadius, holder, arbor, sh, holder.Units);

                    }
                    else
                    {
                        return new BarrelAdvancedMill(fHeight, axPosition, radPosition, CornerRadiusTypeProp, CornerRadius, 
                            ShaftLength, ProfileRadius, holder, arbor, holder.Units);
                    }
                }
                else
                {
                    // The simple definition passes upper and maximum diameter, flute length and
                    // both radii directly, and uses none of the advanced-only fields.
                    if (IsAdvancedShaft)
                    {
                        ShoulderExtension sh = new ShoulderExtension(ShoulderDiameter, ShoulderBase, holder.Units);
                        return new BarrelMill(UpperDiameter, MaximumDiameter, holder, ShaftLength, FluteLength, arbor, 
                            CornerRadius, ProfileRadius, sh, holder.Units);
                    }
                    else
                    {
                        return new BarrelMill(UpperDiameter, MaximumDiameter, holder, ShaftLength, FluteLength, arbor, 
                            CornerRadius, ProfileRadius, holder.Units);
                    }
                }
            };
        }

        /// <summary>
        /// Handles a BarrelMill here and passes any other tool, null included, on to
        /// SetAdvancedToolInternal, which throws unless the tool is a BarrelAdvancedMill.
        /// </summary>
        protected override void SetToolInternal(Tool tool)
        {
            BarrelMill barrelMillTool = tool as BarrelMill;

            if (barrelMillTool == null)
            {
                SetAdvancedToolInternal(tool);

                return;
            }

            // Marks the simple definition so Image and the tool delegate take the simple path.
            // Advanced-only fields such as referenceDiameter and the enum choices keep their
            // earlier values.
            useAdvancedToolDefinition = false;

            // Direct access to member variables to prevent
            // creation of a new tool while setting parameters
            // from the tool.
            this.upperDiameter      = barrelMillTool.GetUpperDiameter();            
            this.profileRadius      = barrelMillTool.GetProfileRadius();
            this.cornerRadius       = barrelMillTool.GetCornerRadius();
            // A barrel mill's tool diameter is stored as the maximum diameter.
            this.maximumDiameter    = barrelMillTool.GetToolDiameter();
            this.shaftLength        = barrelMillTool.GetShoulderLength();
            this.fluteLength        = barrelMillTool.GetFluteLength();
            this.isAdvancedShaft    = barrelMillTool.HasAdvancedShoulder;
            // Shoulder values are overwritten only when the tool has an advanced shoulder;
            // otherwise the previous shoulder diameter and base stay in place.
            if (barrelMillTool.HasAdvancedShoulder)
            {
                ShoulderExtension sh = barrelMillTool.AdvancedShoulder;
                this.shoulderDiameter = sh.GetDiameter();
                this.shoulderBase = sh.GetBaseLength();
            }
        }

        /// <summary>
        /// Loads a BarrelAdvancedMill into the fields. From the flute height, axial and radial
        /// position definitions only DefinedBy is kept; the numbers behind them come from the
        /// separate getters.
        /// </summary>
        private void SetAdvancedToolInternal(Tool tool)
        {
            BarrelAdvancedMill barrelMillTool = tool as BarrelAdvancedMill;

            if (barrelMillTool == null)
            {
                // Reached for any tool that is neither a BarrelMill nor a BarrelAdvancedMill, and
                // for a null tool.
                throw new Exception("Invalid Tool Type!");
            }

            // Marks the advanced definition so Image builds the GIF path and the delegate builds a
            // BarrelAdvancedMill.
            useAdvancedToolDefinition = true;

            // Direct access to member variables to prevent
            // creation of a new tool while setting parameters
            // from the tool.
            this.upperDiameter      = barrelMillTool.GetUpperDiameter();
            this.profileRadius      = barrelMillTool.GetProfileRadius();
            this.cornerRadius       = barrelMillTool.GetCornerRadius();
            this.maximumDiameter    = barrelMillTool.GetToolDiameter();
            this.shaftLength        = barrelMillTool.GetShoulderLength();
            this.fluteLength        = barrelMillTool.GetFluteLength();

            // Advanced Tool Definition
            this.referenceDiameter  = barrelMillTool.GetReferenceDiameter();
            this.distanceAxial      = barrelMillTool.GetAxialDistance();
            this.distanceRadial     = barrelMillTool.GetRadialDistance();
            this.cornerRadiusType   = barrelMillTool.GetCornerRadiusType();

            ToolFluteHeight fheight = barrelMillTool.GetFluteHeightDefinition();
            this.fluteHeight = fheight.DefinedBy;

            ToolAxialPosition axpos = barrelMillTool.GetAxialPositionDefinition();
            this.profilePositionAxial = axpos.DefinedBy;

            ToolRadialPosition radpos = barrelMillTool.GetRadialPositionDefinition();
            this.profilePositionRadial = radpos.DefinedBy;

            // As in SetToolInternal, shoulder values change only when the tool has an advanced
            // shoulder.
            this.isAdvancedShaft = barrelMillTool.HasAdvancedShoulder;
            if (barrelMillTool.HasAdvancedShoulder)
            {
                ShoulderExtension sh = barrelMillTool.AdvancedShoulder;
                this.shoulderDiameter = sh.GetDiameter();
                this.shoulderBase = sh.GetBaseLength();
            }
        }

        #endregion
    }
}
