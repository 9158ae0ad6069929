/*
 * Edits the dimensions of a chamfer mill and turns them into a factory that builds one.
 * SetDefaultsInternal fills the fields from per-unit defaults, and SetToolInternal fills them from
 * an existing ChamferMill. CreateToolDelegate copies the current values into a delegate that later
 * builds a ChamferMill for a given holder and arbor. Only OutsideDiameter is declared here; the
 * other dimensions are inherited fields. The control only loads its XAML and attaches a new view
 * model as its DataContext.
 */
#region using

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using Unclassified.TxLib;

#endregion

namespace JobSetupUI.ToolLibrary
{
   internal class ChamferMillControlViewModel : ToolControlShaftTypesCornerRadius
   {
      #region Binding Properties

      /// <summary>
      /// The getter builds a new one-element array on every read, so a caller that changes the
      /// array does not affect later reads.
      /// </summary>
      public override ToolType[] ToolType => new ToolType[] {MeldeRix.ToolType.ChamferMill};

      
      
      
      private double outsideDiameter;

      public double OutsideDiameter
      {
         get { return outsideDiameter; }

         set
         {
            outsideDiameter = value;
            // The setter raises the tool-parameter notification on every assignment, even when the
            // value is unchanged.
            OnToolParameterPropertyChanged("OutsideDiameter");
         }
      }
      #endregion

      #region Constructor

      public ChamferMillControlViewModel()
      {

      }
      #endregion

      #region Overrides

      /// <summary>
      /// Assigns the backing fields directly, so no change notifications are raised. Each value is
      /// looked up for CurrentJobSetupUnit. cornerRadiusType is not set here and keeps its earlier
      /// value.
      /// </summary>
      protected override void SetDefaultsInternal()
      { 
         shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillShoulderDiameter);
         shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillShoulderBase);
         taperAngle = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillTaperAngle);
         outsideDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillOutsideDiameter);
         diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillDiameter);
         fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillFluteLength);
         shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillShaftLength);
         cornerRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ChamferMillCornerRadius);
      }

      /// <summary>
      /// Returns the display name, looked up by key through Tx.
      /// </summary>
      public override string ToString()
      {
         return
            Tx.T("jobsetupui.properties.tool.milling.chamfermill");
      }

      public override TreeItemTool.CreateTool CreateToolDelegate()
      {
         // Each property is copied into a local first, so the delegate uses the values from this
         // call even if the view model is edited afterwards.
         var tmpDiameter = Diameter;
         var tmpBaseLength = ShaftLength;
         var tmpFluteLength = FluteLength;
         var tmpCornerRadius = CornerRadius;
         var tmpCornerRadiusType = CornerRadiusType;
         var tmpOutsideDiameter = OutsideDiameter;
         var tmpTaperAngle = TaperAngle;
         var tmpIsAdvancedShaft = IsAdvancedShaft;
         var tmpShoulderDiameter = ShoulderDiameter;
         var tmpShoulderBase = ShoulderBase;

         return new TreeItemTool.CreateTool((holder, arbor) =>
         {
            // An advanced shaft builds a ShoulderExtension in the holder's units and passes it to
            // the overload that takes one. Otherwise the shoulder values are not used.
            if(tmpIsAdvancedShaft)
            {
               var shoulder = new ShoulderExtension(tmpShoulderDiameter, tmpShoulderBase, holder.Units);
               return new ChamferMill(tmpDiameter, holder, tmpBaseLength, tmpFluteLength, arbor
                  , tmpCornerRadius, tmpCornerRadiusType, tmpOutsideDiameter, tmpTaperAngle, shoulder, holder.Units);
            }
            else
               return new ChamferMill(tmpDiameter, holder, tmpBaseLength, tmpFluteLength, arbor
                  , tmpCornerRadius, tmpCornerRadiusType, tmpOutsideDiameter, tmpTaperAngle, holder.Units);
         });
      }

      protected override void SetToolInternal(Tool tool)
      {
         // Any tool that is not a ChamferMill, including null, throws before any field is changed.
         var cutter = tool as ChamferMill;
         if(cutter == null)
            throw new Exception("Invalid Tool Type!");

         diameter = cutter.GetToolDiameter();
         outsideDiameter = cutter.GetOutsideDiameter();
         taperAngle = cutter.GetTaperAngle();
         cornerRadius = cutter.GetCornerRadius();
         fluteLength = cutter.GetFluteLength();
         // The editor's shaft length is taken from the tool's shoulder length, which mirrors how
         // CreateToolDelegate passes ShaftLength as the base length.
         shaftLength = cutter.GetShoulderLength();
         cornerRadiusType = cutter.GetCornerRadiusType();

         isAdvancedShaft = cutter.HasAdvancedShoulder;
         // Without an advanced shoulder, shoulderDiameter and shoulderBase keep their previous
         // values.
         if(cutter.HasAdvancedShoulder)
         {
            var shoulder = cutter.AdvancedShoulder;
            shoulderDiameter = shoulder.GetDiameter();
            shoulderBase = shoulder.GetBaseLength();
         }
      }
      #endregion
   }

   /// <summary>
   /// Interaction logic for ChamferMillControl.xaml
   /// </summary>
   internal partial class ChamferMillControl : ToolControlBasis
   {
      public ChamferMillControl()
      {
         InitializeComponent();
         DataContext = new ChamferMillControlViewModel();
      }
   }
}
