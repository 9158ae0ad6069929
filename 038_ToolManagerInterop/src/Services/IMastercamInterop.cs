/*
 * Declares a contract that takes wizard parameter objects and returns tool database records
 * (holder, lathe live center, mill tool), plus a UI pre-initialization call and a search returning
 * a ServiceReturnObject.
 */
using System;
using ToolManager.Database;
using ToolDatabase = ToolManager.Database.ToolDatabase;
using ToolManager.Shared.Models;
using ToolManager.ToolWizard.Models;

namespace ToolManager.Interop.Services;

public interface IMastercamInterop
{
	#region Methods
	ToolDatabase.TlHolder RunHolderWizardInProcess(HolderWizardParameters parameters);

	ToolDatabase.TlHolderLatheLiveCenter RunLiveCenterWizardInProcess(LiveCenterWizardParameters parameters);

	void PreInitializeUI();

	ToolDatabase.TlToolMill RunToolWizardInProcess(ToolWizardParameters parameters);

	/// <summary>
	/// When callers omit parent, it defaults to IntPtr.Zero.
	/// </summary>
	ServiceReturnObject RunSearchCutParamInProcess(short isoVal, double toolDia,
		string activeDatabase, IntPtr parent = new());
	#endregion
}
