/*
 * Runs the side panels of the baselines screen: the filter bar, the enabling of grid actions, the
 * privilege notices, the configuration setters and the export, import and migrate tab. The filter
 * editors use a hint string as their empty value, and their change handlers call UpdateActions
 * with the Initial milestone and then SaveFilterCriteria, which copies the choice into the current
 * session. LoadFilterCriteria copies it back while FLoadingFilterCriteria suppresses saving.
 * UpdateActions advances the session milestone only along matching Begin-to-End pairs before it
 * recomputes enabling and calls UpdateUIVisibility. The configuration setters and the export and
 * import buttons run a database helper or Action_OnGrid after their checks pass.
 */
using System;
using System.Data;
using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public partial class ucBaselines : AsyncOnSizeChangedBaseXtraUserControl
    {
        /// <summary>
        /// Refreshes the session with a filter taken from the visible editor. Index 0 filters by
        /// text and index 1 by handle, but only when that editor is non-blank after trimming and is
        /// not showing its hint. Every other case falls through to NoFilter with an empty string.
        /// For example, index 0 with the text "   " fails the trim test, then fails the index-1
        /// test, and ends as NoFilter.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            StartWait();
            if (this.grpFilterCrireria.SelectedIndex == 0 && this.edtSQLText.Text.Trim() != string.Empty && this.edtSQLText.Text != rcBaseline.InputSQLTextForFilter)
            {
                // Only the emptiness test trims the text; the editor text goes to the session as
                // typed.
                UpdateSession(FSessions.CurrentConnectionProfile, true, true, Quest.Tuning.Oracle.Common.FilterType.FilterByText, this.edtSQLText.Text);
            }
            else
            {
                if (this.grpFilterCrireria.SelectedIndex == 1 && this.comboxSQLHandle.Text.Trim() != string.Empty && this.comboxSQLHandle.Text != rcBaseline.InputSQLHandleHint)
                {
                    UpdateSession(FSessions.CurrentConnectionProfile, true, true, Quest.Tuning.Oracle.Common.FilterType.FilterBySQLHandle, this.comboxSQLHandle.Text);
                }
                else
                {
                    UpdateSession(FSessions.CurrentConnectionProfile, true, true, Quest.Tuning.Oracle.Common.FilterType.NoFilter, string.Empty);
                }
            }
            EndWait();
        }

        /// <summary>
        /// Reports whether the main grid has rows for a scope. All counts data rows, Focused tests
        /// whether the focused handle is a data row and Selected asks the multi-select helper. Any
        /// other scope, such as Filtered, returns false.
        /// </summary>
        private bool IsContainBaselines(Quest.Tuning.Common.TActionScope aActionScope)
        {
            switch (aActionScope)
            {
                case Quest.Tuning.Common.TActionScope.All:
                    return this.gridViewBaselines.DataRowCount > 0;
                case Quest.Tuning.Common.TActionScope.Focused:
                    return this.gridViewBaselines.IsDataRow(this.gridViewBaselines.FocusedRowHandle);
                case Quest.Tuning.Common.TActionScope.Selected:
                    return Quest.Tuning.Common.GridMultiSelectBehavior.HasSelectedDataRowHandles(this.gridViewBaselines);
            }

            return false;
        }

        /// <summary>
        /// When the session sits at a Begin milestone, only the matching End milestone is accepted,
        /// and any other milestone makes the method return with the session and UI unchanged. From
        /// every other current milestone, any incoming milestone is accepted. For example, while
        /// DeleteBaselineBegin is current, typing in a filter calls this with Initial, the switch
        /// yields false and the buttons stay locked until DeleteBaselineEnd arrives.
        /// </summary>
        private void UpdateActions(Quest.Tuning.Oracle.Common.TBaselineMilestone aMilestone)
        {
            if (FSessions.CurrentSession == null)
            {
                return;
            }

            // Selection is read before the milestone gate but only feeds the button enabling
            // below.
            bool lSelected = IsContainBaselines(Quest.Tuning.Common.TActionScope.Selected);

            bool lMilestoneUpgrade = true;
            switch (FSessions.CurrentSession.Milestone)
            {
                case Common.TBaselineMilestone.CaptureStatusChanged:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.CaptureStatusChangedCompleted;
                    break;
                case Common.TBaselineMilestone.EmptyDataTableCreated:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.DataFetched;
                    break;
                case Common.TBaselineMilestone.PARSING_SCHEMA_NAMETouched:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.ActionCompleted;
                    break;
                case Common.TBaselineMilestone.EnableBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.EnableBaselineEnd;
                    break;
                case Common.TBaselineMilestone.DisableBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.DisableBaselineEnd;
                    break;
                case Common.TBaselineMilestone.EvolveBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.EvolveBaselineEnd;
                    break;
                case Common.TBaselineMilestone.AcceptBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.AcceptBaselineEnd;
                    break;
                case Common.TBaselineMilestone.FixBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.FixBaselineEnd;
                    break;
                case Common.TBaselineMilestone.AutoPurgeBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.AutoPurgeBaselineEnd;
                    break;
                case Common.TBaselineMilestone.DeleteBaselineBegin:
                    lMilestoneUpgrade = aMilestone == Common.TBaselineMilestone.DeleteBaselineEnd;
                    break;
                default:
                    break;
            }

            if (lMilestoneUpgrade)
            {
                // Stored before the enabling is computed, so the next call is gated against this
                // milestone.
                FSessions.CurrentSession.Milestone = aMilestone;
            }
            else
            {
                return;
            }

            // Actions are allowed only at resting milestones, a finished export, import or migrate
            // included. Begin milestones, End milestones and EmptyDataTableCreated all leave the
            // grid actions and check-box columns disabled.
            bool lResting = ((aMilestone == Common.TBaselineMilestone.Initial) || (aMilestone == Common.TBaselineMilestone.CaptureStatusChangedCompleted) || (aMilestone == Common.TBaselineMilestone.DataFetched) || (aMilestone == Common.TBaselineMilestone.ActionCompleted) || (aMilestone == Common.TBaselineMilestone.CompleteExport) || (aMilestone == Common.TBaselineMilestone.CompleteImport) || (aMilestone == Common.TBaselineMilestone.CompleteMigrate));
            // All three conditions must hold. At DataFetched with two rows selected but no update
            // privilege, the seven action buttons stay disabled.
            bool lEnabled = lSelected && lResting && this.CurrentSessionPrivilege.SessionPrivilege_AllowUpdateBaseline;
            this.btnEnableSelectedBaseline.Enabled = this.btnDisableSelectedBaseline.Enabled = this.btnFixSelectedBaseline.Enabled = this.btnNotFixSelectedBaseline.Enabled = this.btnAutoPurgeSelectedBaseline.Enabled = this.btnNotAutoPurgeSelectedBaseline.Enabled = this.btnDeleteSelectedBaseline.Enabled = lEnabled;

            // Unlike the buttons, the check-box columns need no selection, only a resting
            // milestone and the update privilege.
            bool lAllowEdit = lResting && this.CurrentSessionPrivilege.SessionPrivilege_AllowUpdateBaseline;
            this.grdcolEnabled.OptionsColumn.AllowEdit = this.grdcolAutoPurge.OptionsColumn.AllowEdit = this.grdcolFixed.OptionsColumn.AllowEdit = lAllowEdit;

            // These two panels follow the configuration privilege alone and ignore the milestone.
            this.ucSpaceUsage1.EnableDisableUI(this.CurrentSessionPrivilege.SessionPrivilege_AllowConfigSpaceAndRetntionValue);
            this.ucConfigBaseline1.EnableDisableUI(this.CurrentSessionPrivilege.SessionPrivilege_AllowConfigSpaceAndRetntionValue);

            UpdateUIVisibility();
        }

        /// <summary>
        /// Each section takes its notice text from the first missing privilege, checked in order,
        /// and shows its notice panel if either privilege is missing. When both are granted, the
        /// label text is left as it was and the panel is hidden.
        /// </summary>
        private void UpdateUIVisibility()
        {
            //Grid
            if (!this.CurrentSessionPrivilege.SessionPrivilege_AllowViewBaseline)
            {
                this.lblPrivilegeNotice_Grid.Text = rcBaseline.YouDoNotHavePrivilegeForViewingSQLPlanBaselinesInTheDatabase;
            }
            else if (!this.CurrentSessionPrivilege.SessionPrivilege_AllowUpdateBaseline)
            {
                this.lblPrivilegeNotice_Grid.Text = rcBaseline.YouDoNotHavePrivilegeForManagingSQLPlanBaselineStatus;
            }
            // With view denied, the view message was chosen above even if update is also denied.
            this.pnlPrivilegeNotice_Grid.Visible = (!this.CurrentSessionPrivilege.SessionPrivilege_AllowViewBaseline) || (!this.CurrentSessionPrivilege.SessionPrivilege_AllowUpdateBaseline);

            //plan
            if (!this.CurrentSessionPrivilege.SessionPrivilege_AllowGeneratePlan)
            {
                // The text is set only when generating is denied, while the visibility of the pane
                // and of its notice follows the view privilege below.
                this.lblPrivilegeNotice_Plan.Text = rcBaseline.YouDoNotHavePrivilegeForGeneratingAlternativePlansForYourSQLStatement;
            }
            // A view type of None becomes a single text window, and any other view type is kept,
            // so a choice made earlier survives later refreshes.
            this.ucExplainPlan1.CurrentViewType = (this.ucExplainPlan1.CurrentViewType == PanlViewType.None) ? PanlViewType.OneTextWindow : this.ucExplainPlan1.CurrentViewType;
            // The pane only shows the DBMS_XPLAN text, so the right to view plans is enough.
            this.ucExplainPlan1.Visible = this.CurrentSessionPrivilege.SessionPrivilege_AllowViewPlan;
            this.pnlPrivilegeNotice_Plan.Visible = !this.CurrentSessionPrivilege.SessionPrivilege_AllowViewPlan;

            //Config/Plan retention/Plan purge
            if (!this.CurrentSessionPrivilege.SessionPrivilege_AllowObtainSpaceAndRetentionValue)
            {
                this.lblPrivilegeNotice_General.Text = rcBaseline.YouDoNotHavePrivilegeToRetriveTheConfigurationValuesForSQLPlanBaselines;
            }
            else if (!this.CurrentSessionPrivilege.SessionPrivilege_AllowConfigSpaceAndRetntionValue)
            {
                this.lblPrivilegeNotice_General.Text = rcBaseline.YouDoNotHavePrivilegeToConfigureTheSQLPlanBaselines;
            }

            // A user who can read but not configure the values sees both panels and the notice,
            // and the panels were disabled by EnableDisableUI in UpdateActions.
            this.ucSpaceUsage1.Visible = this.CurrentSessionPrivilege.SessionPrivilege_AllowObtainSpaceAndRetentionValue;
            this.ucConfigBaseline1.Visible = this.CurrentSessionPrivilege.SessionPrivilege_AllowObtainSpaceAndRetentionValue;
            this.pnlPrivilegeNotice_General.Visible = (!this.CurrentSessionPrivilege.SessionPrivilege_AllowObtainSpaceAndRetentionValue) || (!this.CurrentSessionPrivilege.SessionPrivilege_AllowConfigSpaceAndRetntionValue);
        }

        /// <summary>
        /// Records the usage event and asks the database helper to apply the setting. The session's
        /// cached value changes only when the helper reports success, so after a failure the
        /// session keeps the previous value. The helper's result is returned to the caller.
        /// </summary>
        public bool SetAutoCaptureBaseline(bool aAutoCapture)
        {
            this.StartWait();
            UsageStatistics_ManageBaselines_Configure_AutoCapture();
            bool lResult = FSessions.CurrentSession.DBAccessHelper.SetAutoCaptureBaseline(aAutoCapture);
            if (lResult)
            {
                FSessions.CurrentSession.AutoCaptureBaseline = aAutoCapture;
            }
            this.EndWait();
            return lResult;
        }

        /// <summary>
        /// Same pattern as SetAutoCaptureBaseline: the session's UseBaseline changes only on a true
        /// result from the helper.
        /// </summary>
        public bool SetUseBaseline(bool aUseBaseline)
        {
            this.StartWait();
            UsageStatistics_ManageBaselines_Configure_UseBaseline();

            bool lResult = FSessions.CurrentSession.DBAccessHelper.SetUseBaseline(aUseBaseline);

            if (lResult)
            {
                FSessions.CurrentSession.UseBaseline = aUseBaseline;
            }
            this.EndWait();
            return lResult;
        }

        /// <summary>
        /// The percentage goes to the helper with no range check here, and the session copy is
        /// updated only on success.
        /// </summary>
        public bool SetSpaceBudgetPercent(int aSpacePercent)
        {
            this.StartWait();
            UsageStatistics_ManageBaselines_Configure_SysAuxSpacePercent();

            bool lResult = FSessions.CurrentSession.DBAccessHelper.SetSpaceBudgetPercent(aSpacePercent);

            if (lResult)
            {
                FSessions.CurrentSession.SpaceBudgetPercent = aSpacePercent;
            }
            this.EndWait();
            return lResult;
        }

        /// <summary>
        /// The weeks value is passed unchecked, and the session copy changes only when the helper
        /// succeeds.
        /// </summary>
        public bool SetPlanRetentionWeeks(int aRetentionWeeks)
        {
            this.StartWait();
            UsageStatistics_ManageBaselines_Configure_PlanRetentionWeeks();

            bool lResult = FSessions.CurrentSession.DBAccessHelper.SetPlanRetentionWeeks(aRetentionWeeks);

            if (lResult)
            {
                FSessions.CurrentSession.PlanRetentionWeeks = aRetentionWeeks;
            }
            this.EndWait();
            return lResult;
        }

        private void tlwGeneral_ClientSizeChanged(object sender, EventArgs e)
        {
        }

        #region FilterPanel

        /// <summary>
        /// Writes the visible filter editor's state into the current session.
        /// </summary>
        private void SaveFilterCriteria()
        {
            // Skipped while LoadFilterCriteria is writing the editors. In the handle branch there,
            // setting the index to 1 comes before the handle box gets its text, and a save fired
            // in between would overwrite FilterString with the box's old text before it is read
            // back.
            if ((FSessions.CurrentSession == null) || FLoadingFilterCriteria)
            {
                return;
            }

            // Only the text and handle indexes are stored; an editor showing its hint is stored as
            // no filter. Any other index leaves the session's previous FilterType and FilterString
            // unchanged.
            if (this.grpFilterCrireria.SelectedIndex == 0)
            {
                // When the hint is showing, FilterString holds the hint text. LoadFilterCriteria
                // ignores FilterString for NoFilter, and btnFilter_Click rejects the hint.
                FSessions.CurrentSession.FilterType = (this.edtSQLText.Text == rcBaseline.InputSQLTextForFilter) ? Quest.Tuning.Oracle.Common.FilterType.NoFilter : Quest.Tuning.Oracle.Common.FilterType.FilterByText;
                FSessions.CurrentSession.FilterString = this.edtSQLText.Text;
            }
            else if (this.grpFilterCrireria.SelectedIndex == 1)
            {
                FSessions.CurrentSession.FilterType = (this.comboxSQLHandle.Text == rcBaseline.InputSQLHandleHint) ? Quest.Tuning.Oracle.Common.FilterType.NoFilter : Quest.Tuning.Oracle.Common.FilterType.FilterBySQLHandle;
                FSessions.CurrentSession.FilterString = this.comboxSQLHandle.Text;
            }
        }

        /// <summary>
        /// Restores the editors from the session. The editor that is not in use gets its hint.
        /// NoFilter, or any unknown type, selects index 0 with both editors showing hints.
        /// </summary>
        private void LoadFilterCriteria()
        {
            if (FSessions.CurrentSession == null)
            {
                return;
            }

            // Set before any editor is touched so that change events raised by these assignments
            // do not save back into the session.
            FLoadingFilterCriteria = true;
            if (FSessions.CurrentSession.FilterType == Quest.Tuning.Oracle.Common.FilterType.FilterByText)
            {
                this.grpFilterCrireria.SelectedIndex = 0;
                this.edtSQLText.Text = FSessions.CurrentSession.FilterString;
                this.comboxSQLHandle.Text = rcBaseline.InputSQLHandleHint;
            }
            else if (FSessions.CurrentSession.FilterType == Quest.Tuning.Oracle.Common.FilterType.FilterBySQLHandle)
            {
                this.grpFilterCrireria.SelectedIndex = 1;
                this.edtSQLText.Text = rcBaseline.InputSQLTextForFilter;
                this.comboxSQLHandle.Text = FSessions.CurrentSession.FilterString;
            }
            else
            {
                this.grpFilterCrireria.SelectedIndex = 0;
                this.edtSQLText.Text = rcBaseline.InputSQLTextForFilter;
                this.comboxSQLHandle.Text = rcBaseline.InputSQLHandleHint;
            }

            FLoadingFilterCriteria = false;
        }

        /// <summary>
        /// Shows only the editor for the chosen index; any other index leaves visibility as it was.
        /// The call to UpdateActions changes nothing while a Begin milestone is pending.
        /// </summary>
        private void grpFilterCrireria_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.grpFilterCrireria.SelectedIndex)
            {
                case 0:
                    this.edtSQLText.Visible = true;
                    this.comboxSQLHandle.Visible = false;
                    break;
                case 1:
                    this.edtSQLText.Visible = false;
                    this.comboxSQLHandle.Visible = true;
                    break;
                default:
                    break;
            }

            UpdateActions(Quest.Tuning.Oracle.Common.TBaselineMilestone.Initial);
            SaveFilterCriteria();
        }

        /// <summary>
        /// Greys the box when the displayed value equals the hint and blackens it otherwise. A null
        /// value leaves the colour as it was.
        /// </summary>
        private void comboxSQLHandle_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            if (e.Value.ToString() == rcBaseline.InputSQLHandleHint)
            {
                this.comboxSQLHandle.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                this.comboxSQLHandle.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Works with comboxSQLHandle_Enter to imitate a placeholder. Enter clears the hint, and
        /// leaving an empty box puts the hint back. The TextChanged handler then greys it and saves
        /// NoFilter.
        /// </summary>
        private void SetSelectSQLHandleHints()
        {
            if (this.comboxSQLHandle.Text == string.Empty)
            {
                this.comboxSQLHandle.EditValue = rcBaseline.InputSQLHandleHint;
            }
        }
        private void comboxSQLHandle_Leave(object sender, EventArgs e)
        {
            SetSelectSQLHandleHints();
        }

        /// <summary>
        /// A null EditValue returns before the colour, action and save steps, so clearing the value
        /// does not touch the session.
        /// </summary>
        private void comboxSQLHandle_TextChanged(object sender, EventArgs e)
        {
            if (this.comboxSQLHandle.EditValue == null)
            {
                return;
            }
            if (this.comboxSQLHandle.Text == rcBaseline.InputSQLHandleHint)
            {
                this.comboxSQLHandle.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                this.comboxSQLHandle.ForeColor = System.Drawing.Color.Black;
            }

            UpdateActions(Quest.Tuning.Oracle.Common.TBaselineMilestone.Initial);
            SaveFilterCriteria();
        }
        /// <summary>
        /// Only the exact hint is cleared on focus, so text the user typed survives re-entry.
        /// </summary>
        private void comboxSQLHandle_Enter(object sender, EventArgs e)
        {
            if (this.comboxSQLHandle.Text == rcBaseline.InputSQLHandleHint)
            {
                this.comboxSQLHandle.Text = string.Empty;
            }
        }

        /// <summary>
        /// Adds the first column of each returned row as an item. Items are appended and the list
        /// is never cleared here.
        /// </summary>
        private void FillComboxWithSQLHandleList()
        {
            var lDataTable = FSessions.CurrentSession.DBAccessHelper.GetAllSQLHandle();

            foreach (DataRow lDataRow in lDataTable.Rows)
            {
                this.comboxSQLHandle.Properties.Items.Add(lDataRow[0]);
            }
        }

        /// <summary>
        /// Queries only while the list is empty, so the first drop-down fetches the handles and
        /// later ones reuse them. If the query returns no rows, the next drop-down queries again.
        /// </summary>
        private void comboxSQLHandle_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.comboxSQLHandle.Properties.Items.Count > 0)
            {
                return;
            }
            this.StartWait();
            FillComboxWithSQLHandleList();
            this.EndWait();
        }

        /// <summary>
        /// Mirrors comboxSQLHandle_TextChanged for the text editor: grey for the hint and black
        /// otherwise, then the actions are refreshed and the filter is saved.
        /// </summary>
        private void edtSQLText_TextChanged(object sender, EventArgs e)
        {
            if (this.edtSQLText.EditValue == null)
            {
                return;
            }
            if (this.edtSQLText.Text == rcBaseline.InputSQLTextForFilter)
            {
                this.edtSQLText.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                this.edtSQLText.ForeColor = System.Drawing.Color.Black;
            }

            UpdateActions(Quest.Tuning.Oracle.Common.TBaselineMilestone.Initial);
            SaveFilterCriteria();
        }

        /// <summary>
        /// Display-time colouring that matches edtSQLText_TextChanged. A null value changes
        /// nothing.
        /// </summary>
        private void edtSQLText_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            if (e.Value.ToString() == rcBaseline.InputSQLTextForFilter)
            {
                this.edtSQLText.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                this.edtSQLText.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Placeholder behaviour: focusing an editor that shows the hint empties it for typing.
        /// </summary>
        private void edtSQLText_Enter(object sender, EventArgs e)
        {
            if (this.edtSQLText.Text == rcBaseline.InputSQLTextForFilter)
            {
                this.edtSQLText.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Restores the hint only when the editor was left completely empty. Whitespace-only text
        /// stays as typed.
        /// </summary>
        private void SetSelectSQLTextHints()
        {
            if (this.edtSQLText.Text == string.Empty)
            {
                this.edtSQLText.Text = rcBaseline.InputSQLTextForFilter;
            }
        }
        private void edtSQLText_Leave(object sender, EventArgs e)
        {
            SetSelectSQLTextHints();
        }
        #endregion FilterPanel

        #region EIM

        /// <summary>
        /// A cancelled dialog returns an empty name, and the existing import path is then left
        /// unchanged.
        /// </summary>
        private void btnBrowseFileImport_Click(object sender, EventArgs e)
        {
            var lFileName = Quest.Tuning.Common.TCommonPopupActions.ShowOpenFileDialog(rcBaseline.ImportFile, Quest.Tuning.Common.TFileActions.FilterDmpAll);
            if (!string.IsNullOrEmpty(lFileName))
            {
                this.txtEdtFilePathImport.Text = lFileName;
                EnDisableEIM();
            }
        }

        private void txtEdtFilePathImport_EditValueChanged(object sender, EventArgs e)
        {
            EnDisableEIM();
        }

        /// <summary>
        /// Maps the scope radio index to an action scope. Case labels must be constants, so the
        /// scope values are compile-time constants. Any index not listed falls back to Focused.
        /// </summary>
        private Quest.Tuning.Common.TActionScope GetEIMScope()
        {
            switch (this.radioGroupSelection.SelectedIndex)
            {
                case TExportImportMigrateScope.Scope_Baseline:
                    return Quest.Tuning.Common.TActionScope.Focused;
                case TExportImportMigrateScope.Scope_BaselineSelected:
                    return Quest.Tuning.Common.TActionScope.Selected;
                case TExportImportMigrateScope.Scope_Database:
                    return Quest.Tuning.Common.TActionScope.All;
                case TExportImportMigrateScope.Scope_AdHoc:
                    return Quest.Tuning.Common.TActionScope.Filtered;
            }

            return Quest.Tuning.Common.TActionScope.Focused;
        }

        /// <summary>
        /// Returns false on the first character above 127 or on a plain space. Tabs and other
        /// control characters pass, and an empty string returns true. For example, "plan 1.dmp"
        /// fails because of its space.
        /// </summary>
        private bool IsNonSpaceASCII(string s)
        {
            foreach (char lChar in s)
            {
                if (lChar > 127 || lChar == ' ')
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds .DMP when the path has no extension, just as WarnReplaceFile does, so both check
        /// the same name. The change stays local, and the caller's text is untouched.
        /// </summary>
        private bool ValidateEIMDumpFilePath(string fullpath)
        {
            try
            {
                if (System.IO.Path.GetExtension(fullpath) == string.Empty)
                {
                    fullpath += ".DMP";
                }

                // The result is discarded; the call only serves to throw on a malformed path, and
                // the exception message is shown as the warning.
                System.IO.Path.GetFullPath(fullpath);
            }
            catch (Exception lException)
            {
                Quest.Tuning.MessageBox.ShowMessage.Warning(lException.Message, System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            // The character rule applies only to the file name, so folders may contain spaces or
            // characters above 127. For example, "C:\my dumps\base" becomes base.DMP and passes.
            string lFileName = System.IO.Path.GetFileName(fullpath);
            if (!IsNonSpaceASCII(lFileName))
            {
                Quest.Tuning.MessageBox.ShowMessage.Warning(rcBaseline.FileNameMustBeNonSpaceASCIICharacters, System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when the file does not exist, without any dialog, or when the user answers
        /// Yes to replacing it.
        /// </summary>
        private bool WarnReplaceFile(string path)
        {
            if (System.IO.Path.GetExtension(path) == string.Empty)
            {
                path += ".DMP";
            }
            return (!System.IO.File.Exists(path) || Quest.Tuning.MessageBox.ShowMessage.Warning(string.Format(rcBaseline._0AlreadyExistsDoYouWantToReplaceIt, path), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes);
        }

        /// <summary>
        /// Checks the privilege first. Validation runs before the overwrite prompt, and the
        /// &amp;&amp; means the prompt appears only for a valid path. The scope comes from the
        /// radio group.
        /// </summary>
        private void btnEIMExport_Click(object sender, EventArgs e)
        {
            if (!FCurrentSessionPrivilege.SessionPrivilege_AllowImportExportMigrate)
            {
                Quest.Tuning.MessageBox.ShowMessage.Warning(rcBaseline.YouDoNotHavePrivilegeForExport, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            if (ValidateEIMDumpFilePath(this.txtEdtFilePathExport.Text) && WarnReplaceFile(this.txtEdtFilePathExport.Text))
            {
                Action_OnGrid(TAction.ExportBaseline, GetEIMScope());
            }
        }

        /// <summary>
        /// Import reads the file, so there is no overwrite prompt, and the scope is always All
        /// whatever the radio group shows.
        /// </summary>
        private void btnEIMImport_Click(object sender, EventArgs e)
        {
            if (!FCurrentSessionPrivilege.SessionPrivilege_AllowImportExportMigrate)
            {
                Quest.Tuning.MessageBox.ShowMessage.Warning(rcBaseline.YouDoNotHavePrivilegeForImport, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            if (ValidateEIMDumpFilePath(this.txtEdtFilePathImport.Text))
            {
                Action_OnGrid(TAction.ImportBaseline, Quest.Tuning.Common.TActionScope.All);
            }
        }

        /// <summary>
        /// Remembers the tab index in the session when there is one, then swaps panels. Export and
        /// migrate show the grid panel and their own bottom panel, while import shows only the
        /// import panel. The hint label changes only for the selected and database scopes, and
        /// other scopes keep the previous text.
        /// </summary>
        private void tabControlHeader_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (FSessions != null && FSessions.CurrentSession != null)
            {
                FSessions.CurrentSession.EIMTabSelectedIndex = this.tabControlHeader.SelectedTabPageIndex;
            }

            //update ui translate based on the tab selected
            if (this.tabControlHeader.SelectedTabPage == this.tabHeaderExport)
            {
                this.grpEIM.Text = rcBaseline.Export;
                this.pnlEIMGridOrCustom.Visible = true;
                this.pnlEIMImport.Visible = false;
                this.pnlEIMBottomExport.Visible = true;
                this.pnlEIMBottomMigrate.Visible = false;

                switch (this.radioGroupSelection.SelectedIndex)
                {
                    case TExportImportMigrateScope.Scope_BaselineSelected:
                        this.lblSelectedHint.Text = rcBaseline.SelectPlansInTheBaselinesWindowToExport;
                        break;
                    case TExportImportMigrateScope.Scope_Database:
                        this.lblSelectedHint.Text = rcBaseline.AllBaselinesInYourDatabaseWillBeExported;
                        break;
                }
            }
            else if (this.tabControlHeader.SelectedTabPage == this.tabHeaderImport)
            {
                this.grpEIM.Text = rcBaseline.Import;
                this.pnlEIMGridOrCustom.Visible = false;
                this.pnlEIMImport.Visible = true;
                this.pnlEIMBottomExport.Visible = false;
                this.pnlEIMBottomMigrate.Visible = false;
            }
            else if (this.tabControlHeader.SelectedTabPage == this.tabHeaderMigrate)
            {
                this.grpEIM.Text = rcBaseline.Migrate;
                this.pnlEIMGridOrCustom.Visible = true;
                this.pnlEIMImport.Visible = false;
                this.pnlEIMBottomExport.Visible = false;
                this.pnlEIMBottomMigrate.Visible = true;

                switch (this.radioGroupSelection.SelectedIndex)
                {
                    case TExportImportMigrateScope.Scope_BaselineSelected:
                        this.lblSelectedHint.Text = rcBaseline.SelectPlansInTheBaselinesWindowToMigrate;
                        break;
                    case TExportImportMigrateScope.Scope_Database:
                        this.lblSelectedHint.Text = rcBaseline.AllBaselinesInYourDatabaseWillBeMigrated;
                        break;
                }
            }
        }

        /// <summary>
        /// Binds the grid to the session's BaselineTable, which needs a current session, and maps
        /// each column to a BaselineSession column-name constant. A column whose name matches no
        /// table column shows empty cells. LoadDataToEIM runs last, after the binding.
        /// </summary>
        private void BindDataToEIMGrid()
        {
            this.gridControlExportImportMigrate.DataSource = FSessions.CurrentSession.BaselineTable;

            //Plan: Name, Creator, Origin, Schema, ExecuteTime, Statistics, Hints
            //Baseline: SQLHandle, Description, Version, Creation/Modified/LastExecuted/LastVerified, Enabled/Accepted/Fixed/AutoPurged/OptimizerCost
            this.grdColEIMSQLHande.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_SQL_HANDLE;
            this.grdColEIMSQLText.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_SQL_TEXT;
            this.grdColEIMPlanName.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_PLAN_NAME;
            this.grdColEIMCreator.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_CREATOR;
            this.grdColEIMOrigin.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_ORIGIN;
            this.grdColEIMSchema.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_PARSING_SCHEMA_NAME;
            this.grdColEIMDesc.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_DESCRIPTION;
            this.grdColEIMVersion.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_VERSION;

            this.grdColEIMCreated.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_CREATED;
            this.grdColEIMLastModified.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_LAST_MODIFIED;
            this.grdColEIMLastExecuted.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_LAST_EXECUTED;
            this.grdColEIMLastVerified.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_LAST_VERIFIED;

            this.grdColEIMEnabled.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_ENABLED;
            this.grdColEIMAccepted.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_ACCEPTED;
            this.grdColEIMFixed.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_FIXED;
            this.grdColEIMAutoPurge.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_AUTOPURGE;
            this.grdColEIMOptimizerCost.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_OPTIMIZER_COST;
            this.grdColEIMModule.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_MODULE;
            this.grdColEIMAction.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_ACTION;
            this.grdColEIMExecutions.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_EXECUTIONS;
            this.grdColEIMElapsedTime.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_ELAPSED_TIME;
            this.grdColEIMCPUTime.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_CPU_TIME;
            this.grdColEIMBufferGets.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_BUFFER_GETS;
            this.grdColEIMDiskReads.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_DISK_READS;
            this.grdColEIMDirectWrites.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_DIRECT_WRITES;
            this.grdColEIMRowsProcessed.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_ROWS_PROCESSED;
            this.grdColEIMFetches.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_FETCHES;
            this.grdColEIMEndOfFetchCount.FieldName = Quest.Tuning.Oracle.Common.BaselineSession.C_END_OF_FETCH_COUNT;

            // Only these nine columns are forced visible; the rest keep whatever visibility they
            // already had.
            this.grdColEIMPlanName.Visible = true;
            this.grdColEIMEnabled.Visible = true;
            this.grdColEIMAccepted.Visible = true;
            this.grdColEIMFixed.Visible = true;
            this.grdColEIMOptimizerCost.Visible = true;
            this.grdColEIMOrigin.Visible = true;
            this.grdColEIMSchema.Visible = true;
            this.grdColEIMAutoPurge.Visible = true;
            this.grdColEIMCreated.Visible = true;

            LoadDataToEIM();
        }
        #endregion EIM
    }
}
