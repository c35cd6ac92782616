/*
 * Event handlers for the baselines control: the main baselines grid drives the detail panes and
 * the export/import/migrate (EIM) page, and writes Enabled, Fixed and AutoPurge edits back to the
 * database. A change of focus or selection refreshes the SQL editor, the two statistics tree lists
 * and the plan request, then re-filters the EIM grid. Scrolling near the end of the loaded rows
 * fetches more rows into the session's BaselineTable. The EIM grid filters that same BaselineTable
 * by the scope radio group. Shared state sits in FSessions.CurrentSession (table, filter, focused
 * handle, scope and filter indexes), and most EIM handlers end with EnDisableEIM so the buttons
 * match the latest inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Log;
using Quest.Tuning.Common.MessageBox;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Preferences;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public partial class ucBaselines : AsyncOnSizeChangedBaseXtraUserControl
    {
        #region Base
        protected override void Dispose(bool disposing)
        {
            // Font change notifications are dropped before the components are disposed, so none
            // reaches a control that is being torn down.
            CustomFontUtil.Unsubscribe(this);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region tlwBaselines
        private void tlwBaselines_Click(object sender, EventArgs e) { }
        #endregion

        #region tlwSQLText
        private void tlwSQLText_Click(object sender, EventArgs e) { }
        #endregion

        #region vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted
        private void vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted_Paint(object sender, System.Windows.Forms.PaintEventArgs e) { }
        #endregion

        #region tlwImportExportMigrate
        private void tlwImportExportMigrate_Click(object sender, EventArgs e) { }
        #endregion

        #endregion

        #region Grid
        #region gridViewBaselines
        //Change cell accepted text as "Y" or "N"
        private void gridViewBaselines_CustomDrawCell_1(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only bool cells of the Accepted column are painted here; every other cell keeps the
            // grid's default drawing.
            if ((e.CellValue is bool) && (e.Column == grdcolAccepted))
            {
                if ((bool)e.CellValue == true)
                    e.DisplayText = rcBaseline.YES;
                else
                    e.DisplayText = rcBaseline.NO;

                // Inflate(-2, 0) trims 2 pixels from both the left and right edges, so a
                // 100-pixel-wide cell draws its text in 96 pixels. Setting Handled stops the grid
                // from drawing the raw True/False over the Y/N text.
                Rectangle Rect = e.Bounds;
                Rect.Inflate(-2, 0);
                e.Appearance.DrawString(e.Cache, e.DisplayText, Rect);
                e.Handled = true;
            }
        }

        //Show the sql text as the group text
        private void gridViewBaselines_CustomDrawGroupRow_1(object sender, RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            if (info == null) return;
            // For the SQL text column, the whole column value replaces the default group caption,
            // so the group row shows only the statement.
            if (info.Column == grdcolSQLText)
            {
                info.GroupText = info.EditValue.ToString();
            }
        }

        //Refresh binded controls
        private void gridViewBaselines_FocusedRowChanged_1(object sender, FocusedRowChangedEventArgs e)
        {
            bool InterceptResult;
            // When the multi-select helper reports the event as intercepted, the handler returns
            // before StartWait, so no pane changes and no wait state is entered.
            GridMultiSelectBehavior.InterceptFocusedRowChanged(gridViewBaselines, e, out InterceptResult);
            if (InterceptResult)
                return;

            try
            {
                // An exception here ends the wait state after the error message is shown.
                StartWait();
                // Three cases follow: a data row with an open session loads its details, a group
                // row shows its SQL text, and anything else clears the baseline fields. A
                // non-negative handle with no session falls to the group check and then to
                // clearing.
                if ((FSessions.CurrentSession != null) && (e.FocusedRowHandle >= 0))
                {
                    DataRow dr = gridViewBaselines.GetDataRow(e.FocusedRowHandle);
                    if (dr != null)
                    {
                        // These two fields record which handle and plan are current for other
                        // handlers of this control. The direct string casts expect non-null column
                        // values.
                        FCurrentBaselineSQLHandle = (string)dr[BaselineSession.C_SQL_HANDLE];
                        FCurrentBaselinePlanName = (string)dr[BaselineSession.C_PLAN_NAME];

                        sqlEditor.SQLText = dr[BaselineSession.C_SQL_TEXT].ToString();

                        // The plan request carries the session's connection profile plus the plan
                        // name and SQL handle of the focused row, and is sent through the
                        // dispatcher as the Baseline_UpdateDBMSXPlan action.
                        UpdateBaselineDBMSXPlanStruct pms = new UpdateBaselineDBMSXPlanStruct();
                        pms.ConnectionProfile = FSessions.CurrentSession.ConnectionProfile;
                        pms.PlanName = dr[BaselineSession.C_PLAN_NAME].ToString();
                        pms.SqlHandle = dr[BaselineSession.C_SQL_HANDLE].ToString();
                        FExecuteInController_Dispatcher.Invoke(TBaselineUIAction.Baseline_UpdateDBMSXPlan, pms);

                        ucBaselineStatisticsTreeList1.UpdateStatistics(dr);
                        ucBaselineStatisticsTreeList2.UpdateStatistics(dr);

                        // The session stores the focused handle, and int.MinValue is stored when a
                        // non-negative handle yields no data row.
                        FSessions.CurrentSession.FocusedHandle = e.FocusedRowHandle;
                    }
                    else
                        FSessions.CurrentSession.FocusedHandle = int.MinValue;
                }
                else if (gridViewBaselines.IsGroupRow(e.FocusedRowHandle))
                {
                    CleanBaselineInformation();
                    // A group row has no single baseline, so the baseline panes are cleared and
                    // the editor shows the group's value, which is the SQL text when grouping by
                    // that column.
                    sqlEditor.SQLText = gridViewBaselines.GetGroupRowValue(e.FocusedRowHandle) as string;
                }
                else
                {
                    // Both identifiers are emptied before the panes are cleared, so later handlers
                    // see no current baseline.
                    FCurrentBaselineSQLHandle = "";
                    FCurrentBaselinePlanName = "";
                    CleanBaselineInformation();
                }

                // Only the current-baseline scope depends on the focused row, so only that scope
                // re-runs the EIM row filter here.
                if (radioGroupSelection.SelectedIndex == TExportImportMigrateScope.Scope_Baseline)
                {
                    //This line is for always show the controls after move to another row.
                    gridControlExportImportMigrate.RefreshDataSource();
                    EnDisableEIM();
                }

                // Milestone 0, bmNone, is passed so the actions update without a specific
                // milestone.
                UpdateActions(TBaselineMilestone.bmNone);
            }
            catch (Exception ex)
            {
                // A failure at any point above is shown as a browsing error, and the finally block
                // still closes the wait state.
                Quest.Tuning.MessageBox.ShowMessage.Error(ex.Message.ToString(), rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK);
            }
            finally
            {
                EndWait();
            }
        }

        //Clicking "Clear Sorting" in the Popup Menu for header reloads the data from the database
        private void gridViewBaselines_GridMenuItemClick_1(object sender, GridMenuItemClickEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                // The menu item is matched by its caption against the resource string, so the
                // match depends on the caption staying equal to rcBaseline.ClearSorting.
                if (e.DXMenuItem.Caption == rcBaseline.ClearSorting)
                {
                    try
                    {
                        // The first argument is true here and false in the scroll handler, which
                        // adds further rows to the loaded table. The session's filter type and
                        // filter string are passed so the current filter is kept.
                        BrowseData(true, FSessions.CurrentSession.FilterType, FSessions.CurrentSession.FilterString);
                    }
                    catch (Exception ex)
                    {
                        Quest.Tuning.MessageBox.ShowMessage.Error(ex.Message.ToString(), rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK);
                    }
                }
            }
        }

        //When mouse move on grid's cell, if it's some spsecial cells, change cursor's shape.
        private void gridViewBaselines_MouseMove_1(object sender, MouseEventArgs e)
        {
            // Hit testing converts the mouse position into a row and column, so the cursor can
            // follow the cell under the pointer.
            GridHitInfo ghInfo = (sender as GridView).CalcHitInfo(e.X, e.Y);

            if (ghInfo.InRow && ghInfo.Column != null)
            {
                // Group rows return no data row, so over a group row the cursor is left as it was.
                if (this.gridViewBaselines.GetDataRow(ghInfo.RowHandle) == null)
                    return;

                // The hand cursor marks the three columns whose values can be changed from the
                // grid and are written to the database in CellValueChanging.
                if (ghInfo.Column.Name == grdcolEnabled.Name || ghInfo.Column.Name == grdcolFixed.Name || ghInfo.Column.Name == grdcolAutoPurge.Name)
                    this.gridViewBaselines.GridControl.Cursor = Cursors.Hand;
                else
                    this.gridViewBaselines.GridControl.Cursor = Cursors.Default;
            }
            else
                this.gridViewBaselines.GridControl.Cursor = Cursors.Default;
        }

        //Show different popup menu when right-click mouse.
        private void gridViewBaselines_MouseDown_1(object sender, MouseEventArgs e)
        {
            // The multi-select helper decides how the mouse press changes the selection and when
            // the baselines popup menu shows.
            GridMultiSelectBehavior.InterceptMouseDown(sender, e, gridViewBaselines, popBaselines);
        }

        private void gridViewBaselines_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The last argument is true when no mouse button is down as the menu opens, which
            // separates a keyboard-opened menu from a right-click.
            TCommonPopupActions.GridView.ShowGridMenu(sender, e, popBaselines, Control.MousePosition, true, Control.MouseButtons == MouseButtons.None);
        }

        private void gridViewBaselines_SelectionChanged_1(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool InterceptResult;
            // IsCurrentRowBaseline is passed so the helper can tell whether the focused row is a
            // baseline row while it handles the selection change.
            GridMultiSelectBehavior.InterceptSelectionChanged(gridViewBaselines, e, IsCurrentRowBaseline, out InterceptResult);
            if (InterceptResult || gridViewBaselines.RowCount == 0)
                gridViewBaselines_FocusedRowChanged_1(sender, new FocusedRowChangedEventArgs(gridViewBaselines.FocusedRowHandle, gridViewBaselines.FocusedRowHandle));    // effectively update controls in tabs that use GetSelectedRows (i.e. EIM)

            // The EIM grid is refreshed after every selection change, because the
            // selected-baselines scope filters rows from the grid selection.
            gridControlExportImportMigrate.RefreshDataSource();

            UpdateActions(TBaselineMilestone.bmNone);
        }
        ///If you set the grid data source as DataTable, when you don't sort all data, grid will get the rest data as the about scroll moves
        private void gridViewBaselines_TopRowChanged_1(object sender, EventArgs e)
        {
            // A zero row height is taken as the view not being laid out yet, so nothing is
            // fetched.
            if ((gridViewBaselines == null) || (FSessions.CurrentSession == null) || (gridViewBaselines.RowHeight == 0))
                return;

            // More rows are fetched once fewer than 50 loaded rows remain below the top visible
            // row. Example: with TopRowIndex 160 and 200 loaded rows, 200 < 210 triggers a fetch.
            // With 300 loaded rows it does not.
            if (FSessions.CurrentSession.BaselineTable.Rows.Count < gridViewBaselines.TopRowIndex + 50)
            {
                try
                {
                    // BeginDataUpdate and EndDataUpdate stop the grid redrawing on each appended
                    // row. If BrowseData throws, the error is shown and the view still leaves
                    // update mode.
                    gridViewBaselines.BeginDataUpdate();
                    BrowseData(false, FSessions.CurrentSession.FilterType, FSessions.CurrentSession.FilterString);
                }
                catch (Exception ex)
                {
                    Quest.Tuning.MessageBox.ShowMessage.Error(ex.Message.ToString(), rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK);
                }
                finally
                {
                    gridViewBaselines.EndDataUpdate();
                }
            }
        }
        #endregion

        #region gridControlExportImportMigrate
        //Show "Y" or "N" instead of True or False
        private void gridViewExportImportMigrate_CustomDrawCell_1(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue is bool)
            {
                // All four flag columns of the EIM grid get the same Y/N painting as the Accepted
                // column of the baselines grid. Other bool columns keep default drawing.
                if (e.Column == grdColEIMEnabled || e.Column == grdColEIMAutoPurge || e.Column == grdColEIMFixed || e.Column == grdColEIMAccepted)
                {
                    if ((bool)e.CellValue == true)
                        e.DisplayText = rcBaseline.YES;
                    else
                        e.DisplayText = rcBaseline.NO;

                    Rectangle Rect = e.Bounds;
                    Rect.Inflate(-2, 0);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, Rect);
                    e.Handled = true;
                }
            }
        }

        //For only showing the Focused Row
        private void gridViewExportImportMigrate_CustomRowFilter_1(object sender, RowFilterEventArgs e)
        {
            // The filter reads BaselineTable by e.ListSourceRow, so it expects the EIM grid's
            // source rows to be in the same order as that table. An index beyond the table hides
            // the row.
            if ((FSessions.CurrentSession != null) && (FSessions.CurrentSession.BaselineTable.Rows.Count > e.ListSourceRow))
            {
                DataRow row = FSessions.CurrentSession.BaselineTable.Rows[e.ListSourceRow];
                //Use case
                // These case values follow the radio group's item order: 0 is the current
                // baseline, 1 is the selected baselines, 2 is all baselines. Any other index
                // leaves the row's filter result unchanged.
                switch (radioGroupSelection.SelectedIndex)
                {
                    case TExportImportMigrateScope.Scope_Baseline:
                        //Current Baseline
                        e.Visible = row == GetCurrentRowBaseline();
                        // Handled is set only when the row is hidden. A visible row goes on to the
                        // view's own filtering, and a hidden row is forced out.
                        e.Handled = !e.Visible;
                        break;

                    case TExportImportMigrateScope.Scope_BaselineSelected:
                        //Selected Baselines
                        e.Visible = false;
                        // Rows are matched by reference against each selected DataRow.
                        // GetCurrentRowBaseline is the fallback the helper uses when it needs the
                        // focused row.
                        foreach (DataRow selectedrow in
                            GridMultiSelectBehavior.GetRows<DataRow>(gridViewBaselines, TActionScope.Selected,
                                GetCurrentRowBaseline))
                            if (selectedrow == row)
                            {
                                e.Visible = true;
                                break;
                            }
                        // Any scope index outside the three cases leaves Visible and Handled as
                        // the grid passed them in.
                        e.Handled = !e.Visible;
                        break;

                    case TExportImportMigrateScope.Scope_Database:
                        //All Baselines
                        e.Visible = true;
                        e.Handled = !e.Visible;
                        break;
                }
            }
            else
            {
                e.Visible = false;
                e.Handled = false;
            }
            // EnDisableEIM runs for every row the grid filters, so the button state follows the
            // visible row set after each pass.
            EnDisableEIM();
        }

        private void gridViewExportImportMigrate_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            TCommonPopupActions.GridView.ShowGridMenu(sender, e, popExportBaseline, Control.MousePosition, false, false);
        }

        private void gridViewExportImportMigrate_RowCountChanged_1(object sender, EventArgs e)
        {
            // Export, migrate and connection inputs each re-evaluate the EIM buttons, because any
            // of them can decide whether an action may run.
            EnDisableEIM();
        }

        private void txtEdtFilePathExport_EditValueChanged_1(object sender, EventArgs e)
        {
            EnDisableEIM();
        }

        private void txtEdtFilePathMigrate_EditValueChanged_1(object sender, EventArgs e)
        {
            EnDisableEIM();
        }

        private void radioGroupSelection_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The scope index is stored in the session so each session keeps its own scope. It is
            // not stored when no session is open.
            if ((FSessions != null) && (FSessions.CurrentSession != null))
                FSessions.CurrentSession.ScopeSelectedIndex = radioGroupSelection.SelectedIndex;

            // Layout is suspended across all the visibility changes so the panel lays out once at
            // resume and not after each change.
            TCommon.SuspendLayoutCascade(basePanel1);
            switch (radioGroupSelection.SelectedIndex)
            {
                // Ad hoc scope shows the custom criteria panel in place of the grid panel and
                // hides the hint.
                case TExportImportMigrateScope.Scope_AdHoc:
                    gridControlExportImportMigrate.Visible = false;
                    pnlEIMCustom.Visible = true;
                    pnlEIMGrid.Visible = false;
                    pnlSelectHint.Visible = false;
                    break;
                case TExportImportMigrateScope.Scope_Database:
                    gridControlExportImportMigrate.Visible = false;
                    pnlEIMCustom.Visible = false;
                    pnlEIMGrid.Visible = true;
                    // The hint text depends on whether the Migrate header tab is selected. On any
                    // other tab, the export wording is used.
                    if (tabControlHeader.SelectedTabPage == tabHeaderMigrate)
                        lblSelectedHint.Text = rcBaseline.AllBaselinesInYourDatabaseWillBeMigrated;
                    else
                        lblSelectedHint.Text = rcBaseline.AllBaselinesInYourDatabaseWillBeExported;
                    pnlSelectHint.Visible = true;
                    break;
                case TExportImportMigrateScope.Scope_BaselineSelected:
                    pnlEIMCustom.Visible = false;
                    pnlEIMGrid.Visible = true;
                    gridControlExportImportMigrate.Visible = true;
                    if (tabControlHeader.SelectedTabPage == tabHeaderMigrate)
                        lblSelectedHint.Text = rcBaseline.SelectPlansInTheBaselinesWindowToMigrate;
                    else
                        lblSelectedHint.Text = rcBaseline.SelectPlansInTheBaselinesWindowToExport;
                    pnlSelectHint.Visible = true;
                    break;
                // Current-baseline scope and any unlisted index show the grid without a hint.
                case TExportImportMigrateScope.Scope_Baseline:
                    pnlEIMCustom.Visible = false;
                    pnlEIMGrid.Visible = true;
                    gridControlExportImportMigrate.Visible = true;
                    pnlSelectHint.Visible = false;
                    break;
                default:
                    pnlEIMCustom.Visible = false;
                    pnlEIMGrid.Visible = true;
                    gridControlExportImportMigrate.Visible = true;
                    pnlSelectHint.Visible = false;
                    break;
            }
            TCommon.ResumeLayoutCascade(basePanel1);

            // Refreshing the data source re-runs CustomRowFilter under the new scope, and
            // EnDisableEIM then updates the buttons for the new row set.
            gridControlExportImportMigrate.RefreshDataSource();
            EnDisableEIM();
        }

        private void chkFixed_CheckedChanged_1(object sender, EventArgs e)
        {
            // Each radio group can be used only while its matching check box is ticked.
            radFixed.Enabled = chkFixed.Checked;
        }

        private void chkAccepted_CheckedChanged_1(object sender, EventArgs e)
        {
            radAccepted.Enabled = chkAccepted.Checked;
        }

        private void chkEnabled_CheckedChanged_1(object sender, EventArgs e)
        {
            radEnabled.Enabled = chkEnabled.Checked;
        }

        //Browse baseline dmp file
        private void btnBrowseFileMigrate_Click_1(object sender, EventArgs e)
        {
            // Only a non-empty path from the dialog replaces the text, so a cancelled dialog keeps
            // the previous path.
            string strFilePath = TCommonPopupActions.ShowSaveFileDialog(rcBaseline.MigrateFile, TFileActions.FilterDmpAll, false);
            if (!String.IsNullOrEmpty(strFilePath))
            {
                txtEdtFilePathMigrate.Text = strFilePath;
                EnDisableEIM();
            }
        }

        //Browse baseline dmp file
        private void btnBrowseFileExport_Click_1(object sender, EventArgs e)
        {
            string strFilePath = TCommonPopupActions.ShowSaveFileDialog(rcBaseline.ExportFile, TFileActions.FilterDmpAll, false);
            if (!String.IsNullOrEmpty(strFilePath))
            {
                txtEdtFilePathExport.Text = strFilePath;
                EnDisableEIM();
            }
        }

        //Execute migrate
        private void btnEIMMigrate_Click_1(object sender, EventArgs e)
        {
            // The session privilege is checked before anything else, so a user without it gets a
            // warning and no file or target checks run.
            if (!FCurrentSessionPrivilege.SessionPrivilege_AllowImportExportMigrate)
            {
                Quest.Tuning.MessageBox.ShowMessage.Warning(rcBaseline.YouDoNotHavePrivilegeForMigrate, MessageBoxButtons.OK);
                return;
            }
            // An empty path goes straight to the target check. A non-empty path must pass
            // ValidateEIMDumpFilePath, and then WarnReplaceFile must allow it, or nothing happens.
            if ((string.IsNullOrEmpty(txtEdtFilePathMigrate.Text)) || (ValidateEIMDumpFilePath(txtEdtFilePathMigrate.Text) && WarnReplaceFile(txtEdtFilePathMigrate.Text)))
            {
                //check target database privileges
                object targetPrivilege = FSessions.CurrentSession.DBAccessHelper.GetDatabasePrivilege(ucChooseConnMigrate.CurrentProfileString);
                // GetDatabasePrivilege returns an object, and only a ConnectionPrivilege result
                // leads further. Any other result ends the click with no message.
                if (targetPrivilege is ConnectionPrivilege)
                {
                    ConnectionPrivilege cp = (ConnectionPrivilege)targetPrivilege;
                    // The target profile needs both the AdminSQLManObj and the CreateTable
                    // baseline privileges. If either is missing, a warning is shown and the
                    // migration does not start.
                    if ((!cp.PrivBaseline.AdminSQLManObj) || (!cp.PrivBaseline.CreateTable))
                    {
                        Quest.Tuning.MessageBox.ShowMessage.Warning(rcBaseline.TargetConnectionDoesNotHavePrivilegeForMigrate, MessageBoxButtons.OK);
                        return;
                    }
                    //do migrate
                    Action_OnGrid(TAction.MigrateBaseline, GetEIMScope());
                }
            }
        }

        private void ucChooseConnMigrate_OnSelectedGroupChanged()
        {
            EnDisableEIM();
        }
        #endregion

        #region cmbSQLHandle_CustomExport
        private void radFilter_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if ((FSessions != null) && (FSessions.CurrentSession != null))
            {
                // The filter choice is saved per header tab: tab page 0 stores it on the export
                // settings and page 2 on the migrate settings. Other pages save nothing.
                switch (tabControlHeader.SelectedTabPageIndex)
                {
                    case 0:
                        FSessions.CurrentSession.Export.FilterSelectedIndex = radFilter.SelectedIndex;
                        break;
                    case 2:
                        FSessions.CurrentSession.Migrate.FilterSelectedIndex = radFilter.SelectedIndex;
                        break;
                    default:
                        break;
                }
            }

            TCommon.SuspendLayoutCascade(basePanel1);
            // Index 0 shows the SQL text box and index 1 shows the SQL handle combo. Any other
            // index hides both.
            edtSQLText_CustomExport.Visible = radFilter.SelectedIndex == 0;
            cmbSQLHandle_CustomExport.Visible = radFilter.SelectedIndex == 1;
            TCommon.ResumeLayoutCascade(basePanel1);
        }

        private void cmbSQLHandle_CustomExport_QueryPopUp_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StartWait();
            // The shared handle list is filled only while it is empty, so later popups copy the
            // cached items without querying again.
            if (comboxSQLHandle.Properties.Items.Count == 0)
                FillComboxWithSQLHandleList();
            // Items are cleared before the copy so repeated popups do not duplicate entries.
            cmbSQLHandle_CustomExport.Properties.Items.Clear();
            cmbSQLHandle_CustomExport.Properties.Items.AddRange(comboxSQLHandle.Properties.Items);
            EndWait();
        }
        #endregion

        #region gridViewExportImportMigrate
        private void gridViewExportImportMigrate_CellValueChanging(object sender, CellValueChangedEventArgs e)
        { }

        //Cast grid column value from value of long type or plain text to a text string with unit
        private void gridViewExportImportMigrate_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // Long values and strings are formatted by DisplayFormat; any other value type
                // keeps its default text.
                if (e.Value is long)
                    e.DisplayText = DisplayFormat.ToDisplay((long)e.Value);
                else if (e.Value is string)
                    e.DisplayText = DisplayFormat.ToTryParseDisplay(e.Value);
            }
        }
        #endregion

        #region gridViewBaselines
        //Update baseline attribute with new value
        private void gridViewBaselines_CellValueChanging_1(object sender, CellValueChangedEventArgs e)
        {
            // An invalid handle or a group row has no DataRow to update, so the edit is ignored.
            if (!gridViewBaselines.IsValidRowHandle(e.RowHandle))
                return;

            DataRow row = gridViewBaselines.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            if (e.Column == grdcolEnabled)
            {
                //update values
                if (!FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineEnabled(
                    row[BaselineSession.C_SQL_HANDLE].ToString(),
                    row[BaselineSession.C_PLAN_NAME].ToString(),
                    (bool)e.Value,
                    false))
                    row[BaselineSession.C_ENABLED] = !(bool)e.Value;    //update fail
                else
                    row[BaselineSession.C_ENABLED] = (bool)e.Value;    //when success, reset values

                // The usage statistic is recorded after every attempt, whether or not the database
                // accepted the change.
                UsageStatistics_ManageBaselines_ModifyBaseline_Enabled();
            }
            else if (e.Column == grdcolFixed)
            {
                // Fixed follows the same pattern as Enabled: the database result decides whether
                // the row keeps the new value or its opposite.
                if (!FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineFixed(
                    row[BaselineSession.C_SQL_HANDLE].ToString(),
                    row[BaselineSession.C_PLAN_NAME].ToString(),
                    (bool)e.Value,
                    false))
                    row[BaselineSession.C_FIXED] = !(bool)e.Value;
                else
                    row[BaselineSession.C_FIXED] = (bool)e.Value;

                UsageStatistics_ManageBaselines_ModifyBaseline_Fixed();
            }
            else if (e.Column == grdcolAutoPurge)
            {
                // AutoPurge follows the same write-back pattern, with the row value chosen by the
                // database result.
                if (!FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineAutoPurge(
                    row[BaselineSession.C_SQL_HANDLE].ToString(),
                    row[BaselineSession.C_PLAN_NAME].ToString(),
                    (bool)e.Value,
                    false))
                    row[BaselineSession.C_AUTOPURGE] = !(bool)e.Value;
                else
                    row[BaselineSession.C_AUTOPURGE] = (bool)e.Value;

                UsageStatistics_ManageBaselines_ModifyBaseline_AutoPurge();
            }
        }

        //When displaying grid, using displayText to convert special cell to "Y" or "N"
        private void gridViewBaselines_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // The three editable flag columns are cast straight to bool and shown as Y/N.
                // Other columns fall through to the long and string formatting.
                if (e.Column == grdcolEnabled || e.Column == grdcolFixed || e.Column == grdcolAutoPurge)
                {
                    if ((bool)e.Value == true)
                        e.DisplayText = rcBaseline.YES;
                    else
                        e.DisplayText = rcBaseline.NO;
                }
                else if (e.Value is long)
                    e.DisplayText = DisplayFormat.ToDisplay((long)e.Value);
                else if (e.Value is string)
                    e.DisplayText = DisplayFormat.ToTryParseDisplay(e.Value);
            }
        }
        #endregion
        #endregion

        private void baseTableLayoutPanel_EIMCustom_SizeChanged(object sender, EventArgs e)
        {
            // The custom panel is resized to the layout panel's size each time that panel's size
            // changes, so both keep the same size.
            pnlEIMCustom.Size = baseTableLayoutPanel_EIMCustom.Size;
        }
    }
}
