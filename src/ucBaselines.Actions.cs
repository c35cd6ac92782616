/*
 * Carries out the commands of a baseline grid and its SQL editor. For enable, disable, fix, unfix
 * and auto-purge changes, it calls the session's DB access helper once per chosen row and copies
 * each reported success into that row. For delete, it asks the user to confirm and then removes
 * rows from the session's baseline table. For import, export, migrate and the two optimize
 * commands, it fills a request struct from form controls and passes it to
 * FExecuteInController_Dispatcher. Action_OnGrid does all of this, and the small handlers at the
 * end only choose its action and scope. Export and migrate requests are also stored on the current
 * session, so their FilterSelectedIndex carries into the next request.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.MessageBox;

namespace Quest.Tuning.Oracle.OutlineManager
{
	public partial class ucBaselines : AsyncOnSizeChangedBaseXtraUserControl
	{
		/// <summary>
		/// Runs AGridAction on the rows that AScope picks. Once past the selection check, work runs
		/// between StartWait and EndWait, and the action state is reset through UpdateActions
		/// afterwards.
		/// </summary>
		private void Action_OnGrid(TAction AGridAction, TActionScope AScope)
		{
			// For the selected scope, any value still in the cell editor is written to its row
			// first, so reading rows by scope sees the latest edit.
			if (AScope == TActionScope.TAS_SELECTED)
			{
				gridViewBaselines.CloseEditor();
				gridViewBaselines.UpdateCurrentRow();
			}

			// Actions that change baseline rows need a selected data row when the scope is
			// current. Otherwise the user is warned and the method returns before StartWait, so
			// there is no wait state to end.
			if (AGridAction == TAction.AutoPurgeBaseline ||
				AGridAction == TAction.NotAutoPurgeBaseline ||
				AGridAction == TAction.DeleteBaseline ||
				AGridAction == TAction.EnableBaseline ||
				AGridAction == TAction.DisableBaseline ||
				AGridAction == TAction.FixBaseline ||
				AGridAction == TAction.NotFixBaseline)
			{
				if (AScope == TActionScope.TAS_CURRENT && !gridViewBaselines.HasSelectedDataRowHandles())
				{
					ShowMessage.Warning(
						rcBaseline.NoCurrentBaselineIsHighlighed,
						MessageBoxButtons.OK);

					return;
				}
			}

			if (AGridAction == TAction.AutoPurgeBaseline ||
				AGridAction == TAction.NotAutoPurgeBaseline ||
				AGridAction == TAction.DeleteBaseline ||
				AGridAction == TAction.EnableBaseline ||
				AGridAction == TAction.DisableBaseline ||
				AGridAction == TAction.FixBaseline ||
				AGridAction == TAction.NotFixBaseline)
			{
				if (AScope == TActionScope.TAS_CURRENT && !gridViewBaselines.HasSelectedDataRowHandles())
				{
					ShowMessage.Warning(
						rcBaseline.NoCurrentBaselineIsHighlighed,
						MessageBoxButtons.OK);

					return;
				}
			}
			// StartWait is paired with the EndWait at the end of the method. The returns above
			// happen before it.
			StartWait();
			DataRow currentRow;
			// GetRows gets both AScope and GetCurrentRowBaseline to decide the rows. Copying them
			// into a list here lets the delete case remove rows from the baseline table while it
			// loops, without changing what it loops over.
			List<DataRow> selectedRows =
				new List<DataRow>(gridViewBaselines.GetRows<DataRow>(AScope, GetCurrentRowBaseline));

			switch (AGridAction)
			{
				case TAction.EnableBaseline:
					try
					{
						// An exception stops the loop at the failing row. Rows already changed
						// keep their new values, later rows are not tried, and the refresh after
						// the catch still runs.
						foreach (DataRow toBeEnabledRow in selectedRows)
						{
							// The Enabled column is set only when the helper returns true. A false
							// result leaves the row unchanged and shows no message.
							if (FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineEnabled(toBeEnabledRow[BaselineSession.C_SQL_HANDLE].ToString(),
							  toBeEnabledRow[BaselineSession.C_PLAN_NAME].ToString(), true, true))
							{
								toBeEnabledRow[BaselineSession.C_ENABLED] = true;
							}
						}
					}
					catch (Exception e)
					{
						ShowMessage.Error(
							e.Message.ToString(), 
							rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase,
							MessageBoxButtons.OK);
					}
					// Both grids are refreshed so the changed column shows in each, and then the
					// current row is committed again.
					gridBaselines.RefreshDataSource();
					gridControlExportImportMigrate.RefreshDataSource();
					gridViewBaselines.UpdateCurrentRow();
					break;
				case TAction.DisableBaseline:
					try
					{
						// Works the same as the enable case with false passed and written. Only
						// rows the helper reports as changed are updated.
						foreach (DataRow toBeDisabledRow in selectedRows)
						{
							if (FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineEnabled(toBeDisabledRow[BaselineSession.C_SQL_HANDLE].ToString(),
							  toBeDisabledRow[BaselineSession.C_PLAN_NAME].ToString(), false, true))
							{
								toBeDisabledRow[BaselineSession.C_ENABLED] = false;
							}
						}
					}
					catch (Exception e)
					{
						ShowMessage.Error(
							e.Message.ToString(),
							rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase,
							MessageBoxButtons.OK);
					}
					gridBaselines.RefreshDataSource();
					gridControlExportImportMigrate.RefreshDataSource();
					gridViewBaselines.UpdateCurrentRow();
					break;
				case TAction.FixBaseline:
					try
					{
						// Sets the Fixed flag in the database and copies it to each row the helper
						// reports as changed. An exception ends the loop early.
						foreach (DataRow toBeFixedRow in selectedRows)
						{
							if (FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineFixed(toBeFixedRow[BaselineSession.C_SQL_HANDLE].ToString(),
							  toBeFixedRow[BaselineSession.C_PLAN_NAME].ToString(), true, true))
							{
								toBeFixedRow[BaselineSession.C_FIXED] = true;
							}
						}
					}
					catch (Exception e)
					{
						ShowMessage.Error(
							e.Message.ToString(),
							rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase,
							MessageBoxButtons.OK);
					}
					gridBaselines.RefreshDataSource();
					gridControlExportImportMigrate.RefreshDataSource();
					gridViewBaselines.UpdateCurrentRow();
					break;
				case TAction.NotFixBaseline:
					try
					{
						// Clears the Fixed flag in the same way as the fix case, row by row.
						foreach (DataRow toBeUnfixedRow in selectedRows)
						{
							if (FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineFixed(toBeUnfixedRow[BaselineSession.C_SQL_HANDLE].ToString(),
							  toBeUnfixedRow[BaselineSession.C_PLAN_NAME].ToString(), false, true))
							{
								toBeUnfixedRow[BaselineSession.C_FIXED] = false;
							}
						}
					}
					catch (Exception e)
					{
						ShowMessage.Error(
							e.Message.ToString(),
							rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase,
							MessageBoxButtons.OK);
					}
					gridBaselines.RefreshDataSource();
					gridControlExportImportMigrate.RefreshDataSource();
					gridViewBaselines.UpdateCurrentRow();
					break;
                case TAction.AutoPurgeBaseline:
                    try
                    {
                        // Sets auto-purge on for each chosen row. The AutoPurge column changes
                        // only for rows where the helper returns true.
                        foreach (DataRow selectedRow in selectedRows)
                        {
                            if (FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineAutoPurge(selectedRow[BaselineSession.C_SQL_HANDLE].ToString(),
                              selectedRow[BaselineSession.C_PLAN_NAME].ToString(), true, true))
                            {
                                selectedRow[BaselineSession.C_AUTOPURGE] = true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ShowMessage.Error(
                            e.Message.ToString(),
                            rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase,
                            MessageBoxButtons.OK);
                    }
                    gridBaselines.RefreshDataSource();
                    gridControlExportImportMigrate.RefreshDataSource();
                    gridViewBaselines.UpdateCurrentRow();
                    break;
                case TAction.NotAutoPurgeBaseline:
                    try
                    {
                        // Turns auto-purge off for each chosen row, in the same way as the case
                        // above.
                        foreach (DataRow selectedRow in selectedRows)
                        {
                            if (FSessions.CurrentSession.DBAccessHelper.AlterPlanBaselineAutoPurge(selectedRow[BaselineSession.C_SQL_HANDLE].ToString(),
                              selectedRow[BaselineSession.C_PLAN_NAME].ToString(), false, true))
                            {
                                selectedRow[BaselineSession.C_AUTOPURGE] = false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ShowMessage.Error(
                            e.Message.ToString(),
                            rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase,
                            MessageBoxButtons.OK);
                    }
                    gridBaselines.RefreshDataSource();
                    gridControlExportImportMigrate.RefreshDataSource();
                    gridViewBaselines.UpdateCurrentRow();
                    break;
                case TAction.DeleteBaseline:
				    try
				    {
						// The usage statistic is recorded before confirmation, so it counts even
						// when the user answers No or the scope is not the selected one.
						UsageStatistics_ManageBaselines_DeleteBaseline();

						// Rows are deleted only for the selected scope and a Yes answer. For any
						// other scope, this case ends after the statistics call.
						if (AScope == TActionScope.TAS_SELECTED &&
						  ShowMessage.Warning(
							  rcBaseline.DeleteSelectedPlans,
							  MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							gridViewBaselines.CloseEditor();
							gridViewBaselines.UpdateCurrentRow();

							// Focus moves to row handle 0 and the focused-row handler is detached
							// while rows are removed, so each removal does not raise
							// gridViewBaselines_FocusedRowChanged_1. BeginDataUpdate holds grid
							// updates until EndDataUpdate.
							gridViewBaselines.FocusedRowHandle = 0;
							gridViewBaselines.BeginDataUpdate();
							gridViewBaselines.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gridViewBaselines_FocusedRowChanged_1);
							try
							{
								foreach (DataRow toBeDeletedRow in selectedRows)
								{
									if (FSessions.CurrentSession.DBAccessHelper.DeletePlanBaseline(toBeDeletedRow[BaselineSession.C_SQL_HANDLE].ToString(),
									  toBeDeletedRow[BaselineSession.C_PLAN_NAME].ToString(), true))
									{
										// A row leaves the session's BaselineTable only after the
										// database delete reports true. Rows whose delete returns
										// false stay visible.
										FSessions.CurrentSession.BaselineTable.Rows.Remove(toBeDeletedRow);
									}
								}
							}
							catch (Exception e)
							{
								// An exception ends the delete loop. The handler is still
								// reattached and the data update ended, because those lines follow
								// this catch.
								ShowMessage.Error(
		                            e.Message.ToString(), 
									rcBaseline.ErrorOccursDuringDeletingDataFromDatabase, 
									MessageBoxButtons.OK);
							}
							// The handler is reattached before EndDataUpdate and the focus reset,
							// so those later focus changes reach it again.
							gridViewBaselines.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewBaselines_FocusedRowChanged_1);
							gridViewBaselines.EndDataUpdate();

							gridViewBaselines.FocusedRowHandle = 0;
							gridBaselines.RefreshDataSource();
							gridControlExportImportMigrate.RefreshDataSource();
						}
					}
					catch (Exception e)
					{
						ShowMessage.Error(
							e.Message.ToString(), 
							rcBaseline.ErrorOccursDuringBrowsingDataFromDatabase, 
							MessageBoxButtons.OK);
					}
					break;
				case TAction.ImportBaseline:
					// Path.GetFullPath resolves a relative entry against the process's current
					// directory. For example, "dump.dmp" becomes that directory joined with
					// "dump.dmp".
					ImportBaselineStruct importBaselineStruct = new ImportBaselineStruct();
					importBaselineStruct.ConnectionProfile = FSessions.CurrentSession.ConnectionProfile;
					importBaselineStruct.DumpFile = Path.GetFullPath(
						txtEdtFilePathImport.Text);

					// The request is stored on the session before it is dispatched, so the session
					// holds the last import request.
					FSessions.CurrentSession.Import = importBaselineStruct;
					FExecuteInController_Dispatcher(
						TBaselineUIAction.Baseline_Import,
						importBaselineStruct);
					break;
				case TAction.ExportBaseline:
					ExportBaselineStruct exportBaselineStruct = new ExportBaselineStruct();
					// FilterSelectedIndex is copied from the previous export request, so it
					// survives when Export is replaced further down.
					exportBaselineStruct.FilterSelectedIndex = FSessions.CurrentSession.Export.FilterSelectedIndex;
					switch (AScope)
					{
						case TActionScope.TAS_CURRENT:
							// The current scope exports only when the export/import/migrate grid
							// holds exactly one data row. With zero or several rows, nothing is
							// sent and no message is shown.
							if (gridViewExportImportMigrate.DataRowCount == 1)
							{
								DataRow currentExportImportMigrateRow = gridViewExportImportMigrate.GetDataRow(0);
								if (currentExportImportMigrateRow != null)
								{
									exportBaselineStruct.ConnectionProfile = FSessions.CurrentSession.ConnectionProfile;
									exportBaselineStruct.DumpFile = Path.GetFullPath(
										txtEdtFilePathExport.Text);
									exportBaselineStruct.ExportType = ExportBaselineType.EBT_CURRENT;
									exportBaselineStruct.SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName>();
									exportBaselineStruct.SQLHandleAndPlanNameList.Add(new SQLHandleAndPlanName(
											currentExportImportMigrateRow[BaselineSession.C_SQL_HANDLE].ToString(),
											currentExportImportMigrateRow[BaselineSession.C_PLAN_NAME].ToString()));

									FSessions.CurrentSession.Export = exportBaselineStruct;
									FExecuteInController_Dispatcher(
										TBaselineUIAction.Baseline_Export,
										exportBaselineStruct);
								}
							}
							break;
						case TActionScope.TAS_GRID:
							// Whole-grid export uses EBT_ALL and sends no handle/plan list.
							exportBaselineStruct.ConnectionProfile = FSessions.CurrentSession.ConnectionProfile;
							exportBaselineStruct.DumpFile = Path.GetFullPath(
								txtEdtFilePathExport.Text);
							exportBaselineStruct.ExportType = ExportBaselineType.EBT_ALL;

							FSessions.CurrentSession.Export = exportBaselineStruct;
							FExecuteInController_Dispatcher(
								TBaselineUIAction.Baseline_Export,
								exportBaselineStruct);
							break;
						case TActionScope.TAS_SELECTED:
							// Selected export reads its rows from gridViewBaselines, not from the
							// export grid, by calling GetRows again after the editor is closed.
							// The list can hold many pairs even though the type is EBT_CURRENT.
							gridViewBaselines.CloseEditor();
							gridViewBaselines.UpdateCurrentRow();

							exportBaselineStruct.ConnectionProfile = FSessions.CurrentSession.ConnectionProfile;
							exportBaselineStruct.DumpFile = Path.GetFullPath(
								txtEdtFilePathExport.Text);
							exportBaselineStruct.ExportType = ExportBaselineType.EBT_CURRENT;
							exportBaselineStruct.SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName>();
							foreach (DataRow toBeExportedRow in gridViewBaselines.GetRows<DataRow>(AScope, GetCurrentRowBaseline))
							{
								exportBaselineStruct.SQLHandleAndPlanNameList.Add(new SQLHandleAndPlanName(
									toBeExportedRow[BaselineSession.C_SQL_HANDLE].ToString(),
									toBeExportedRow[BaselineSession.C_PLAN_NAME].ToString()));
							}

							FSessions.CurrentSession.Export = exportBaselineStruct;
							FExecuteInController_Dispatcher(
								TBaselineUIAction.Baseline_Export,
								exportBaselineStruct);
							break;
						case TActionScope.TAS_CUSTOM:
							// Custom export sends filter values taken straight from the form, with
							// no other validation here.
							exportBaselineStruct.ConnectionProfile = FSessions.CurrentSession.ConnectionProfile;
							exportBaselineStruct.DumpFile = Path.GetFullPath(
								txtEdtFilePathExport.Text);
							exportBaselineStruct.ExportType = ExportBaselineType.EBT_CUSTOM;

							// radFilter index 0 sends the SQL text and index 1 sends the SQL
							// handle. Any other index sets neither field.
							if (radFilter.SelectedIndex == 0)
							{
								exportBaselineStruct.SQLText = edtSQLText_CustomExport.Text;
							}
							else if (radFilter.SelectedIndex == 1)
							{
								exportBaselineStruct.SQLHandle = cmbSQLHandle_CustomExport.Text;
							}

							exportBaselineStruct.PlanName = edtPlanName.Text;
							exportBaselineStruct.Origin = edtOrigin.Text;
							exportBaselineStruct.Module = edtModule.Text;
							exportBaselineStruct.Action = edtAction.Text;
							exportBaselineStruct.Creator = edtCreator.Text;

							// Each tri-state filter is set only when its checkbox is ticked. Radio
							// index 0 gives TFN_TRUE and any other index gives TFN_FALSE. An
							// unticked box leaves the field at the struct's default.
							if (chkFixed.Checked)
							{
								exportBaselineStruct.Fixed = radFixed.SelectedIndex == 0 ? TTrueFalseNone.TFN_TRUE : TTrueFalseNone.TFN_FALSE;
							}
							if (chkEnabled.Checked)
							{
								exportBaselineStruct.Enabled = radEnabled.SelectedIndex == 0 ? TTrueFalseNone.TFN_TRUE : TTrueFalseNone.TFN_FALSE;
							}
							if (chkAccepted.Checked)
							{
								exportBaselineStruct.Accepted = radAccepted.SelectedIndex == 0 ? TTrueFalseNone.TFN_TRUE : TTrueFalseNone.TFN_FALSE;
							}
							
							FSessions.CurrentSession.Export = exportBaselineStruct;
							FExecuteInController_Dispatcher(
								TBaselineUIAction.Baseline_Export,
								exportBaselineStruct);
							break;
					}
					break;
				case TAction.MigrateBaseline:
					MigratePlanBaselineStruct migratePlanBaselineStruct = new MigratePlanBaselineStruct();
					// As with export, the filter index from the previous migrate request is
					// carried over before Migrate is replaced.
					migratePlanBaselineStruct.FilterSelectedIndex = FSessions.CurrentSession.Migrate.FilterSelectedIndex;
					switch (AScope)
					{
						case TActionScope.TAS_CURRENT:
							// Same rule as the export case: exactly one data row in the
							// export/import/migrate grid, or nothing is sent.
							if (gridViewExportImportMigrate.DataRowCount == 1)
							{
								DataRow currentExportImportMigrateRow = gridViewExportImportMigrate.GetDataRow(0);
								if (currentExportImportMigrateRow != null)
								{
									migratePlanBaselineStruct.ExportProfile = FSessions.CurrentSession.ConnectionProfile;
									// The export side uses the current session's profile, and the
									// import side uses the profile chosen in ucChooseConnMigrate.
									migratePlanBaselineStruct.ImportProfile = ucChooseConnMigrate.CurrentProfileString;
									// Unlike import and export, an empty migrate path is passed on
									// as it is, not resolved. For example, "" stays "", while
									// "m.dmp" becomes a full path.
									migratePlanBaselineStruct.DumpFile = string.IsNullOrEmpty(txtEdtFilePathMigrate.Text) ? txtEdtFilePathMigrate.Text :
										Path.GetFullPath(txtEdtFilePathMigrate.Text);
									migratePlanBaselineStruct.ExportType = ExportBaselineType.EBT_CURRENT;
									migratePlanBaselineStruct.SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName>();
									migratePlanBaselineStruct.SQLHandleAndPlanNameList.Add(new SQLHandleAndPlanName(
											currentExportImportMigrateRow[BaselineSession.C_SQL_HANDLE].ToString(),
											currentExportImportMigrateRow[BaselineSession.C_PLAN_NAME].ToString()));

									FSessions.CurrentSession.Migrate = migratePlanBaselineStruct;
									FExecuteInController_Dispatcher(
										TBaselineUIAction.Baseline_Migrate,
										migratePlanBaselineStruct);
								}
							}
							break;
						case TActionScope.TAS_GRID:
							// Whole-grid migrate uses EBT_ALL and, like export, sends no
							// handle/plan list.
							migratePlanBaselineStruct.ExportProfile = FSessions.CurrentSession.ConnectionProfile;
							migratePlanBaselineStruct.ImportProfile = ucChooseConnMigrate.CurrentProfileString;
							migratePlanBaselineStruct.DumpFile = string.IsNullOrEmpty(txtEdtFilePathMigrate.Text) ? txtEdtFilePathMigrate.Text :
								Path.GetFullPath(txtEdtFilePathMigrate.Text);
							migratePlanBaselineStruct.ExportType = ExportBaselineType.EBT_ALL;

							FSessions.CurrentSession.Migrate = migratePlanBaselineStruct;
							FExecuteInController_Dispatcher(
								TBaselineUIAction.Baseline_Migrate,
								migratePlanBaselineStruct);
							break;
						case TActionScope.TAS_SELECTED:
							// The rows come from the selection in gridViewBaselines, read again
							// after the pending edit is committed.
							gridViewBaselines.CloseEditor();
							gridViewBaselines.UpdateCurrentRow();

							migratePlanBaselineStruct.ExportProfile = FSessions.CurrentSession.ConnectionProfile;
							migratePlanBaselineStruct.ImportProfile = ucChooseConnMigrate.CurrentProfileString;
							migratePlanBaselineStruct.DumpFile = string.IsNullOrEmpty(txtEdtFilePathMigrate.Text) ? txtEdtFilePathMigrate.Text :
								Path.GetFullPath(txtEdtFilePathMigrate.Text);
							migratePlanBaselineStruct.ExportType = ExportBaselineType.EBT_CURRENT;
							migratePlanBaselineStruct.SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName>();
							foreach (DataRow toBeExportedRow in gridViewBaselines.GetRows<DataRow>(AScope, GetCurrentRowBaseline))
							{
								migratePlanBaselineStruct.SQLHandleAndPlanNameList.Add(new SQLHandleAndPlanName(
									toBeExportedRow[BaselineSession.C_SQL_HANDLE].ToString(),
									toBeExportedRow[BaselineSession.C_PLAN_NAME].ToString()));
							}

							FSessions.CurrentSession.Migrate = migratePlanBaselineStruct;
							FExecuteInController_Dispatcher(
								TBaselineUIAction.Baseline_Migrate,
								migratePlanBaselineStruct);
							break;
                        case TActionScope.TAS_CUSTOM:
                            // Custom migrate reads the same filter controls as custom export, so
                            // both share one set of form values.
                            migratePlanBaselineStruct.ExportProfile = FSessions.CurrentSession.ConnectionProfile;
                            migratePlanBaselineStruct.ImportProfile = ucChooseConnMigrate.CurrentProfileString;
                            migratePlanBaselineStruct.DumpFile = string.IsNullOrEmpty(txtEdtFilePathMigrate.Text) ? txtEdtFilePathMigrate.Text :
                                Path.GetFullPath(txtEdtFilePathMigrate.Text);
                            migratePlanBaselineStruct.ExportType = ExportBaselineType.EBT_CUSTOM;

                            // The same radFilter rule applies: 0 means SQL text, 1 means SQL
                            // handle, and any other index sets neither.
                            if (radFilter.SelectedIndex == 0)
                            {
                                migratePlanBaselineStruct.SQLText = edtSQLText_CustomExport.Text;
                            }
                            else if (radFilter.SelectedIndex == 1)
                            {
                                migratePlanBaselineStruct.SQLHandle = cmbSQLHandle_CustomExport.Text;
                            }

                            migratePlanBaselineStruct.PlanName = edtPlanName.Text;
                            migratePlanBaselineStruct.Origin = edtOrigin.Text;
                            migratePlanBaselineStruct.Module = edtModule.Text;
                            migratePlanBaselineStruct.Action = edtAction.Text;
                            migratePlanBaselineStruct.Creator = edtCreator.Text;

                            // The checkbox and radio pairs map to TTrueFalseNone exactly as in
                            // custom export.
                            if (chkFixed.Checked)
                            {
                                migratePlanBaselineStruct.Fixed = radFixed.SelectedIndex == 0 ? TTrueFalseNone.TFN_TRUE : TTrueFalseNone.TFN_FALSE;
                            }
                            if (chkEnabled.Checked)
                            {
                                migratePlanBaselineStruct.Enabled = radEnabled.SelectedIndex == 0 ? TTrueFalseNone.TFN_TRUE : TTrueFalseNone.TFN_FALSE;
                            }
                            if (chkAccepted.Checked)
                            {
                                migratePlanBaselineStruct.Accepted = radAccepted.SelectedIndex == 0 ? TTrueFalseNone.TFN_TRUE : TTrueFalseNone.TFN_FALSE;
                            }

                            FSessions.CurrentSession.Migrate = migratePlanBaselineStruct;
							FExecuteInController_Dispatcher(
								TBaselineUIAction.Baseline_Migrate,
								migratePlanBaselineStruct);
							break;
					}
					break;
				case TAction.OptimizeSQLInQueue:
					// The focused grid row supplies the plan name and parsing schema. With no
					// focused data row (a group row or an empty grid) both are left empty.
					currentRow = gridViewBaselines.GetDataRow(gridViewBaselines.FocusedRowHandle);
					// The queue request uses the current connection profile and the helper's
					// current schema, and it marks the baseline module as its source.
					WFSSQLinQueue wFSSQLinQueue = new WFSSQLinQueue();
					wFSSQLinQueue.ConnectionProfile = FSessions.CurrentConnectionProfile;
					wFSSQLinQueue.SetSchema = FSessions.CurrentSession.DBAccessHelper.CurrentSchema;
					wFSSQLinQueue.FromModule = TBaseCommon.ProductModule.Baseline;

					// The selected text is used only when it is non-blank after trimming, and it
					// is sent untrimmed. A selection of only spaces falls back to the whole editor
					// text.
					if (sqlEditor.SelectedText.Trim() != string.Empty)
					{
						wFSSQLinQueue.SQLText = sqlEditor.SelectedText;
					}
					else
					{
						wFSSQLinQueue.SQLText = sqlEditor.SQLText;
					}

					wFSSQLinQueue.NameOfFileOrObject = currentRow == null ? string.Empty : currentRow[BaselineSession.C_PLAN_NAME].ToString();
					wFSSQLinQueue.PathOrOwner = currentRow == null ? string.Empty : currentRow[BaselineSession.C_PARSING_SCHEMA_NAME].ToString();

					FExecuteInController_Dispatcher(TBaselineUIAction.OptimizeSQLInQueue, wFSSQLinQueue);
					break;
				case TAction.OptimizeSQLInSQLab:
				case TAction.OptimizeSQLInSQLabBaseline:
					// The connection is checked before the lab request is built. On failure no
					// request is sent, and UpdateActions and EndWait still run.
					if (!this.CheckConnection(FSessions.CurrentConnectionProfile))
					{
						break;
					}
					// The lab request takes its SQL text by the same rule as the queue request:
					// non-blank selection first, otherwise the full editor text.
					WFSSQLToLab wFSSQLToLab = new WFSSQLToLab();
					wFSSQLToLab.ConnectionProfile = FSessions.CurrentConnectionProfile;
					wFSSQLToLab.SetSchema = FSessions.CurrentSession.DBAccessHelper.CurrentSchema;
					if (sqlEditor.SelectedText.Trim() != string.Empty)
					{
						wFSSQLToLab.SQLText = sqlEditor.SelectedText;
					}
					else
					{
						wFSSQLToLab.SQLText = sqlEditor.SQLText;
					}

					// Only the mode differs between the two lab actions. Both are dispatched under
					// the same OptimizeSQLInSQLab UI action.
					switch (AGridAction)
					{
						case TAction.OptimizeSQLInSQLab:
							wFSSQLToLab.Mode = LabMode.LM_OPTSQLLAB;
							break;
						case TAction.OptimizeSQLInSQLabBaseline:
							wFSSQLToLab.Mode = LabMode.LM_OPLAB_BL_TO_SQL_PROFILES;
							break;
					}

					FExecuteInController_Dispatcher(TBaselineUIAction.OptimizeSQLInSQLab, wFSSQLToLab);
					break;
			}

			// Runs after every case, including declined deletes and unsent exports, so the action
			// state always returns to its initial milestone once StartWait has run.
			UpdateActions(TBaselineMilestone.TB_INITIAL_STATE);

			EndWait();
		}

		/// <summary>
		/// The editor buttons pass TAS_FOCUSED. That scope skips the current-row check above, and
		/// the optimize cases read the focused row themselves.
		/// </summary>
		private void sqlEditor_OnClickOptimizeInOptimizationQueueBtn()
		{
			Action_OnGrid(TAction.OptimizeSQLInQueue, TActionScope.TAS_FOCUSED);
		}

		private void sqlEditor_OnClickOptimizeInSQLabBtn()
		{
			Action_OnGrid(TAction.OptimizeSQLInSQLab, TActionScope.TAS_FOCUSED);
		}

		private void sqlEditor_OnClickOptimizeInSQLabBaselineBtn()
		{
			Action_OnGrid(TAction.OptimizeSQLInSQLabBaseline, TActionScope.TAS_FOCUSED);
		}

		/// <summary>
		/// The toolbar buttons apply auto-purge changes to the selected rows, so pending cell edits
		/// are committed before the rows are read.
		/// </summary>
		private void btnAutoPurgeSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            Action_OnGrid(TAction.AutoPurgeBaseline, TActionScope.TAS_SELECTED);
		}

        private void btnNotAutoPurgeSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Action_OnGrid(TAction.NotAutoPurgeBaseline, TActionScope.TAS_SELECTED);
        }
    }
}
