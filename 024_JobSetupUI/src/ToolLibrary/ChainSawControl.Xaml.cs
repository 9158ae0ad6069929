/*
 * Edits the parameters of a chain saw tool. ChainSawControl sets a new ChainSawControlViewModel as
 * its data context. The view model fills two combo boxes of its base class: saw types shown as
 * display strings through ChainSawTypeConverter, and corner radius types shown as raw enum values.
 * Both combo boxes write through to SawType and RadiusType. Hard-coded defaults or the values of
 * an existing ChainSawTool fill the fields without notifications, and CreateToolDelegate snapshots
 * every field into a delegate that builds a ChainSawTool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows;
using JobSetupUI.Converter;
using MeldeRix;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// An interaction logic for the chain saw tool.
    /// </summary>
    partial class ChainSawControl : ToolControlBasis
    {
        #region Constructor

        public ChainSawControl()
        {
            InitializeComponent();

            this.DataContext = new ChainSawControlViewModel();
        }

        #endregion
    }

    /// <summary>
    /// A view model supporing the chain saw tool.
    /// </summary>
    class ChainSawControlViewModel : ToolControlBasisViewModel
    {
        #region Private  Members

        /// <summary>
        /// One converter instance does the text-to-enum and enum-to-text work for the combo box
        /// source and the selected item, so all of them use the same mapping.
        /// </summary>
        private ChainSawTypeConverter chainSawTypeConverter = new ChainSawTypeConverter();

        #endregion

        #region Private Members

        private MeldeRix.ChainSawType sawType;                   // The saw type of the tool
        private MeldeRix.ChainSawCornerRadiusType radiusType;    // The corner radius type of the tool
        private double upperWidth;                                  // The upper width of the tool
        private double thickness;                                   // The thickness of the tool
        private double toolWidth;                                   // The width of the tool
        private double cornerRadius;                                // The corner radius of the tool
        private double length;                                      // The length of the tool
        private double straightLength;                              // The length of the straight blade in the tool

        #endregion

        #region Overrides

        public override string FirstGroupBoxHeader
        {
            get { return "Saw Type"; }
        }

        /// <summary>
        /// Builds one display string per ChainSawType value, in the order Enum.GetValues returns
        /// them. A new array is created on each read.
        /// </summary>
        public override System.Collections.IEnumerable FirstComboBoxSource
        {
            get { 
                Array fields = Enum.GetValues(typeof(ChainSawType));
                string[] sawTypes = new string[fields.Length];
                for (int i = 0; i < fields.Length; ++i)
                {
                    // The converter is called with no parameter and the current culture, the same
                    // arguments used by FirstComboBoxSelectedItem, so the selected text matches an
                    // entry of this list.
                    sawTypes[i] = (string)chainSawTypeConverter.Convert(fields.GetValue(i), typeof(string), null, System.Globalization.CultureInfo.CurrentCulture);
                }
                return sawTypes.ToArray();
            }
        }

        /// <summary>
        /// The getter turns SawType into its display string. The setter turns the chosen string
        /// back into a ChainSawType and stores it through FirstComboBoxSelectedItemValue, which
        /// reaches the SawType setter and its notification.
        /// </summary>
        public override string FirstComboBoxSelectedItem
        {
            get { return (string)chainSawTypeConverter.Convert(FirstComboBoxSelectedItemValue, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture); }
            set { FirstComboBoxSelectedItemValue = (ChainSawType)chainSawTypeConverter.ConvertBack(value, typeof(ChainSawType), null, System.Globalization.CultureInfo.CurrentCulture); }
        }

        public override Enum FirstComboBoxSelectedItemValue
        {
            get { return SawType; }
            // The cast requires a boxed ChainSawType: a value of another enum type throws
            // InvalidCastException, and null throws as well.
            set { SawType = (MeldeRix.ChainSawType)value; }
        }

        public override Visibility SecondGroupBoxVisibility
        {
            get { return Visibility.Visible; }
        }

        public override string SecondGroupBoxHeader
        {
            get { return Unclassified.TxLib.Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype"); }
        }

        /// <summary>
        /// Unlike the first combo box, the corner radius types are offered as raw enum values with
        /// no converter.
        /// </summary>
        public override System.Collections.IEnumerable SecondComboBoxSource
        {
            get { return Enum.GetValues(typeof(MeldeRix.ChainSawCornerRadiusType)); }
        }

        public override Enum SecondComboBoxSelectedItemValue
        {
            get { return RadiusType; }
            // The same cast rule applies: only a boxed ChainSawCornerRadiusType is accepted.
            set { RadiusType = (MeldeRix.ChainSawCornerRadiusType)value; }
        }

        public override MeldeRix.ToolType[] ToolType
        {
            // Only the chain saw type is handled, matching the single tool class SetToolInternal
            // accepts.
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.ChainSaw }; }
        }

        #endregion

        #region Properties


        /// <summary>
        /// Every assignment raises a tool parameter change, whether set from the combo box or
        /// directly.
        /// </summary>
        public MeldeRix.ChainSawType SawType
        {
            get
            {
                return sawType;
            }
            set
            {
                sawType = value;
                OnToolParameterPropertyChanged("SawType");
            }
        }

        public MeldeRix.ChainSawCornerRadiusType RadiusType
        {
            get
            {
                return radiusType;
            }
            set
            {
                radiusType = value;
                OnToolParameterPropertyChanged("RadiusType");
            }
        }

        public double UpperWidth
        {
            get
            {
                return upperWidth;
            }
            set
            {
                upperWidth = value;
                OnToolParameterPropertyChanged("UpperWidth");
            }
        }

        public double Thickness
        {
            get
            {
                return thickness;
            }
            set
            {
                thickness = value;
                OnToolParameterPropertyChanged("Thickness");
            }
        }

        public double ToolWidth
        {
            get
            {
                return toolWidth;
            }
            set
            {
                toolWidth = value;
                OnToolParameterPropertyChanged("ToolWidth");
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

        public double Length
        {
            get
            {
                return length;
            }
            set
            {
                length = value;
                OnToolParameterPropertyChanged("Length");
            }
        }

        public double StraightLength
        {
            get
            {
                return straightLength;
            }
            set
            {
                straightLength = value;
                OnToolParameterPropertyChanged("StraightLength");
            }
        }
        #endregion

        #region Constructor

        public ChainSawControlViewModel()
        {

        }

        #endregion

        #region Overrides

        /// <summary>
        /// Defaults are fixed numbers that do not depend on the job setup unit. They are written to
        /// fields directly, so no notifications are raised.
        /// </summary>
        protected override void SetDefaultsInternal()
        {

            upperWidth      = 80;
            thickness       = 5;
            toolWidth       = 100;
            cornerRadius    = 20;
            length          = 500;
            straightLength  = 300;
            sawType         = ChainSawType.Circular;
            radiusType      = MeldeRix.ChainSawCornerRadiusType.Blend;
        }

        /// <summary>
        /// Returns a fixed English name, not a translated one.
        /// </summary>
        public override string ToString()
        {
            return "Chain Saw";
        }

        /// <summary>
        /// Copies every parameter into locals so the returned delegate keeps the values from the
        /// time of this call.
        /// </summary>
        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            #region Capture parameters
            // This code captures parameters in the local scope so they can be used
            // in the c# 2.0 style anonymous method used below.

            // Get the current parameter values         
            double CornerRadius = this.CornerRadius;
            MeldeRix.ChainSawCornerRadiusType RadiusType = this.RadiusType;
            MeldeRix.ChainSawType SawType = this.SawType;
            double ToolWidth = this.ToolWidth;
            double Thickness = this.Thickness;
            double Length = this.Length;
            double StraightLength = this.StraightLength;
            double UpperWidth = this.UpperWidth;

            #endregion
            // arbor is not used. holder must be non-null because both the tool and its units come
            // from it.
            return (holder, arbor) => {
                return new MeldeRix.ChainSawTool(holder, CornerRadius, RadiusType, SawType, ToolWidth, Thickness, Length, StraightLength, UpperWidth, holder.Units);
            };
        }

        /// <summary>
        /// Copies a ChainSawTool's values into the fields without raising notifications, including
        /// both enum choices used by the combo boxes.
        /// </summary>
        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            MeldeRix.ChainSawTool chainSawTool = tool as MeldeRix.ChainSawTool;

            if (chainSawTool == null)
            {
                // Thrown for any tool that is not a ChainSawTool, including a null tool.
                throw new Exception("Invalid Tool Type!");
            }
            // Direct access to member variables to prevent
            // creation of a new tool while setting parameters
            // from the tool.
            this.upperWidth     = chainSawTool.GetUpperWidth();
            this.thickness      = chainSawTool.GetBladeThickness();
            // The tool's blade width is stored as toolWidth, and its blade thickness as thickness.
            this.toolWidth      = chainSawTool.GetBladeWidth();
            this.cornerRadius   = chainSawTool.GetCornerRadius();
            this.length         = chainSawTool.GetBladeLength();
            this.straightLength = chainSawTool.GetStraightBladeLength();
            this.sawType        = chainSawTool.GetChainSawType();
            this.radiusType     = chainSawTool.GetCornerRadiusType();
        }

        #endregion
    }
}
