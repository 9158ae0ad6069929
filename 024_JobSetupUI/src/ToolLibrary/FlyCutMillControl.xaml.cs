#region using

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using Unclassified.TxLib;

#endregion

namespace JobSetupUI.ToolLibrary
{
#if FLYCUT_VIEWMODEL_REPEAT // repeat of FlyCutMillControlViewModel.cs, which is built instead
   /// <summary>
   /// Fly cutter editor with no editable dimensions; it inherits directly from ToolControlBasis.
   /// </summary>
   internal class FlyCutMillControlViewModel : ToolControlBasis
   {
      #region Binding Properties
      
      public override ToolType[] ToolType => new ToolType[] { MeldeRix.ToolType.FlyCutting
         
      };

      #endregion

      #region Constructor
      public FlyCutMillControlViewModel()
      {
      }

      #endregion

      public override string ToString()
      {
         return
            Tx.T("jobsetupui.properties.tool.milling.flycutmill");
      }

      /// <summary>
      /// Takes any tool without a type check and loads nothing from it.
      /// </summary>
      protected override void SetToolInternal(Tool tool)
      {
      }
   }

#endif

   /// <summary>
   /// Interaction logic for FlyCutMillControl.xaml
   /// </summary>
   internal partial class FlyCutMillControl : ToolControlBasis
   {
      public FlyCutMillControl()
      {
         InitializeComponent();
         DataContext = new FlyCutMillControlViewModel();
      }
   }
}
