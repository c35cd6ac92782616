/*
 * Manages one baseline session per connection profile and drives the baselines grid from it.
 * UpdateSession either switches FSessions to a profile it already holds or creates a new session.
 * It then binds that session's BaselineTable to the main grid and to the export/import/migrate
 * grid, and can browse data filtered by SQL handle, by SQL text or unfiltered. After data changes,
 * focusing the first grid row fires the focus-changed handler that fills the detail panes, and an
 * empty grid clears those panes instead. InitUI and InitEIMUI reset the inputs, SaveLayout and
 * LoadLayout persist the bar, dock and grid layouts, and the toolbar handlers pass row actions to
 * Action_OnGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using ActiproSoftware.UIStudio.Dock;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using Quest.Tuning.Common;
using Quest.Tuning.Common.Business.Connection;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using Quest.Tuning.Common.DevExpressCtrls;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Common.Business.CollectUserStatistics;
using Quest.Tuning.MessageBox;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public partial class ucBaselines : AsyncOnSizeChangedBaseXtraUserControl
    {
        /// <summary>
        /// Puts the export/import/migrate inputs, checkboxes, text fields, connection chooser and
        /// progress bars back to their starting state. UpdateSession calls it only when it creates
        /// a new session, and InitUI calls it on a full reset.
        /// </summary>
        private void InitEIMUI()
        {
			tabControlHeader.SelectedTabPageIndex = 0;
            radioGroupSelection.SelectedIndex = 0;
            radFilter.SelectedIndex = 0;
            // Assign sql handles to the  combobox in export box
            cmbSQLHandle_CustomExport.Properties.Items.AddRange(comboxSQLHandle.Properties.Items);
            // The filter box may still hold the hint text that InitUI puts there, so the hint
            // becomes an empty string instead of being copied as a real SQL text.
            edtSQLText_CustomExport.Text = edtSQLText.Text == rcBaseline.InputSQLTextForFilter ? string.Empty : edtSQLText.Text;
            txtEdtFilePathExport.Text = string.Empty;
            txtEdtFilePathImport.Text = string.Empty;
            txtEdtFilePathMigrate.Text = string.Empty;
            lblImportMsg.Text = string.Empty;
            lblExportMsg.Text = string.Empty;

            chkAccepted.Checked = false;
            chkEnabled.Checked = false;
            chkFixed.Checked = false;

            radAccepted.SelectedIndex = 0;
            radEnabled.SelectedIndex = 0;
            radFixed.SelectedIndex = 0;

            // The radio groups start disabled, matching the unchecked boxes above; this method
            // never enables them.
            radAccepted.Enabled = false;
            radEnabled.Enabled = false;
            radFixed.Enabled = false;

            edtAction.Text = string.Empty;
            edtCreator.Text = string.Empty;
            edtModule.Text = string.Empty;
            edtOrigin.Text = string.Empty;
            edtPlanName.Text = string.Empty;
            ucChooseConnMigrate.lkpConnection.EditValue = null;
            progressBarExport.Visible = false;
            progressBarImport.Visible = false;
            progressBarMigrate.Visible = false;
        }

        /// <summary>
        /// Pushes the current session's plan-capture and space settings into the two settings
        /// panels. It does nothing unless both panels are visible and a current session exists.
        /// </summary>
        private void ShowGeneralSettings()
        {
            if (ucConfigBaseline1.Visible && ucSpaceUsage1.Visible)
            {
                if (FSessions != null && FSessions.CurrentSession != null)
                {
                    try
                    {
                        ucConfigBaseline1.SetAutoCaptureBaseline(FSessions.CurrentSession.AutoCaptureBaseline);
                        ucConfigBaseline1.SetUseBaseline(FSessions.CurrentSession.UseBaseline);
                        ucSpaceUsage1.SetSpaceBudgetPercent(FSessions.CurrentSession.SpaceBudgetPercent);
                        ucSpaceUsage1.SetPlanRetentionWeeks(FSessions.CurrentSession.PlanRetentionWeeks);
                        // The used size is SYSAUXSize scaled by the budget percent, multiplied
                        // before dividing by 100. For example, a SYSAUXSize of 2000 with 10
                        // percent passes 2000*10/100 = 200 together with the total of 2000.
                        ucSpaceUsage1.SetSpaceSize(FSessions.CurrentSession.SYSAUXSize * FSessions.CurrentSession.SpaceBudgetPercent / 100 , FSessions.CurrentSession.SYSAUXSize);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading the settings is shown in an error box instead
                        // of propagating, so the panels may keep their earlier values.
                        ShowMessage.Error(ex.Message.ToString(), rcBaseline.ErrorOccursGettingConfigurationFromDatabase, MessageBoxButtons.OK); //fix for 899365, 107242
                    }
                }
            }
        }

        /// <summary>
        /// Has three paths: switch to a session that already exists, re-filter the current session,
        /// or create a session for a new profile. The final block then refreshes hints, settings
        /// and actions whenever aBrowserData is true. If the profile already exists, is already
        /// current and aApplyFilter is false, only that final block runs.
        /// </summary>
        public void UpdateSession(string aConnectionProfile, bool aBrowserData, bool aApplyFilter, FilterType aFilterType, string aSQLHandleOrSQLText)
        {
            // Set on every call, so the explain tab shows only DBMS_XPLAN output whatever path
            // follows.
            ucExplainPlan1.IsDBMSXPlanOnly = true;   //expain tab shows only SQL_PLAN TABLE output
            
            if (FSessions.SessionExists(aConnectionProfile))
            {
                // only need to change the current session
                if (aConnectionProfile != FSessions.CurrentConnectionProfile)
                {
                    // Switching profiles reuses the table this session loaded earlier; nothing is
                    // fetched from the database on this path.
                    FSessions.CurrentConnectionProfile = aConnectionProfile;
                    // bind on existing data
                    BindDataToGrid();
                    // The handle combo is emptied before LoadFilterCriteria runs, so handles from
                    // the previous profile don't remain in it.
                    comboxSQLHandle.Properties.Items.Clear();
                    LoadFilterCriteria();
                    // Restores the row the session last had focused, but only if that handle still
                    // fits the rows now bound. For example, a saved handle of 5 with only 3 rows
                    // clears the detail panes instead.
                    if (FSessions.CurrentSession.FocusedHandle >= 0 && FSessions.CurrentSession.FocusedHandle < gridViewBaselines.DataRowCount)
                    {
                        gridViewBaselines.FocusedRowHandle = FSessions.CurrentSession.FocusedHandle;
                    }
                    else
                    {
                        CleanBaselineInformation();
                    }
                }
                else if (aApplyFilter)
                // Same Session - need to apply the new filter criteria
                {
                    // Same profile with a new filter. A browse error is reported, and the filter
                    // controls and grid focus are still updated afterwards.
                    try
                    {
                        BrowseData(true, aFilterType, aSQLHandleOrSQLText);
                    }
                    catch (Exception ex)
                    {
                        ShowMessage.Error(ex.Message.ToString(), rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK); //fix for 899365, 107242
                    }
                    // Syncs the filter selector with the filter just applied: index 0 with the
                    // text box for SQL text, index 1 with the combo for a SQL handle. ftALL leaves
                    // both unchanged.
                    if (aFilterType == FilterType.ftSQLText)
                    {
                        grpFilterCrireria.SelectedIndex = 0;
                        edtSQLText.Text = aSQLHandleOrSQLText;
                    }
                    else if (aFilterType == FilterType.ftSQLHandle)
                    {
                        grpFilterCrireria.SelectedIndex = 1;
                        comboxSQLHandle.Text = aSQLHandleOrSQLText;
                    }
                    gridViewBaselines.ExpandGroupRow(-1);   // must do it here, otherwise, the focus changed event wont happen, and the bottom grids wont be refreshed
                    
                    // Select the first row
                    if (gridViewBaselines.DataRowCount > 0)
                    {
                        // Setting the focus to row 0 raises the focus-changed event, which loads
                        // the details of the first baseline.
                        gridViewBaselines.FocusedRowHandle = 0;
                    }
                    else
                    {
                        CleanBaselineInformation();
                    }
                        
                    FSessions.CurrentSession.RefreshConfiguration();    //fix for SQLT-464, need to update two checkbox tick for different sessions         
                }
            }
            else
            {
                // New profile: the usage events are recorded, then the session is created and
                // bound before any browse, so the grid points at the new session's table.
                UsageStatistics_ManageBaselines_Main_CreateSession();
                UsageStatistics_MajorUse_ManageBaselines();
                FSessions.NewSession(aConnectionProfile);
                BindDataToGrid();
                // Without aBrowserData the new session is only bound, and no fetch, filter reset
                // or row focus takes place.
                if (aBrowserData)
                {
                    try
                    {
                        BrowseData(true, aFilterType, aSQLHandleOrSQLText);
                    }
                    catch (Exception ex)
                    {
                        ShowMessage.Error(ex.Message.ToString(), rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK); //fix for 899365, 107242
                    }
                    // After the first browse of a new session, the filter text and the handle
                    // combo are cleared, whatever filter was passed in.
                    edtSQLText.Text = string.Empty;
                    comboxSQLHandle.Properties.Items.Clear();
                    comboxSQLHandle.Text = string.Empty;
                    gridViewBaselines.ExpandGroupRow(-1);   // must do it here, otherwise, the focus changed event wont happen, and the bottom grids wont be refreshed

                    // Select the first row
                    if (gridViewBaselines.DataRowCount > 0)
                    {
                        gridViewBaselines.FocusedRowHandle = 0;
                    }
                    else
                    {
                        CleanBaselineInformation();
                    }

                    FSessions.CurrentSession.RefreshConfiguration();    //fix for SQLT-464, need to update two checkbox tick for different sessions
                }
                InitEIMUI();
            }
            // Runs for every path when aBrowserData is true, including the switch path, which
            // fetched nothing here.
            if (aBrowserData)
            {
                SetSelectSQLTextHints();
                SetSelectSQLHandleHints();  // based on FCurrentConnection
                ShowGeneralSettings();
                // bmNone sets the action state with no milestone reached.
                UpdateActions(TBaselineMilestone.bmNone);   
            }
        }

        /// <summary>
        /// Calls the grid's focus-changed handler directly, with the current row as both the old
        /// and the new handle, so the details reload without moving the focus. It does nothing when
        /// the focused handle is negative, as with group rows or an empty grid.
        /// </summary>
        public void SetRowFocus(Object sender)
        {
            if (gridViewBaselines.FocusedRowHandle >= 0)
            {
                gridViewBaselines_FocusedRowChanged_1(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridViewBaselines.FocusedRowHandle,
                                                                        gridViewBaselines.FocusedRowHandle));
            }
        }

        //Usage Statistics 
        private void UsageStatistics_ManageBaselines_Main_CreateSession()
        {
            // Each of these two helpers sends one fixed feature event to the usage collector;
            // UpdateSession calls both before it creates a session.
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Main ManageBaselines CreateSession");
        }

        private void UsageStatistics_MajorUse_ManageBaselines()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "MajorUse ManageBaselines");
        }

        /// <summary>
        /// Removes the session for this profile from FSessions.
        /// </summary>
        public void CloseSession(string aConnectionProfile)
        {
            FSessions.DeleteSession(aConnectionProfile);
        }

        /// <summary>
        /// Full reset: puts the hint texts in the filter inputs, unbinds both grids, clears the
        /// details and the export/import/migrate inputs, and sets the action state to bmNone.
        /// </summary>
        public void InitUI()
        {
            grpFilterCrireria.SelectedIndex = 0;
            edtSQLText.Text = rcBaseline.InputSQLTextForFilter;
            comboxSQLHandle.Text = rcBaseline.InputSQLHandleHint;
            gridBaselines.DataSource = null;
            gridViewBaselines.RefreshData();
            gridControlExportImportMigrate.DataSource = null;
            gridViewExportImportMigrate.RefreshData();
            CleanBaselineInformation();
            InitEIMUI();
            UpdateActions(TBaselineMilestone.bmNone);
            if (FSessions != null)
            {
                // With the current profile cleared, the next UpdateSession call for any existing
                // profile takes the switch path, which binds that profile's data again.
                FSessions.CurrentConnectionProfile = string.Empty;
            }
        }

        /// <summary>
        /// Clears the SQL text editor, both explain-plan views and both statistics trees. The
        /// callers use it whenever no baseline row can be focused.
        /// </summary>
        private void CleanBaselineInformation()
        {
            sqlEditor.syeSQLText.Text = "";
            ucExplainPlan1.Clear();
            ucExplainPlan1.ClearDBMSXPlan();
            ucBaselineStatisticsTreeList1.ClearStatistics();
            ucBaselineStatisticsTreeList2.ClearStatistics();
        }

        /// <summary>
        /// Binds the current session's BaselineTable and maps each grid column to the session's
        /// column-name constant. It needs FSessions.CurrentSession to be non-null, and it then
        /// binds the export/import/migrate grid as well.
        /// </summary>
        private void BindDataToGrid()
        {
            gridBaselines.DataSource = FSessions.CurrentSession.BaselineTable;

            this.grdcolSQLHandle.FieldName = BaselineSession.C_SQL_HANDLE;
            this.grdcolSQLText.FieldName = BaselineSession.C_SQL_TEXT;
            this.grdcolPlanName.FieldName = BaselineSession.C_PLAN_NAME;
            this.grdcolCreator.FieldName = BaselineSession.C_CREATOR;
            this.grdcolOrigin.FieldName = BaselineSession.C_ORIGIN;
            this.grdcolParsingSchemaName.FieldName = BaselineSession.C_PARSING_SCHEMA_NAME;
            this.grdcolDescription.FieldName = BaselineSession.C_DESCRIPTION;
            this.grdcolVersion.FieldName = BaselineSession.C_VERSION;
            this.grdcolCreated.FieldName = BaselineSession.C_CREATED;
            this.grdcolLastModified.FieldName = BaselineSession.C_LAST_MODIFIED;
            this.grdcolLastExecuted.FieldName = BaselineSession.C_LAST_EXECUTED;
            this.grdcolLastVerified.FieldName = BaselineSession.C_LAST_VERIFIED;
            this.grdcolEnabled.FieldName = BaselineSession.C_ENABLED;
            this.grdcolAccepted.FieldName = BaselineSession.C_ACCEPTED;
            this.grdcolFixed.FieldName = BaselineSession.C_FIXED;
            this.grdcolAutoPurge.FieldName = BaselineSession.C_AUTOPURGE;
            this.grdcolOptimizerCost.FieldName = BaselineSession.C_OPTIMIZER_COST;
            this.grdcolModule.FieldName = BaselineSession.C_MODULE;
            this.grdcolAction.FieldName = BaselineSession.C_ACTION;
            this.grdcolExecutions.FieldName = BaselineSession.C_EXECUTIONS;
            this.grdcolElapsedTime.FieldName = BaselineSession.C_ELAPSED_TIME;
            this.grdcolCPUTime.FieldName = BaselineSession.C_CPU_TIME;
            this.grdcolBufferGets.FieldName = BaselineSession.C_BUFFER_GETS;
            this.grdcolDiskReads.FieldName = BaselineSession.C_DISK_READS;
            this.grdcolDirectWrites.FieldName = BaselineSession.C_DIRECT_WRITES;
            this.grdcolRowsProcessed.FieldName = BaselineSession.C_ROWS_PROCESSED;
            this.grdcolFetches.FieldName = BaselineSession.C_FETCHES;
            this.grdcolEndOfFetchCount.FieldName = BaselineSession.C_END_OF_FETCH_COUNT;

            // bind data to eim gridview
            BindDataToEIMGrid();
        }

		
        /// <summary>
        /// Shows the SQL text editor and hides the handle combo, matching filter index 0, which
        /// InitUI selects.
        /// </summary>
        private void ucBaselines_Load(object sender, EventArgs e)
        {
            edtSQLText.Visible = true;
            comboxSQLHandle.Visible = false;
            sqlEditor.AttachCommonPopup(true);
            sqlEditor.ShowOpenInSQLInspectorMenuItem = false;
            sqlEditor.ShowOptimizeWithDefault = true;
            // Gives the plan-capture settings panel half the height of the general tool window.
            ucConfigBaseline1.Height = tlwGeneral.Height / 2;

            ucExplainPlan1.CurrentViewType = PanlViewType.BaseLine;
            ucExplainPlan1.IsDBMSXPlanOnly = true;
        }

        /// <summary>
        /// Takes the focused rows from GridMultiSelectBehavior and returns the first one whose SQL
        /// handle and plan name both equal FCurrentBaselineSQLHandle and FCurrentBaselinePlanName,
        /// or null if none does.
        /// </summary>
        private DataRow GetCurrentRowBaseline()
        {
            // get eligible handle list firstly.
            // check whether current row is in the eligible handle list
            List<DataRow> focusedRows = GridMultiSelectBehavior.GetRows<DataRow>(gridViewBaselines, TActionScope.asFocused, GetCurrentRowBaseline);

            foreach (DataRow dataRow in focusedRows)
            {
                if (FCurrentBaselineSQLHandle == (string)dataRow[BaselineSession.C_SQL_HANDLE] && FCurrentBaselinePlanName == (string)dataRow[BaselineSession.C_PLAN_NAME])
                {
                    return dataRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true only when a data row exists at this handle and both of its key columns
        /// match the current baseline. A group-row or out-of-range handle yields no row and returns
        /// false.
        /// </summary>
        private bool IsCurrentRowBaseline(int handle)
        {
            DataRow row = gridViewBaselines.GetDataRow(handle);
            if (row != null)
            {
                if (row[BaselineSession.C_SQL_HANDLE] != null && row[BaselineSession.C_PLAN_NAME] != null)
                {
                    return FCurrentBaselineSQLHandle == (string)row[BaselineSession.C_SQL_HANDLE] && FCurrentBaselinePlanName == (string)row[BaselineSession.C_PLAN_NAME];
                }
            }
            return false;
        }

        private void BrowseData(bool aStartToGetData, FilterType aFilterType, string aSQLHandleOrSQLText)
        {
            // Without the view-baseline privilege it returns at once, so the grids keep their
            // current binding and data.
            if (!CurrentSessionPrivilege.SessionPrivilege_AllowViewBaseline)
                return;

            // Before a fresh fetch both grids are unbound, so filling the shared BaselineTable
            // doesn't update views that are still bound to it.
            if (aStartToGetData)
            {
                gridBaselines.DataSource = null;
                gridViewBaselines.RefreshData();
                gridControlExportImportMigrate.DataSource = null;  //remove the ref to global dataset, thus it wont reset gridview when grid refresh
                gridViewExportImportMigrate.RefreshData();
            }

            // Chooses the session query by filter type. ftALL browses all baselines, and any other
            // value fetches nothing.
            switch (aFilterType) 
            {
                case FilterType.ftSQLHandle:
                    FSessions.CurrentSession.FilterBaselinesWithSQLHandle(aStartToGetData, aSQLHandleOrSQLText);
                    break;
                case FilterType.ftSQLText:
                    FSessions.CurrentSession.FilterBaselinesWithSQLText(aStartToGetData, aSQLHandleOrSQLText);
                    break;
                case FilterType.ftALL:
                    FSessions.CurrentSession.BrowseData(aStartToGetData);
                    break;
            }

            // Exceptions from rebinding or refreshing are caught and ignored here, so callers such
            // as UpdateSession only see errors raised by the fetch calls above.
            try
            {
                if (aStartToGetData)
                {
                    // Bind original gid first
                    gridControlExportImportMigrate.DataSource = FSessions.CurrentSession.BaselineTable;
                    gridBaselines.DataSource = FSessions.CurrentSession.BaselineTable;
                }
                // BeginDataUpdate() and EndDataUpdate() will force[Exception:Deferred Refresh with no DataChanges Pending] in devexpress 11.1.6.287
                gridViewBaselines.BeginDataUpdate();
                gridViewBaselines.RefreshData();
                gridViewBaselines.EndDataUpdate();
                // The export/import/migrate view is refreshed on its own after the main view's
                // update block.
                gridViewExportImportMigrate.RefreshData();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Writes the bar, dock and grid layouts under three keys; ResetDefaultLayout deletes the
        /// same three keys.
        /// </summary>
        internal void SaveLayout()
        {
            SaveLoadLayout.SaveBarManager(barManager1, C_BaselineManagerBaselinesBarManager);
            SaveLoadLayout.SaveDockManager(dockManager1, C_BaselineManagerBaselinesDock);
            SaveLoadLayout.SaveGridView(gridViewBaselines, C_BaselineManagerBaselinesGrid);
        }

        /// <summary>
        /// Applies the saved or resource layouts with painting and layout suspended, then focuses
        /// the first row or clears the details.
        /// </summary>
        internal void LoadLayout()
        {
            var resources = TOracleCommon.rsLayoutsRM;

            // Suspends layout on the control, the explain-plan pane, each tool window and each
            // child control, so applying the three layouts doesn't redraw step by step.
            this.SuspendLayout();

            ucExplainPlan1.BeginUpdate();
            for (int i = 0; i < dockManager1.ToolWindows.Count; i++)
            {
                dockManager1.ToolWindows[i].SuspendPainting();
                dockManager1.ToolWindows[i].SuspendLayout();
                for (int j = 0; j < dockManager1.ToolWindows[i].Controls.Count; j++)
                {
                    dockManager1.ToolWindows[i].Controls[j].SuspendLayout();
                }
            }

            SaveLoadLayout.LoadBarManager(resources, barManager1, C_BaselineManagerBaselinesBarManager);
            SaveLoadLayout.LoadDockManager(resources, dockManager1, C_BaselineManagerBaselinesDock);
            SaveLoadLayout.LoadGridView(resources, gridViewBaselines, C_BaselineManagerBaselinesGrid);
           
            // Collapses all groups and then expands group row -1, the top group, so the first data
            // row is reachable and focusing row 0 below fires the focus-changed event.
            gridViewBaselines.CollapseAllGroups();
            gridViewBaselines.ExpandGroupRow(-1);
            if (gridViewBaselines.DataRowCount > 0)
            {
                gridViewBaselines.FocusedRowHandle = 0;
            }
            else
            {
                CleanBaselineInformation();
            }
            
            // Resumes in the reverse order of suspension: children before their window, last
            // window first, and the control itself last.
            for (int i = dockManager1.ToolWindows.Count - 1; i >= 0; i--)
            {
                for (int j = dockManager1.ToolWindows[i].Controls.Count - 1; j >= 0; j--)
                {
                    dockManager1.ToolWindows[i].Controls[j].ResumeLayout();
                }
                dockManager1.ToolWindows[i].ResumeLayout();
                dockManager1.ToolWindows[i].ResumePainting();
            }

            ucExplainPlan1.EndUpdate();

            this.ResumeLayout();
        }

        /// <summary>
        /// Static, so the saved layouts can be deleted without an instance of the control.
        /// </summary>
        public static void ResetDefaultLayout()
        {
            SaveLoadLayout.DeleteLayout(C_BaselineManagerBaselinesGrid);
            SaveLoadLayout.DeleteLayout(C_BaselineManagerBaselinesBarManager);
            SaveLoadLayout.DeleteLayout(C_BaselineManagerBaselinesDock);
        }

        /// <summary>
        /// Each toolbar handler passes one action to Action_OnGrid with the selected-rows scope.
        /// </summary>
        private void btnEnableSelectedBaseline_ItemClick(object sender, ItemClickEventArgs e)
        {
             Action_OnGrid(TAction.EnableBaseline, TActionScope.asSelected);
        }

        private void btnDisableSelectedBaseline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(TAction.DisableBaseline, TActionScope.asSelected);
        }

        private void btnFixSelectedBaseline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(TAction.FixBaseline, TActionScope.asSelected);
        }

        private void btnNotFixSelectedBaseline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(TAction.NotFixBaseline, TActionScope.asSelected);
        }

        private void btnDeleteSelectedtBaseline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(TAction.DeleteBaseline, TActionScope.asSelected);
        }

        /// <summary>
        /// Refresh clicks the filter button instead of browsing everything, so the current filter
        /// criteria are applied again.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Fixed SQLT-179 for baselines we refresh on the right data
            btnFilter.PerformClick();
        }

        /// <summary>
        /// Only sets the cursor, with no count, so one EndWait call restores the default cursor
        /// even after several StartWait calls.
        /// </summary>
        private void StartWait()
        {
            this.Cursor = Cursors.WaitCursor;
        }

        private void EndWait()
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks a single-profile array with the default product module. A return value of 0
        /// counts as valid, and any other value gives false.
        /// </summary>
        private bool CheckConnection(string aConnectionProfile)
        {
            if (TConnectionManager.IsConnectionProfileValid(new string[] { aConnectionProfile }, default(TBaseCommon.ProductModule)) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
