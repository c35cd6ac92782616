namespace Quest.Tuning.Oracle.OutlineManager
{
	#region UI to controller
	/// <summary>
	/// Outline side commands the UI sends to TOutlineManagerController.
	/// </summary>
	public enum TOutlineManagerUIAction
	{
		OutlineManager_Open,
		OutlineManager_Close,
		OutlineManager_Resize,
		RestoreLayout,
		CheckIsWorking,
		ExportPlanBaseline,
		OpenSQLInInspector,
		OptimizeSQLInSQLab,
		OptimizeSQLInQueue,
		Outline_GetCategory,
		Outline_OpenQuery,
		Outline_GetOutlines,
		Outline_CloseQuery,
		Outline_GetHints,
		Outline_RenameOutline,
		Outline_MoveOutline,
		Outline_DropOutline,
		Outline_ResetUsedFlag,
		Outline_SetUseStoredOutline,
		Outline_EnableOutline
	}

	/// <summary>
	/// Baseline side commands the UI sends to TOutlineManagerController.
	/// </summary>
	public enum TBaselineUIAction
	{
		Baseline_Export,
		Baseline_Import,
		Baseline_Migrate,
		Baseline_UpdateDBMSXPlan,
		OptimizeSQLInSQLab,
		OptimizeSQLInQueue
	}
	#endregion

	#region controller to UI
	/// <summary>
	/// Actions the controller sends back to the UI, one per reply type of a dispatched command.
	/// </summary>
	public enum TPlanDeployementManagerControllerAction
	{
		OpenOutline_Wait,
		OpenOutline_Working,
		OpenOutline_Complete,
		OpenOutline_QAIT,
		SendToManagePlanFromLab,
		CloseAll_Request,

		Outline_GetOutlinesWait,
		Outline_GetOutlinesInvalid,
		Outline_GetOutlinesError,
		Outline_GetOutlinesContent,
		Outline_GetOutlinesComplete,

		Outline_MoveOutlinesWait,
		Outline_MoveOutlinesInvalid,
		Outline_MoveOutlinesErrorReturn,
		Outline_MoveOutlinesError,
		Outline_MoveOutlinesContent,
		Outline_MoveOutlinesComplete,

		Outline_ResetUsedFlagWait,
		Outline_ResetUsedFlagInvalid,
		Outline_ResetUsedFlagErrorReturn,
		Outline_ResetUsedFlagError,
		Outline_ResetUsedFlagContent,
		Outline_ResetUsedFlagComplete,

		Outline_DeleteOutlinesWait,
		Outline_DeleteOutlinesInvalid,
		Outline_DeleteOutlinesErrorReturn,
		Outline_DeleteOutlinesError,
		Outline_DeleteOutlinesContent,
		Outline_DeleteOutlinesComplete,

		Baseline_ExportWait,
		Baseline_ExportInvalid,
		Baseline_ExportError,
		Baseline_ExportContent,
		Baseline_ExportComplete,

		Baseline_ImportWait,
		Baseline_ImportInvalid,
		Baseline_ImportError,
		Baseline_ImportContent,
		Baseline_ImportComplete,

		Baseline_MigrateWait,
		Baseline_MigrateInvalid,
		Baseline_MigrateError,
		Baseline_MigrateContent,
		Baseline_MigrateComplete,

		Baseline_UpdateDBMSXPlanWait,
		Baseline_UpdateDBMSXPlanInvalid,
		Baseline_UpdateDBMSXPlanError,
		Baseline_UpdateDBMSXPlanContent,
		Baseline_UpdateDBMSXPlanComplete
	}
	#endregion

	#region UI to UI
	/// <summary>
	/// Actions the module's user controls send to each other through BaseUserControl.
	/// </summary>
	public enum TManagePlanUIToUIAction
	{
		ManagePlanDesc_InitDescPage,
		ManagePlanMain_BringToFrontDescUI,
		ManagePlanMain_BringToFrontOutlinePage,
		ManagePlanMain_BringToFrontSessionUI,
		ManagePlanMain_CloseSession,
		ManagePlanMain_FocusedSessionChanged,
		ManagePlanMain_ResizeOutlineObject,
		ManagePlanMain_WorkflowForFocusedSession,
		ManagePlanTab_CloseAllTab,
		ManagePlanTab_CreateNewSession,
		ManagePlanTab_CreateNewSessionFromLab,
		ManagePlanTab_CreateNewSessionFromQAIT,
		ManagePlanTab_CreateOutline,
		ManagePlanTab_UpdateOutlineObject
	}

	/// <summary>
	/// IDs under which the user controls register with their BaseUserControl.
	/// </summary>
	public enum TManagePlanUserControl
	{
		ucManagePlanBaseUserControl,
		ucBaselineMainMidUI,
		ucBaselineDescMidUI,
		ucTabMidMidUI,
		ucManageOutlinesMidUI,
		ucPlanBaselineMainUI
	}

	/// <summary>
	/// Tabs of a session page; the values are the tab indexes.
	/// </summary>
	public enum EPlanTab
	{
		Baselines = 0,
		Outlines = 1
	}

	/// <summary>
	/// Export, import and migrate scopes, in the order of the scope radio group items.
	/// Int constants because they are case labels of a switch on SelectedIndex.
	/// </summary>
	public static class TExportImportMigrateScope
	{
		public const int Scope_Baseline = 0;
		public const int Scope_BaselineSelected = 1;
		public const int Scope_Database = 2;
		public const int Scope_AdHoc = 3;
	}
	#endregion
}
