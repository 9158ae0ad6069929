/*
 * Edits the dimensions of a convex-tip mill and produces a factory for it. Diameter, tip radius,
 * corner radius and flatness diameter live in this class's own fields. The shaft, flute and
 * shoulder values come from ToolControlShaftTypes. Defaults are loaded per job-setup unit, and an
 * existing ConvexTipMill can be loaded back through SetToolInternal. CreateToolDelegate copies the
 * current values into a delegate that builds a ConvexTipMill for a given holder and arbor. The
 * control sets a new view model as its DataContext.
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
   internal class ConvexTipMillControlViewModel : ToolControlShaftTypes
   {
      /// <summary>
      /// The diameter and corner radius are declared in this class, unlike the chamfer mill editor,
      /// which inherits them.
      /// </summary>
      private double diameter;

      
      
      private double convexTipRadius;
      
      
      private double cornerRadius;
      
      
      
      private double flatnessDiameter;

      #region Binding Properties
      
      /// <summary>
      /// A new single-element array is returned on each read.
      /// </summary>
      public override ToolType[] ToolType => new ToolType[] { 
            MeldeRix.ToolType.ConvexTipMill
            };
      
      public double Diameter
      {
         get { return diameter; }

         set
         {
            diameter = value;
            // The notification fires on every assignment, with no check for an unchanged value;
            // the other three setters follow the same pattern.
            OnToolParameterPropertyChanged("Diameter");
         }
      }
      
      public double ConvexTipRadius
      {
         get { return convexTipRadius; }

         set
         {
            convexTipRadius = value;
            OnToolParameterPropertyChanged("ConvexTipRadius");
         }
      }
      
      public double CornerRadius
      {
         get { return cornerRadius; }

         set
         {
            cornerRadius = value;
            OnToolParameterPropertyChanged("CornerRadius");
         }
      }
      
      public double FlatnessDiameter
      {
         get { return flatnessDiameter; }

         set
         {
            flatnessDiameter = value;
            OnToolParameterPropertyChanged("FlatnessDiameter");
         }
      }
      #endregion

      #region Constructor
      public ConvexTipMillControlViewModel()
      {
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Writes fields directly, so no notifications are raised. All eight values are read for
      /// CurrentJobSetupUnit, which makes the defaults depend on the current unit.
      /// </summary>
      protected override void SetDefaultsInternal()
      { 
         shoulderDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipShoulderDiameter);
         shoulderBase = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipShoulderBase);
         diameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipDiameter);
         convexTipRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipConvexTipRadius);
         cornerRadius = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipCornerRadius);
         flatnessDiameter = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipFlatnessDiameter);
         shaftLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipShaftLength);
         fluteLength = DefaultValues.Get(CurrentJobSetupUnit, DefaultValues.ConvexTipFluteLength);
      }

      public override string ToString()
      {
         return
            Tx.T("jobsetupui.properties.tool.milling.convextipmill");
      }

      /// <summary>
      /// The values are captured at call time. Edits made after this call do not reach tools that
      /// the returned delegate builds later.
      /// </summary>
      public override TreeItemTool.CreateTool CreateToolDelegate()
      {
         var tmpDiameter = Diameter;
         var tmpBaseLength = ShaftLength;
         var tmpFluteLength = FluteLength;
         var tmpCornerRadius = CornerRadius;
         var tmpConvexTipRadius = ConvexTipRadius;
         var tmpFlatnessDiameter = FlatnessDiameter;
         var tmpIsAdvancedShaft = IsAdvancedShaft;
         var tmpShoulderDiameter = ShoulderDiameter;
         var tmpShoulderBase = ShoulderBase;
         

         return new TreeItemTool.CreateTool((holder, arbor) =>
         {
            // Only an advanced shaft gets a ShoulderExtension, in the holder's units. The plain
            // overload receives no shoulder values at all.
            if(tmpIsAdvancedShaft)
            {
               var shoulder = new ShoulderExtension(tmpShoulderDiameter, tmpShoulderBase, holder.Units);
               return new ConvexTipMill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, tmpCornerRadius, tmpConvexTipRadius, tmpFlatnessDiameter, shoulder, holder.Units);
            }
            else
               return new ConvexTipMill(tmpDiameter, holder, tmpBaseLength,
                  tmpFluteLength, arbor, tmpCornerRadius, tmpConvexTipRadius, tmpFlatnessDiameter, holder.Units);
            
         });
      }

      protected override void SetToolInternal(Tool tool)
      {
         // A null tool or any other type throws here before any field is written.
         var cutter = tool as ConvexTipMill;
         if(cutter == null)
            throw new Exception("Invalid Tool Type!");

         diameter = cutter.GetToolDiameter();
         convexTipRadius = cutter.GetConvexTipRadius();
         flatnessDiameter = cutter.GetFlatnessRadius();
         cornerRadius = cutter.GetCornerRadius();
         fluteLength = cutter.GetFluteLength();
         // The shaft length comes from the tool's shoulder length, which matches the base length
         // passed in CreateToolDelegate.
         shaftLength = cutter.GetShoulderLength();

         isAdvancedShaft = cutter.HasAdvancedShoulder;
         // When the tool has no advanced shoulder, the shoulder fields keep whatever they held
         // before.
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
   /// Interaction logic for ConvexTipMillControl.xaml
   /// </summary>
   internal partial class ConvexTipMillControl : ToolControlBasis
   {
      public ConvexTipMillControl()
      {
         InitializeComponent();
         // Each control instance gets its own view model.
         DataContext = new ConvexTipMillControlViewModel();
      }
   }
}
