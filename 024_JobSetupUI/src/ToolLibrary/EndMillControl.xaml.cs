/*
 * Edits an end mill and produces a factory for it. Diameter is the only dimension declared here;
 * flute, shaft and shoulder values come from ToolControlShaftTypes. Defaults load per job-setup
 * unit, and SetToolInternal reads an EndMill back. CreateToolDelegate copies the current values
 * into a delegate that builds an EndMill for a holder and arbor. The control attaches a new view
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
   internal class EndMillControlViewModel : ToolControlShaftTypes
   {
      private double diameter;

      
      #region Binding Properties
      
      /// <summary>
      /// The getter creates a new single-element array each time it is read.
      /// </summary>
      public override ToolType[] ToolType => new ToolType[] { MeldeRix.ToolType.EndMill };
      
      public double Diameter
      {
         get { return diameter; }

         set
         {
            diameter = value;
            // Raises the notification on every set, with no equality check.
            OnToolParameterPropertyChanged("Diameter");
         }
      }
      #endregion

      #region Constructor
      public EndMillControlViewModel()
      {

      }

      #endregion

      #region Overrides

      /// <summary>
      /// Assigns fields directly, so no notifications are raised. Every default is read for
      /// CurrentJobSetupUnit.
      /// </summary>
      protected override void SetDefaultsInternal()
      { 
         shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.EndMillShoulderDiameter);
         shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.EndMillShoulderBase);
         diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.EndMillDiameter);
         shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.EndMillShaftLength);
         fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.EndMillFluteLength);
      }

      public override string ToString()
      {
         return
            Tx.T("jobsetupui.properties.tool.milling.endmill");
      }

      /// <summary>
      /// The locals freeze the values at this call, so later edits do not change tools built by the
      /// returned delegate.
      /// </summary>
      public override TreeItemTool.CreateTool CreateToolDelegate()
      {
         var tmpDiameter = Diameter;
         var tmpBaseLength = ShaftLength;
         var tmpFluteLength = FluteLength;
         var tmpIsAdvancedShaft = IsAdvancedShaft;
         var tmpShoulderDiameter = ShoulderDiameter;
         var tmpShoulderBase = ShoulderBase;

         return new TreeItemTool.CreateTool((holder, arbor) =>
         {
            // An advanced shaft adds a ShoulderExtension in the holder's units. Without one, the
            // shoulder values are ignored.
            if(tmpIsAdvancedShaft)
            {
               var shoulder = new ShoulderExtension(tmpShoulderDiameter, tmpShoulderBase, holder.Units);
               return new EndMill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, shoulder, holder.Units);
            }
            else
               return new EndMill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, holder.Units);
         });
      }

      protected override void SetToolInternal(Tool tool)
      {
         // A null tool or a tool that is not an EndMill throws before any field is written.
         var cutter = tool as EndMill;
         if(cutter == null)
            throw new Exception("Invalid Tool Type!");

         diameter = cutter.GetToolDiameter();
         fluteLength = cutter.GetFluteLength();
         shaftLength = cutter.GetShoulderLength();

         isAdvancedShaft = cutter.HasAdvancedShoulder;
         // When the tool has no advanced shoulder, the old shoulder diameter and base are left in
         // place.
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
   /// Interaction logic for EndMillControl.xaml
   /// </summary>
   internal partial class EndMillControl : ToolControlBasis
   {
      public EndMillControl()
      {
         InitializeComponent();
         // Each control instance gets its own view model.
         DataContext = new EndMillControlViewModel();
      }
   }
}
