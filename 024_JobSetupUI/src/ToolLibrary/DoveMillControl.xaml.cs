/*
 * Edits a dove mill and produces a factory for it. No dimensions are declared here: diameter,
 * taper angle, corner radius and type, shaft, flute and shoulder all come from
 * ToolControlShaftTypesCornerRadius. Defaults come from per-unit values, SetToolInternal reads a
 * DoveMill back, and CreateToolDelegate copies the current values into a DoveMill builder. The
 * control attaches a new view model as its DataContext.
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
   internal class DoveMillControlViewModel : ToolControlShaftTypesCornerRadius
   {
      #region Binding Properties

      /// <summary>
      /// A fresh single-element array is built on each read.
      /// </summary>
      public override ToolType[] ToolType => new ToolType[] {MeldeRix.ToolType.DoveMill};

      #endregion

      #region Constructor

      public DoveMillControlViewModel()
      {

      }
      #endregion

      #region Overrides

      /// <summary>
      /// Fields are assigned directly, so no notifications are raised. cornerRadius and
      /// cornerRadiusType are not reset here and keep their earlier values.
      /// </summary>
      protected override void SetDefaultsInternal()
      { 
         shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DoveShoulderDiameter);
         shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DoveShoulderBase);
         taperAngle = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DoveTaperAngle);
         diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DoveDiameter);
         shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DoveShaftLength);
         fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DoveFluteLength);
         // Turns off the full corner-radius type for this tool. It runs on every defaults load.
         SupportsRadiusTypeFull = false;
      }

      public override string ToString()
      {
         return
            Tx.T("jobsetupui.properties.tool.milling.dovemill");
      }

      /// <summary>
      /// The values are copied into locals so that the delegate ignores later edits to the view
      /// model.
      /// </summary>
      public override TreeItemTool.CreateTool CreateToolDelegate()
      {
         var tmpDiameter = Diameter;
         var tmpBaseLength = ShaftLength;
         var tmpFluteLength = FluteLength;
         var tmpCornerRadius = CornerRadius;
         var tmpCornerRadiusType = CornerRadiusType;
         var tmpTaperAngle = TaperAngle;
         var tmpIsAdvancedShaft = IsAdvancedShaft;
         var tmpShoulderDiameter = ShoulderDiameter;
         var tmpShoulderBase = ShoulderBase;

         return new TreeItemTool.CreateTool((holder, arbor) =>
         {
            // With an advanced shaft, a ShoulderExtension in the holder's units goes to the
            // shoulder overload. Otherwise the shoulder values are dropped.
            if(tmpIsAdvancedShaft)
            {
               var shoulder = new ShoulderExtension(tmpShoulderDiameter, tmpShoulderBase, holder.Units);
               return new DoveMill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, tmpCornerRadius, tmpCornerRadiusType, tmpTaperAngle, shoulder, holder.Units);
            }
            else
               return new DoveMill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, tmpCornerRadius, tmpCornerRadiusType, tmpTaperAngle, holder.Units);
         });
      }

      protected override void SetToolInternal(Tool tool)
      {
         // Anything that is not a DoveMill, null included, throws before the fields are touched.
         var cutter = tool as DoveMill;
         if(cutter == null)
            throw new Exception("Invalid Tool Type!");

         diameter = cutter.GetToolDiameter();
         taperAngle = cutter.GetTaperAngle();
         cornerRadius = cutter.GetCornerRadius();
         fluteLength = cutter.GetFluteLength();
         // The shaft length is read from the shoulder length, matching the base length argument
         // used when the tool is built.
         shaftLength = cutter.GetShoulderLength();
         cornerRadiusType = cutter.GetCornerRadiusType();

         isAdvancedShaft = cutter.HasAdvancedShoulder;
         // Without an advanced shoulder, the old shoulder diameter and base stay in the fields.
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
   /// Interaction logic for DoveMillControl.xaml
   /// </summary>
   internal partial class DoveMillControl : ToolControlBasis
   {
      public DoveMillControl()
      {
         InitializeComponent();
         DataContext = new DoveMillControlViewModel();
      }
   }
}
