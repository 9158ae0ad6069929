/*
 * Edits one tool tree item by choosing a process type and a tool type, then building the tool from
 * the chosen type's parameter control. Assigning CurrentTool resets every type control, then
 * matches the stored tool against milling, turning and generic types to restore the selection. It
 * falls back to the first types and builds a tool if none exists. Each later change of process
 * type, type selection or tool parameters goes through TrySaveTool, which rebuilds the tool with
 * the selected type's creator and records the choice on the tree item. Errors from the tool
 * library appear in ToolParameterError.
 */
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace JobSetupUI.ViewModel.Sidebars
{
  class SidebarToolVM : BaseVM
  {
    TreeItemTool currentTool;
    public TreeItemTool CurrentTool
    {
      set
      {
        // reset fields of all tool types
        currentTool = null;
        foreach (var millingType in JobSetupUIContext.MillingTypeList)
          millingType.toolControl.VM.SetDefaults();
        foreach (var turningTypes in JobSetupUIContext.TurningInsertTypeList)
          foreach (var turningType in turningTypes.Items)
            turningType.toolControl.VM.SetDefaults();

        currentTool = value;
        if (currentTool?.Tool != null)
        {
          // try to find an appropriate milling tool type
          selectedMillingType = JobSetupUIContext.MillingTypeList.SingleOrDefault(t => t.toolControl.IsAppropriateTool(value.Tool));
          selectedMillingType?.toolControl.VM.SetTool(currentTool.Tool);
          if (selectedMillingType != null)
            currentTool.SelectedProcessType = TreeItemTool.ProcessType.Milling;
          // try to find an appropriate turning tool type
          foreach (var typeList in JobSetupUIContext.Instance.TurningInsertTypeList)
          {
            var type = typeList.Items.SingleOrDefault(t => t.toolControl.IsAppropriateTool(value.Tool));
            if (type != null)
            {
              selectedTurningInsertType = typeList;
              selectedTurningInsertShape = type;
              selectedTurningInsertShape.toolControl.VM.SetTool(currentTool.Tool);
              currentTool.SelectedProcessType = TreeItemTool.ProcessType.Turning;
              break;
            }
          }
          // try to find an appropriate generic tool type
          selectedGenericType = JobSetupUIContext.GenericTypeList.SingleOrDefault(t => t.toolControl.IsAppropriateTool(value.Tool));
          selectedGenericType?.toolControl.VM.SetTool(currentTool.Tool);
          if (selectedGenericType != null)
            currentTool.SelectedProcessType = TreeItemTool.ProcessType.Generic;
        }
        else
        {
          // saved tool types
          selectedMillingType = currentTool.SelectedMillingType;
          // nothing to do for turning tools, as for them, the selected type is already stored in selectedTurningInsertType/Shape
        }
        
        // set default selection
        if (selectedMillingType == null)
          selectedMillingType = JobSetupUIContext.MillingTypeList.First();
        if (selectedTurningInsertShape == null)
        {
          selectedTurningInsertType = JobSetupUIContext.TurningInsertTypeList.First();
          selectedTurningInsertShape = selectedTurningInsertType.Items.First();
        }

        // if no tool is saved, initialize the tool from the default settings.
        if (currentTool.Tool == null)
          TrySaveTool();

        // update selected types and regenerate tool code
        OnPropertyChanged(string.Empty);
      }
    }
    public string Name
    {
      get { return currentTool.Name; }
      set { currentTool.Name = value; }
    }

    public bool IsGenericTool
    {
      get { return currentTool.Tool.Type == ToolType.TT_GENERIC; }
    }

    public bool ProcessTypeGroupMillingChecked
    {
      get
      {
        if (currentTool.SelectedProcessType != TreeItemTool.ProcessType.Milling)
          return false;
        return true;
      }

      // Radio buttons send false when another button in the group is checked, so only true acts.
      // It sets the type, rebuilds the tool and refreshes all five flags so exactly one shows
      // checked.
      set
      {
        if (value)
        {
          currentTool.SelectedProcessType = TreeItemTool.ProcessType.Milling;
          TrySaveTool();
          OnPropertyChanged("ProcessTypeGroupMillingChecked");
          OnPropertyChanged("ProcessTypeGroupTurningChecked");
          OnPropertyChanged("ProcessTypeGroupWireEDMChecked");
          OnPropertyChanged("ProcessTypeGroupLaserChecked");
          OnPropertyChanged("ProcessTypeGroupGenericChecked");
        }
      }
    }

    public bool ProcessTypeGroupTurningChecked
    {
      get
      {
        if (currentTool.SelectedProcessType != TreeItemTool.ProcessType.Turning)
          return false;
        return true;
      }

      set
      {
        if (value)
        {
          currentTool.SelectedProcessType = TreeItemTool.ProcessType.Turning;
          TrySaveTool();
          OnPropertyChanged("ProcessTypeGroupMillingChecked");
          OnPropertyChanged("ProcessTypeGroupTurningChecked");
          OnPropertyChanged("ProcessTypeGroupWireEDMChecked");
          OnPropertyChanged("ProcessTypeGroupLaserChecked");
          OnPropertyChanged("ProcessTypeGroupGenericChecked");
        }
      }
    }

    public bool ProcessTypeGroupWireEDMChecked
    {
      get
      {
        if (currentTool.SelectedProcessType != TreeItemTool.ProcessType.WireEDM)
          return false;
        return true;
      }

      set
      {
        if (!value)
          return;
        currentTool.SelectedProcessType = TreeItemTool.ProcessType.WireEDM;
        TrySaveTool();
        OnPropertyChanged("ProcessTypeGroupMillingChecked");
        OnPropertyChanged("ProcessTypeGroupTurningChecked");
        OnPropertyChanged("ProcessTypeGroupWireEDMChecked");
        OnPropertyChanged("ProcessTypeGroupLaserChecked");
        OnPropertyChanged("ProcessTypeGroupGenericChecked");
      }
    }

    public bool ProcessTypeGroupLaserChecked
    {
      get
      {
        if (currentTool.SelectedProcessType != TreeItemTool.ProcessType.Laser)
          return false;
        return true;
      }

      set
      {
        if (!value)
          return;
        currentTool.SelectedProcessType = TreeItemTool.ProcessType.Laser;
        TrySaveTool();
        OnPropertyChanged("ProcessTypeGroupMillingChecked");
        OnPropertyChanged("ProcessTypeGroupTurningChecked");
        OnPropertyChanged("ProcessTypeGroupWireEDMChecked");
        OnPropertyChanged("ProcessTypeGroupLaserChecked");
        OnPropertyChanged("ProcessTypeGroupGenericChecked");
      }
    }
    
    public bool ProcessTypeGroupGenericChecked
    {
      get
      {
        if (currentTool.SelectedProcessType != TreeItemTool.ProcessType.Generic)
          return false;
        return true;
      }

      set
      {
        if (!value)
          return;
        currentTool.SelectedProcessType = TreeItemTool.ProcessType.Generic;
        TrySaveTool();
        OnPropertyChanged("ProcessTypeGroupMillingChecked");
        OnPropertyChanged("ProcessTypeGroupTurningChecked");
        OnPropertyChanged("ProcessTypeGroupWireEDMChecked");
        OnPropertyChanged("ProcessTypeGroupLaserChecked");
        OnPropertyChanged("ProcessTypeGroupGenericChecked");
      }
    }

    ToolTypeItem selectedMillingType;
    public ToolTypeItem SelectedMillingType
    {
      get { return selectedMillingType; }
      set
      {
        // Each selection setter notifies before rebuilding, so the view shows the new type even if
        // building the tool fails.
        selectedMillingType = value;
        OnPropertyChanged("SelectedMillingType");
        TrySaveTool();
      }
    }

    ToolTypeItem selectedGenericType;
    public ToolTypeItem SelectedGenericType
    {
      get { return selectedGenericType; }
      set
      {
        selectedGenericType = value;
        OnPropertyChanged("SelectedGenericType");
        TrySaveTool();
      }
    }

    string toolParameterError = "";
    public string ToolParameterError
    {
      get { return toolParameterError; }
      set
      {
        toolParameterError = value;
        OnPropertyChanged("ToolParameterError");
      }
    }

    ToolTypeCollectionItem selectedTurningInsertType;
    public ToolTypeCollectionItem SelectedTurningInsertType
    {
      get { return selectedTurningInsertType; }
      set
      {
        selectedTurningInsertType = value;
        OnPropertyChanged("SelectedTurningInsertType");
        TrySaveTool();
      }
    }

    ToolTypeItem selectedTurningInsertShape;
    public ToolTypeItem SelectedTurningInsertShape
    {
      get { return selectedTurningInsertShape; }
      set
      {
        selectedTurningInsertShape = value;
        OnPropertyChanged("SelectedTurningInsertShape");
        TrySaveTool();
      }
    }

    /// <summary>
    /// Empty inch-unit arbor and holder passed to the milling and generic tool creators; turning
    /// creators receive null for both.
    /// </summary>
    ToolArbor emptyArbor = new ToolArbor(Unit.INCH);
    ToolHolder emptyHolder = new ToolHolder(Unit.INCH);

    public ObservableCollection<ToolTypeItem> MillingTypeList
    {
      get { return JobSetupUIContext.MillingTypeList; }
    }

    public ObservableCollection<ToolTypeCollectionItem> TurningInsertTypeList
    {
      get { return JobSetupUIContext.TurningInsertTypeList; }
    }
    
    public SidebarToolVM()
    {
      // listen to changes of the tool types in the sidebar to automatically re-generate
      // and save the tool shape
      foreach (var millingType in JobSetupUIContext.MillingTypeList)
        millingType.toolControl.VM.ToolParametersChanged += (a, b) => { TrySaveTool(); };
      foreach (var turningTypes in JobSetupUIContext.TurningInsertTypeList)
        foreach (var turningType in turningTypes.Items)
          turningType.toolControl.VM.ToolParametersChanged += (a, b) => { TrySaveTool(); };
      foreach (var genericType in JobSetupUIContext.GenericTypeList)
        genericType.toolControl.VM.ToolParametersChanged += (a, b) => { TrySaveTool(); };
    }

    /// <summary>
    /// Builds the tool for whichever process type is checked. It asks the selected type's control
    /// for a creator delegate, invokes it, and records the selected type on the tree item so
    /// CurrentTool can restore it later. With no current tool, it only clears ToolParameterError.
    /// </summary>
    void TrySaveTool()
    {
      try
      {
        if (currentTool != null)
        {
          if (ProcessTypeGroupMillingChecked && SelectedMillingType != null)
          {
            currentTool.ToolCreator = selectedMillingType.toolControl.VM.CreateToolDelegate();
            currentTool.Tool = currentTool.ToolCreator.Invoke(emptyHolder, emptyArbor);
            currentTool.SelectedMillingType = SelectedMillingType;
          }
          if (ProcessTypeGroupTurningChecked && SelectedTurningInsertShape != null)
          {
            currentTool.ToolCreator = selectedTurningInsertShape.toolControl.VM.CreateToolDelegate();
            currentTool.Tool = currentTool.ToolCreator.Invoke(null, null);
            currentTool.SelectedTurningInsertType = selectedTurningInsertType;
            currentTool.SelectedTurningInsertShape = selectedTurningInsertShape;
          }
          if (ProcessTypeGroupGenericChecked && selectedGenericType != null)
          {
            currentTool.ToolCreator = selectedGenericType.toolControl.VM.CreateToolDelegate();
            currentTool.Tool = currentTool.ToolCreator.Invoke(emptyHolder, emptyArbor);
            currentTool.SelectedGenericType = selectedGenericType;
          }
        }
        // This is reached only when building succeeded, so a valid tool clears any earlier
        // message.
        ToolParameterError = string.Empty;
      }
      catch (InteropException ie)
      {
        Trace.WriteLine(ie);
        // Shows the first message on the library's stack when there is one, otherwise the
        // exception message. If Invoke throws, ToolCreator may already hold the new delegate while
        // Tool keeps the previous tool.
        if (ie.StackMessages.Count > 0)
          ToolParameterError = ie.StackMessages[0];
        else
          ToolParameterError = ie.Message;
      }
      // trap all .net exceptions
      catch (Exception)
      {

      }
    }
  }
}
