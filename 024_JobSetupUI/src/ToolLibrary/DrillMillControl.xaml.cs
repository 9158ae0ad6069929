/*
 * Edits a drill mill and produces a factory for it. The factory builds a Drill object, and
 * SetToolInternal accepts only a Drill. Diameter and tip angle are declared here, and the shaft,
 * flute and shoulder values are inherited. Defaults are read per job-setup unit.
 * CreateToolDelegate copies the current values into a delegate that takes a holder and arbor. The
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
   internal class DrillMillControlViewModel : ToolControlShaftTypes
   {
      private double diameter;
      
      
      /// <summary>
      /// The tip angle is passed straight to the Drill constructor and read back with GetTipAngle.
      /// </summary>
      private double tipAngle;

      #region Binding Properties
      
      /// <summary>
      /// A new single-element array is returned on each read.
      /// </summary>
      public override ToolType[] ToolType => new ToolType[] { MeldeRix.ToolType.DrillMill };
      
      public double Diameter
      {
         get { return diameter; }

         set
         {
            diameter = value;
            // The notification fires on every assignment, whether or not the value changed.
            OnToolParameterPropertyChanged("Diameter");
         }
      }
      
      public double TipAngle
      {
         get { return tipAngle; }

         set
         {
            tipAngle = value;
            OnToolParameterPropertyChanged("TipAngle");
         }
      }
      #endregion

      #region Constructor
      public DrillMillControlViewModel()
      {
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Writes the backing fields, so no notifications are raised. The values depend on
      /// CurrentJobSetupUnit at the time of the call.
      /// </summary>
      protected override void SetDefaultsInternal()
      { 
         shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DrillMillShoulderDiameter);
         shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DrillMillShoulderBase);
         diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DrillMillDiameter);
         tipAngle = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DrillMillTipAngle);
         shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DrillMillShaftLength);
         fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.DrillMillFluteLength);
      }

      public override string ToString()
      {
         return
            Tx.T("jobsetupui.properties.tool.milling.drillmill");
      }

      /// <summary>
      /// The values are captured once here, so a delegate built earlier is not affected by edits
      /// made afterwards.
      /// </summary>
      public override TreeItemTool.CreateTool CreateToolDelegate()
      {
         var tmpDiameter = Diameter;
         var tmpBaseLength = ShaftLength;
         var tmpFluteLength = FluteLength;
         var tmpTipAngle = TipAngle;
         var tmpIsAdvancedShaft = IsAdvancedShaft;
         var tmpShoulderDiameter = ShoulderDiameter;
         var tmpShoulderBase = ShoulderBase;

         return new TreeItemTool.CreateTool((holder, arbor) =>
         {
            // Only an advanced shaft creates a ShoulderExtension, in the holder's units. The other
            // path passes no shoulder.
            if(tmpIsAdvancedShaft)
            {
               var shoulder = new ShoulderExtension(tmpShoulderDiameter, tmpShoulderBase, holder.Units);
               return new Drill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, tmpTipAngle, shoulder, holder.Units);
            }
            else
               return new Drill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, tmpTipAngle, holder.Units);
         });
      }

      protected override void SetToolInternal(Tool tool)
      {
         // The cast is to Drill, the type this editor builds. Any other type or null throws.
         var cutter = tool as Drill;
         if(cutter == null)
            throw new Exception("Invalid Tool Type!");

         diameter = cutter.GetToolDiameter();
         tipAngle = cutter.GetTipAngle();
         fluteLength = cutter.GetFluteLength();
         // The shaft length is restored from the tool's shoulder length, matching the base length
         // passed when the tool is built.
         shaftLength = cutter.GetShoulderLength();

         isAdvancedShaft = cutter.HasAdvancedShoulder;
         // Without an advanced shoulder, the shoulder fields keep their previous values.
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
   /// Interaction logic for DrillMillControl.xaml
   /// </summary>
   internal partial class DrillMillControl : ToolControlBasis
   {
      public DrillMillControl()
      {
         InitializeComponent();
         DataContext = new DrillMillControlViewModel();
      }
   }
}
