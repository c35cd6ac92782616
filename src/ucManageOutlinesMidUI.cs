/*
 * Shows the stored outlines of each connection profile in a grid, with the focused row's SQL text
 * and hints beside it, and turns grid, toolbar and in-place edits into requests to a controller.
 * UpdateSession creates or switches an OutlineSession in FSessions, binds the grid and starts
 * loads through Action_OnGrid, the single entry point for every action. Controller replies come
 * back through ExecuteInUIFromUserControl and are marshalled onto the UI thread with Invoke.
 * Per-row OutlineProcessing marks record move, reset and drop requests in flight and block
 * conflicting ones, while FCurrentCategory and FCurrentOultine identify the row being shown or
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Common.Business.CollectUserStatistics;
using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.Common;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using Quest.Tuning.MessageBox;
using ActiproSoftware.UIStudio.Dock;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public partial class ucManageOutlinesMidUI : AsyncOnSizeChangedBaseUserControlMidLvl
    {
        #region MEMBER VARIABLES
        //dock layout xml
        private const string C_OutlineManagerOutlinesDock = "OutlineManagerOutlinesDock.xml";
        /// <summary>
        /// Each name keys one saved layout: SaveLayout writes all four, LoadLayout reads them with
        /// TOracleCommon.rsLayoutsRM passed along, and ResetDefaultLayout deletes them, so a new
        /// layout part needs an entry in all three methods.
        /// </summary>
        private const string C_OutlineManagerOutlinesGrid = "OutlineManagerOutlinesGrid.xml";
        private const string C_OutlineManagerOutlinesBarManager = "OutlineManagerOutlinesBarManager.xml";
        private const string C_OutlineManagerOutlineHints = "OutlineManagerOutlineHints.xml";

        /// <summary>
        /// Every user or controller request is funnelled through Action_OnGrid with one of these
        /// values. The InInplaceEditor variants come from the cell editors' Leave handlers and
        /// carry the typed text in aObject; ActionToOutlineProcessing maps several of them to the
        /// per-row processing marks.
        /// </summary>
        enum TAction
        {
            DropOutline,
            RenameOutline,
            RenameOutlineInInplaceEditor,
            MoveOutline,
            MoveOutlineInInplaceEditor,
            ResetUsedFlag,
            Refresh,
            EnableOutline,
            GetHints,
            GetCategory,
            OpenQuery,
            CloseQuery,
            SetUseStoredOutline,
            OpenSQLInInspector,
            OptimizeSQLInQueue,
            OptimizeSQLInSQLab,
            OptimizeSQLInSQLabBaseline
        }

        /// <summary>
        /// CleanSessionUI always empties the SQL text and the hint tree; All also clears the
        /// current session's outline rows and category list, as a forced refresh needs before it
        /// reloads.
        /// </summary>
        enum TCleanScope
        {
            SQLTextAndHints = 0,
            All             = 1
        }

        /// <summary>
        /// Holds flags derived from the connection's outline privileges, filled only by the
        /// ConnPrivilege setter. UpdateAction reads them to enable buttons, allow in-place editing
        /// and show the notice panels; until UpdatePrivilege runs, every field keeps its default
        /// false.
        /// </summary>
        public struct SessionPrivilege
        {
            public Boolean AllowViewOutline;
            public Boolean AllowViewHints;
            public Boolean AllowModifyOutline;
            public Boolean AllowConfigureOutline;
        }
        /// <summary>
        /// Holds one OutlineSession per connection profile. CurrentSession is the one bound to the
        /// grid; load batches are routed to the session named in the reply, while move, reset and
        /// delete replies change the current session's rows.
        /// </summary>
        private OutlineSessions FSessions;
        /// <summary>
        /// Category and outline name of the row whose SQL text and hints are shown.
        /// GetCurrentRowOutline and IsCurrentRowOutline find the current row by this pair, and the
        /// cell editors' Enter handlers overwrite them with the pre-edit values so an empty or
        /// failed in-place edit can be put back.
        /// </summary>
        private string FCurrentCategory = string.Empty;
        private string FCurrentOultine = string.Empty;

        private ConnectionPrivilege FConnPrivilege;
        private SessionPrivilege FCurrentSessionPrivilege;

        /// <summary>
        /// Becomes true after BindColumns has ungrouped and regrouped the grouped columns once, so
        /// later bindings skip that step.
        /// </summary>
        private Boolean FCheckGroup;

        #endregion

        #region CONSTRUCTOR

        public ucManageOutlinesMidUI()
        {
            // InitializeComponent must run first because every later statement uses the fields it
            // creates.
            InitializeComponent();

            // Links each popup menu to its bar manager and view so the shared popup actions work
            // on the outline grid and on the hint tree.
            TCommonPopupActions.GridView.AttachMenu(barManagerOutlines, popOutlines, gridViewOutlines);
            TCommonPopupActions.TreeList.AttachMenu(barManagerHints, popHints, trlstOutlineHints);
            
            // Both editors get the same RegEx mask from OutlineSession, replacing whatever mask
            // the resources applied during InitializeComponent, so a category and an outline name
            // typed in place follow one pattern.
            repositoryItemLookUpEdit_Category.Mask.EditMask = OutlineSession.C_CATEGORY_OUTLINE_MASK;
            repositoryItemLookUpEdit_Category.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemLookUpEdit_Category.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;

            repositoryItemTextEdit_Outline.Mask.EditMask = OutlineSession.C_CATEGORY_OUTLINE_MASK;
            repositoryItemTextEdit_Outline.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemTextEdit_Outline.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;

            // These assignments run after InitializeComponent, so hiding the open-in-inspector
            // item here wins over the true value set there.
            sqlTextEditorCtrl1.AttachCommonPopup(true);
            sqlTextEditorCtrl1.ShowOpenInSQLInspectorMenuItem = false;
            sqlTextEditorCtrl1.ShowOptimizeWithDefault = true;

            // The configuration control calls back into this control to get the category list,
            // bring the outline grid window forward and set the stored-outline parameter; two of
            // these go through Action_OnGrid and one through the dock window.
            ucConfigOutline1.FGetCategory += GetCategory;
            ucConfigOutline1.FViewAndModifyOutlineList += ViewAndModifyOutlineList;
            ucConfigOutline1.FSetUseStoredOutline += SetUseStoredOutline;

            // InitializeComponent wires no CustomColumnDisplayText handler, so this line is the
            // only hookup for the Used column's display text.
            gridViewOutlines.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridViewOutlines_CustomColumnDisplayText);

            // The grid has no data source until UpdateSession calls BindColumns against this
            // collection.
            FSessions = new OutlineSessions();

            CustomFontUtil.Subscribe(CustomFontUserType.ManagePlan, gridViewOutlines);
            CustomFontUtil.Subscribe(CustomFontUserType.ManagePlan, trlstOutlineHints);
        }

        /// <summary>
        /// Translates the raw Used values for display only: the value is upper-cased, so "yes" or
        /// "Yes" shows rcOutline.Yes and "no" shows rcOutline.No; a null becomes an empty string
        /// and any other text is left as it is. CheckUsedFlag and the reset filter still compare
        /// the raw values.
        /// </summary>
        private void gridViewOutlines_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == grdcolUsed)
            {
                string DisplayColumnText = (e.Value as string ?? string.Empty).ToUpper();
                if (string.Equals(DisplayColumnText, "YES"))
                {
                    e.DisplayText = rcOutline.Yes;
                }
                if (string.Equals(DisplayColumnText, "NO"))
                {
                    e.DisplayText = rcOutline.No;
                }
            }
        }

        #endregion

        #region Save and Load Layout

        /// <summary>
        /// Writes the dock, toolbar, grid and hint-tree layouts under the four constant names;
        /// LoadLayout reads the same names back.
        /// </summary>
        internal void SaveLayout()
        {
            SaveLoadLayout.SaveDockManager(dockManager1, C_OutlineManagerOutlinesDock);
            SaveLoadLayout.SaveBarManager(barManagerOutlines, C_OutlineManagerOutlinesBarManager);
            SaveLoadLayout.SaveGridView(gridViewOutlines, C_OutlineManagerOutlinesGrid);
            SaveLoadLayout.SaveTreeList(trlstOutlineHints, C_OutlineManagerOutlineHints);
        }

        /// <summary>
        /// Suspends painting and layout on every tool window and on each of its direct child
        /// controls, applies the four stored layouts, then resumes in reverse order, so the dock,
        /// bar, grid and tree changes are applied without step-by-step redraws. Each Suspend in the
        /// first loop is paired with a Resume in the second.
        /// </summary>
        internal void LoadLayout()
        {
            System.Resources.ResourceManager _Rm = TOracleCommon.rsLayoutsRM;
            this.SuspendLayout();
            for (int i = 0; i < dockManager1.ToolWindows.Count; i++)
            {
                ((ToolWindow)(dockManager1.ToolWindows[i])).SuspendPainting();
                ((ToolWindow)(dockManager1.ToolWindows[i])).SuspendLayout();
                for (int j = 0; j < ((ToolWindow)(dockManager1.ToolWindows[i])).Controls.Count; j++)
                {
                    ((ToolWindow)(dockManager1.ToolWindows[i])).Controls[j].SuspendLayout();
                }
            }
            SaveLoadLayout.LoadDockManager(_Rm,dockManager1, C_OutlineManagerOutlinesDock);
            SaveLoadLayout.LoadBarManager(_Rm, barManagerOutlines, C_OutlineManagerOutlinesBarManager);
            SaveLoadLayout.LoadGridView(_Rm, gridViewOutlines, C_OutlineManagerOutlinesGrid);
            SaveLoadLayout.LoadTreeList(_Rm, trlstOutlineHints, C_OutlineManagerOutlineHints);
            // Passes btnShowCaption's checked state, as it stands after the bar layout has loaded,
            // to the shared caption setting.
            TCommonPopupActions.ToolBar.SetShowCaptionItemInfo(btnShowCaption, btnShowCaption.Checked);
            // Walks windows and their children backwards, mirroring the suspend loop.
            for (int i = dockManager1.ToolWindows.Count - 1; i >= 0; i--)
            {
                for (int j = ((ToolWindow)(dockManager1.ToolWindows[i])).Controls.Count - 1; j >= 0; j--)
                {
                    ((ToolWindow)(dockManager1.ToolWindows[i])).Controls[j].ResumeLayout();
                }
                ((ToolWindow)(dockManager1.ToolWindows[i])).ResumeLayout();
                ((ToolWindow)(dockManager1.ToolWindows[i])).ResumePainting();
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Static, so the layouts can be deleted without an instance; it removes the same four
        /// names SaveLayout writes.
        /// </summary>
        public static void ResetDefaultLayout()
        {
            SaveLoadLayout.DeleteLayout(C_OutlineManagerOutlinesDock);
            SaveLoadLayout.DeleteLayout(C_OutlineManagerOutlinesBarManager);
            SaveLoadLayout.DeleteLayout(C_OutlineManagerOutlinesGrid);
            SaveLoadLayout.DeleteLayout(C_OutlineManagerOutlineHints);
        }
        #endregion

        #region UI INTERFACE FOR REFRESHING
        /// <summary>
        /// Appends each item followed by ", " and trims trailing commas and spaces: ["A", "B"]
        /// gives "A, B, " and then "A, B". An empty list gives an empty string, and TrimEnd also
        /// strips commas or spaces that end the last item itself.
        /// </summary>
        private string ListToString(List<string> aOutlines)
        {
            var b = new StringBuilder();
            foreach (var elem in aOutlines)
            {
                b.Append(elem);
                b.Append(", ");
            }
            // Now removing the final comma is simple.
            return b.ToString().TrimEnd(new char[] { ',', ' '});
        }
        /// <summary>
        /// Rebuilds the hint tree from scratch: every row of aHints becomes a root node whose two
        /// values, read as strings from the hint and hint-text columns, fill the Number and Text
        /// columns in that order. An empty table leaves the tree empty.
        /// </summary>
        private void UpdateOutlineHints(DataTable aHints)
        {
            this.trlstOutlineHints.Nodes.Clear();

            foreach (DataRow r in aHints.Rows)
            {
                this.trlstOutlineHints.AppendNode(new object[] { r[THints.C_HINT].ToString(), r[THints.C_HINT_TEXT].ToString() }, null);
            }
        }

        #endregion

        #region METHODS for Processing Data for Grid

        /// <summary>
        /// Points the grid at the current session's outline list and the category editor at its
        /// category list, so it must run after every change of FSessions.CurrentSession. Column
        /// field names come from the TOutlines constants here.
        /// </summary>
        private void BindColumns()
        {
            gridOutlines.DataSource = FSessions.CurrentSession.Outlines;
            grdcolCategory.FieldName = TOutlines.C_CATEGORY;
            grdcolOutline.FieldName = TOutlines.C_OUTLINE;
            grdcolUsed.FieldName = TOutlines.C_USED;
            grdcolCreator.FieldName = TOutlines.C_CREATOR;
            grdcolCreatedDate.FieldName = TOutlines.C_TIMESTAMP;

            repositoryItemLookUpEdit_Category.DataSource = FSessions.CurrentSession.CatList;

            // When the view has grouped columns at the first binding, each is ungrouped and
            // grouped again once the data is bound; FCheckGroup stops later bindings from
            // repeating it.
            if (!FCheckGroup && gridViewOutlines.GroupCount > 0)
            {
                GridColumnReadOnlyCollection clt = gridViewOutlines.GroupedColumns;
                for (int i = 0; i < clt.Count; i++)
                {
                    clt[i].UnGroup();
                    clt[i].Group();
                }
                FCheckGroup = true;
            }
        }

        private void CopyOutlines(TOutlines aOutlines)
        {
            // The focus handler is detached while rows are appended. Otherwise a focus change
            // during AddRange could run DoWhenFocusedRowChanged, and with it a hints round trip,
            // partway through the batch. The rows go to the session that asked for them, which
            // may no longer be the current one.
            gridViewOutlines.FocusedRowChanged -= gridViewOutlines_FocusedRowChanged;
            // The batch goes to the session whose profile it was requested for; if that session
            // has since been closed, the lookup is null and the rows are dropped.
            OutlineSession _Session = FSessions.GetSessionByConnectionProfile(aOutlines.ConnectionProfile);
            if (_Session != null)
                _Session.Outlines.AddRange(aOutlines.Outlines);
            // Reattached whether or not a session matched, so focus handling resumes after every
            // batch.
            gridViewOutlines.FocusedRowChanged += gridViewOutlines_FocusedRowChanged;
        }

        /// <summary>
        /// Runs after a load or a delete completes. With rows present, it moves to row 0 when
        /// nothing is selected, focus is already on row 0, or the SQL pane is blank; otherwise the
        /// user's position is kept. Example: row 5 focused and selected with its SQL shown leaves
        /// everything as it is.
        /// </summary>
        private void FocusFirstRow()
        {
            if (FSessions.CurrentSession.Outlines.Count > 0)
            {
                if (gridViewOutlines.GetSelectedRows().Length == 0 || gridViewOutlines.FocusedRowHandle == 0 || sqlTextEditorCtrl1.syeSQLText.Text.Trim().Length == 0)
                {
                    gridViewOutlines.SelectRow(0);
                    // When focus is already on row 0 the row-change work is called directly;
                    // otherwise moving focus to row 0 lets the FocusedRowChanged handler load its
                    // SQL and hints.
                    if (gridViewOutlines.FocusedRowHandle == 0)
                    {
                        DoWhenFocusedRowChanged(0);
                    }
                    else
                    {
                        gridViewOutlines.FocusedRowHandle = 0;
                    }
                }
            }
        }

        #endregion

        #region UPDATE SESSION, PRIVLIEGE, AND ACTION

        /// <summary>
        /// Only stores the privilege and recomputes the session flags through the setter; buttons
        /// and notice panels change at the next UpdateAction, which UpdateSession and
        /// DoWhenFocusedRowChanged run.
        /// </summary>
        public void UpdatePrivilege(ConnectionPrivilege aPrivilege)
        {
            ConnPrivilege = aPrivilege;
        }

        private SessionPrivilege CurrentSessionPrivilege
        {
            get { return FCurrentSessionPrivilege; }
            set { FCurrentSessionPrivilege = value; }
        }

        private ConnectionPrivilege ConnPrivilege
        {
            get { return FConnPrivilege; }
            // Derives the four flags: viewing needs SelectOl; hints need SelectOl and
            // SelectOlHints; modifying needs DropAnyOutline, AlterAnyOutline and OutlnPkg
            // together; configuring needs AlterSystem and SelectOl. Example: SelectOl true and
            // AlterAnyOutline false lets the user view and refresh, but rename, move, reset and
            // drop stay disabled and the grid notice shows.
            set 
            { 
                FConnPrivilege = value;
                FCurrentSessionPrivilege.AllowViewOutline = FConnPrivilege.PrivOutline.SelectOl;
                FCurrentSessionPrivilege.AllowViewHints = FConnPrivilege.PrivOutline.SelectOl && FConnPrivilege.PrivOutline.SelectOlHints;
                FCurrentSessionPrivilege.AllowModifyOutline = FConnPrivilege.PrivOutline.DropAnyOutline && FConnPrivilege.PrivOutline.AlterAnyOutline && FConnPrivilege.PrivOutline.OutlnPkg;
                FCurrentSessionPrivilege.AllowConfigureOutline = FConnPrivilege.PrivOutline.AlterSystem && FConnPrivilege.PrivOutline.SelectOl;
            }
        }

        /// <summary>
        /// Brings the control to the given profile on one of three paths: switching to an existing
        /// session restores its focused row, a forced refresh of the current one clears and reloads
        /// it, and an unknown profile gets a new session, loaded only when aBrowserData is true.
        /// The current profile with aForce false changes only the button states.
        /// </summary>
        public void UpdateSession(string aConnectionProfile, Boolean aBrowserData, Boolean aForce)
        {
            if (FSessions.SessionExists(aConnectionProfile))
            {
                if (aConnectionProfile != FSessions.CurrentConnectionProfile)
                {
                    // Session changed

                    // Assign new session to current.
                    FSessions.CurrentConnectionProfile = aConnectionProfile;
                    // Read before the binding, whose focus change would store row 0 as the handle.
                    int _FocusedHandle = FSessions.CurrentSession.FocusedHandle;
                    BindColumns();
                    // A stored handle inside the current row count is focused again, which reloads
                    // that row's SQL and hints through the focus handler; any other handle, such
                    // as one from a list that has since shrunk, clears the SQL and hint panes
                    // instead.
                    if (_FocusedHandle >= 0 && _FocusedHandle < gridViewOutlines.RowCount)
                    {
                        gridViewOutlines.FocusedRowHandle = _FocusedHandle;
                    }
                    else
                    {
                        CleanSessionUI(TCleanScope.SQLTextAndHints);
                    }
                    // The configuration control follows the switch, with the configure privilege
                    // of the current connection.
                    ucConfigOutline1.UpdateSession(aConnectionProfile, CurrentSessionPrivilege.AllowConfigureOutline);
                }
                else if (aForce)
                {
                    // Session not changed, but forced
                    // This is like a session refresh.

                    try
                    {
                        // AllowRefresh is false while a load is running and is set back to true
                        // when GetOutlinesComplete arrives or the reload fails. A second forced
                        // refresh during a load returns here and starts no second load.
                        if (!FSessions.CurrentSession.AllowRefresh)
                        {
                            return;
                        }
                        FSessions.CurrentSession.AllowRefresh = false;

                        CleanSessionUI(TCleanScope.All);
                        // GetCategory only queries the database when the list is empty, so this
                        // clear makes it fetch again.
                        FSessions.CurrentSession.CatList.Clear();
                        // Reload data from database
                        Action_OnGrid(TAction.GetCategory, null, null);
                        // The query is opened synchronously before Refresh dispatches the
                        // asynchronous load; GetOutlinesContent replies then fill the cleared list
                        // batch by batch.
                        Action_OnGrid(TAction.OpenQuery, null, null);
                        Action_OnGrid(TAction.Refresh, null, null);

                    }
                    catch (Exception ex)
                    {
                        // No load runs after a failure, so the next forced refresh may start one.
                        FSessions.CurrentSession.AllowRefresh = true;
                        ShowMessage.Error(ex.Message.ToString(), rcOutline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK);
                    }

                }

            }
            else
            {
                // First time open in this session
                UsageStatistics_ManageOutlines_Main_CreateSession();
                // Usage events are sent only when a profile is opened for the first time.
                UsageStatistics_MajorUse_ManageOutlines();

                FSessions.NewSession(aConnectionProfile);
                // The grid is bound before any load is dispatched.
                BindColumns();

                // With aBrowserData false the session exists and is bound but nothing is loaded;
                // otherwise the same clear, category, query and load sequence as a forced refresh
                // runs, though this path leaves AllowRefresh as it is.
                if (aBrowserData)
                {
                    try
                    {
                        CleanSessionUI(TCleanScope.All);
                        FSessions.CurrentSession.CatList.Clear();
                        // Reload data from database
                        Action_OnGrid(TAction.GetCategory, null, null);
                        Action_OnGrid(TAction.OpenQuery, null, null);
                        Action_OnGrid(TAction.Refresh, null, null);
                    }
                    catch (Exception ex)
                    {
                        ShowMessage.Error(ex.Message.ToString(), rcOutline.ErrorOccursDuringBrowsingDataFromDatabase, MessageBoxButtons.OK);
                    }
                }
                ucConfigOutline1.UpdateSession(FSessions.CurrentConnectionProfile, CurrentSessionPrivilege.AllowConfigureOutline);
            }
            // Reached on every path except the early return for a refresh already in progress.
            UpdateAction();
        }

        private void UsageStatistics_MajorUse_ManageOutlines()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "MajorUse ManageOutlines");
        }

        private void UsageStatistics_ManageOutlines_Main_CreateSession()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Main ManageOutlines CreateSession");
        }


        /// <summary>
        /// Closes the profile's query with the profile passed explicitly, so a session that is not
        /// current can be closed, then removes it from the configuration control and finally from
        /// FSessions.
        /// </summary>
        public void CloseSession(string aConnectionProfile)
        {
            Action_OnGrid(TAction.CloseQuery, null, aConnectionProfile);
            ucConfigOutline1.CloseSession(aConnectionProfile);
            FSessions.DeleteSession(aConnectionProfile);
        }

        /// <summary>
        /// Receives the controller's replies, which may arrive off the UI thread; every branch that
        /// touches rows, lists or focus does so inside Invoke or through RemoveOutlineProcessing,
        /// which invokes itself. Move, reset and delete each have Content replies carrying data, a
        /// Complete reply, and Invalid or ErrorReturn replies that only clear the rows' processing
        /// marks. Actions of any other type are ignored, and null is returned in every case.
        /// </summary>
        public override object ExecuteInUIFromUserControl(object aAction, object bObject)
        {
            // Dispatch COM return
            if (aAction is TPlanDeployementManagerControllerAction)
            {
                TPlanDeployementManagerControllerAction _ControllerAction = (TPlanDeployementManagerControllerAction)aAction;

                switch (_ControllerAction)
                {
                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesWait:
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesContent:
                        {
                            // One batch of rows; CopyOutlines appends it to the session that
                            // requested it.
                            TOutlines _Outline = (TOutlines)bObject;

                            Invoke((MethodInvoker)delegate()
                            {
                                CopyOutlines(_Outline);
                            });
                        }
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesComplete:
                        {
                            Invoke((MethodInvoker)delegate()
                            {
                                FocusFirstRow();
                                // Reopens forced refresh of the requesting session once all
                                // batches have arrived. See the guard in UpdateSession.
                                OutlineSession _Session = FSessions.GetSessionByConnectionProfile(((TOutlines)bObject).ConnectionProfile);
                                if (_Session != null)
                                    _Session.AllowRefresh = true;
                            });
                        }
                        break;
                    // A rejected or failed move clears the move mark from the rows carried in the
                    // request, so they can be acted on again.
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesErrorReturn:
                        RemoveOutlineProcessing(TAction.MoveOutline, ((TMoveOutline)bObject).Outline);
                        break;
                    // On a move error the local row is moved using FMethod as the outline name and
                    // FClass as the category, and when that outline is the one shown, the category
                    // editor is reopened on the focused row.
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesError:
                        {
                            Invoke((MethodInvoker)delegate()
                            {
                                FSessions.CurrentSession.Outlines.MoveOutline(((TOutlineCOMError)bObject).FMethod, ((TOutlineCOMError)bObject).FClass);
                                if (FCurrentOultine == ((TOutlineCOMError)bObject).FMethod)
                                {
                                    gridViewOutlines.FocusedColumn = grdcolCategory;
                                    gridViewOutlines.ShowEditor();
                                }
                            });
                        }
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesContent:
                        {
                            TOutlineReturn _MoveOutlineRtn = (TOutlineReturn)bObject;
                            Invoke((MethodInvoker)delegate()
                            {
                                // An empty CategoryList marks a per-outline result: the row is
                                // moved locally and, if it is the one shown, FCurrentCategory
                                // follows so later in-place edits compare against the new
                                // category. A non-empty list instead replaces the session's
                                // categories; the editor's DataSource is cleared and set again so
                                // the lookup shows the changed contents.
                                if (_MoveOutlineRtn.CategoryList.Count == 0)
                                {
                                    FSessions.CurrentSession.Outlines.MoveOutline(_MoveOutlineRtn.Outline, _MoveOutlineRtn.Category);
                                    if (FCurrentOultine == _MoveOutlineRtn.Outline)
                                    {
                                        FCurrentCategory = _MoveOutlineRtn.Category;
                                    }
                                }
                                else
                                {
                                    repositoryItemLookUpEdit_Category.DataSource = null;
                                    FSessions.CurrentSession.CatList.Clear();
                                    FSessions.CurrentSession.CatList.AddRange(_MoveOutlineRtn.CategoryList);
                                    repositoryItemLookUpEdit_Category.DataSource = FSessions.CurrentSession.CatList;
                                }
                            });
                        }
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesComplete:
                        RemoveOutlineProcessing(TAction.MoveOutline, ((TMoveOutline)bObject).Outline);
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagErrorReturn:
                        RemoveOutlineProcessing(TAction.ResetUsedFlag, ((TResetDeleteOutline)bObject).Outline);
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagContent:
                        {
                            TOutlineReturn _ResetUsedFlagRtn = (TOutlineReturn)bObject;
                            Invoke((MethodInvoker)delegate()
                            {
                                // Resets the named outline's flag in the current session's local
                                // rows, without a reload.
                                FSessions.CurrentSession.Outlines.ResetUsedFlag(_ResetUsedFlagRtn.Outline);
                            });
                        }
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagComplete:
                        RemoveOutlineProcessing(TAction.ResetUsedFlag, ((TResetDeleteOutline)bObject).Outline);
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesErrorReturn:
                        RemoveOutlineProcessing(TAction.DropOutline, ((TResetDeleteOutline)bObject).Outline);
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesContent:
                        {
                            TOutlineReturn _DeleteOutlineRtn = (TOutlineReturn)bObject;
                            Invoke((MethodInvoker)delegate()
                            {
                                // As with moves, an empty CategoryList means one outline was
                                // dropped and its row is removed; otherwise the category list is
                                // replaced, here without rebinding the lookup editor.
                                if (_DeleteOutlineRtn.CategoryList.Count == 0)
                                {
                                    FSessions.CurrentSession.Outlines.DeleteOutline(_DeleteOutlineRtn.Outline);
                                }
                                else
                                {
                                    FSessions.CurrentSession.CatList.Clear();
                                    FSessions.CurrentSession.CatList.AddRange(_DeleteOutlineRtn.CategoryList);
                                }
                            });
                        }
                        break;
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesComplete:
                        // Marks are cleared first, then focus goes back to row 0 when
                        // FocusFirstRow's conditions hold, since the focused row may have been
                        // dropped.
                        RemoveOutlineProcessing(TAction.DropOutline, ((TResetDeleteOutline)bObject).Outline);
                        Invoke((MethodInvoker)delegate()
                        {
                            FocusFirstRow();
                        });
                        break;

                }

            }
            return null;
        }

        private void CleanSessionUI(TCleanScope aScope)
        {
            sqlTextEditorCtrl1.syeSQLText.Text = "";
            trlstOutlineHints.Nodes.Clear();
            if (aScope == TCleanScope.All)
            {
                FSessions.CurrentSession.Outlines.Clear();
                FSessions.CurrentSession.CatList.Clear();
            }
        }

        /// <summary>
        /// Recomputes every action's enabled state, the editability of the category and outline
        /// cells and the three notice panels from the current selection and the session privilege
        /// flags. Toolbar buttons and their popup-menu twins are set together.
        /// </summary>
        private void UpdateAction()
        {
            // Collects the selected rows, with GetCurrentRowOutline passed to the helper as the
            // way to find the current row.
            List<TOutlinesRow> _Outlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines,TActionScope.SelectedRows,GetCurrentRowOutline));

            // Renaming also needs a focused data row: group rows have negative handles, so
            // focusing a category group header disables rename even while rows are selected.
            this.btnRenameOutline.Enabled = this.btnRenameOutline1.Enabled = _Outlines.Count > 0 && gridViewOutlines.FocusedRowHandle >= 0 && CurrentSessionPrivilege.AllowViewOutline && CurrentSessionPrivilege.AllowModifyOutline;

            this.btnMoveOutline.Enabled = this.btnResetUsedFlag.Enabled = this.btnDropOutline.Enabled = this.btnMoveOutline1.Enabled = this.btnResetUsedFlag1.Enabled = this.btnDropOutline1.Enabled = _Outlines.Count > 0 && CurrentSessionPrivilege.AllowViewOutline && CurrentSessionPrivilege.AllowModifyOutline;

            this.btnRefresh.Enabled = this.btnRefresh1.Enabled = CurrentSessionPrivilege.AllowViewOutline;

            // In-place editing of category and outline needs both view and modify; those edits
            // reach the controller through the editors' Leave handlers.
            grdcolCategory.OptionsColumn.AllowEdit = grdcolOutline.OptionsColumn.AllowEdit = 
                CurrentSessionPrivilege.AllowViewOutline && CurrentSessionPrivilege.AllowModifyOutline;

            // A missing view privilege takes precedence in the notice text, and the panel shows
            // when either privilege is missing. Example: view allowed and modify denied shows the
            // modify message.
            if (!CurrentSessionPrivilege.AllowViewOutline)
            {
                this.lblPrivilegeNotice_Grid.Text = rcOutline.YouDoNotHaveThePrivilegeToViewOutlinesInTheDatabase;
            }
            else if( !CurrentSessionPrivilege.AllowModifyOutline )
            {
                this.lblPrivilegeNotice_Grid.Text = rcOutline.YouDoNotHaveThePrivilegeToModifyOutlinesInTheDatabase;
            }
            this.pnlPrivilegeNotice_Grid.Visible = !(CurrentSessionPrivilege.AllowViewOutline && CurrentSessionPrivilege.AllowModifyOutline);

            // The hint and configure notices follow the same pattern with one flag each.
            if (!CurrentSessionPrivilege.AllowViewHints)
            {
                this.lblHintsPriv.Text = rcOutline.YouDoNotHaveThePrivilegeToViewOutlineHintsInTheDatabase;
            }
            this.pnlHintsPriv.Visible = !CurrentSessionPrivilege.AllowViewHints;

            if (!CurrentSessionPrivilege.AllowConfigureOutline)
            {
                this.lblPrivilegeNotice_Config.Text = rcOutline.YouDoNotHaveThePrivilegeToConfigureTheUSE_STORED_OUTLINESParameterInTheDatabase;
            }
            this.pnlPrivilegeNotice_Config.Visible = !CurrentSessionPrivilege.AllowConfigureOutline;
        }

        /// <summary>
        /// For a data row it records the row's category and name as current, shows its SQL, fetches
        /// its hints synchronously and stores the handle in the session, which UpdateSession uses
        /// to restore focus on a switch back. A negative handle, such as a group row, or no current
        /// session clears the current pair and the SQL and hint panes. Button states are refreshed
        /// in both cases.
        /// </summary>
        private void DoWhenFocusedRowChanged(int aFocusedHandle)
        {
            if (FSessions.CurrentSession != null && aFocusedHandle >= 0)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                TOutlinesRow TR = (TOutlinesRow)gridViewOutlines.GetRow(aFocusedHandle);
                if (TR != null)
                {
                    FCurrentCategory = TR.Category;
                    FCurrentOultine = TR.Outline;
                    sqlTextEditorCtrl1.syeSQLText.Text = TR.SQLText;
                    // GetHints reads the category and outline from the first row Action_OnGrid
                    // collects from the selection, not from TR itself.
                    Action_OnGrid(TAction.GetHints, null, null);
                }
                // The handle is stored even when GetRow returned null.
                FSessions.CurrentSession.FocusedHandle = aFocusedHandle;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                FCurrentCategory = string.Empty;
                FCurrentOultine = string.Empty;
                CleanSessionUI(TCleanScope.SQLTextAndHints);
            }
            UpdateAction();
        }

        private void gridViewOutlines_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool _Intercepted;

            // The multi-select helper may consume this change; when it does, the SQL, hints and
            // button states stay as they were.
            GridMultiSelectBehavior.InterceptFocusedRowChanged(gridViewOutlines, e, out _Intercepted);
            if (_Intercepted)
            {
                return;
            }

            DoWhenFocusedRowChanged(e.FocusedRowHandle);
        }

        /// <summary>
        /// Returns true as soon as one row's Used value upper-cases to YES; for rows NO and yes it
        /// returns true, and for an empty list false.
        /// </summary>
        private Boolean CheckUsedFlag(List<TOutlinesRow> Outlines)
        {
            foreach (TOutlinesRow _Outln in Outlines)
            {
                if (string.Equals(_Outln.Used.ToUpper(), "YES"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans all rows of the view, not just the selection, and returns the first whose category
        /// and outline both equal the current pair, or null when none does, such as after that row
        /// was dropped.
        /// </summary>
        private TOutlinesRow GetCurrentRowOutline()
        {
            List<TOutlinesRow> _Outlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines, TActionScope.AllRows, GetCurrentRowOutline));

            foreach (TOutlinesRow _Outln in _Outlines)
            {
                if (FCurrentCategory == _Outln.Category && FCurrentOultine == _Outln.Outline)
                {
                    return _Outln;
                }
            }

            return null;
        }

        /// <summary>
        /// For rename, move, reset, drop and enable, a request is refused when any row in it
        /// already carries a ChangingOutlineCategory, DeletingOutline or ResettingUsedFlag mark; a
        /// RenamingOutline or LoadingOutline mark blocks nothing, and other actions are not refused
        /// here. The refusal is logged and shown once for the whole request. Example: rows A and B
        /// selected, B still being dropped, Move refuses both.
        /// </summary>
        private void IsActionAllowed(TAction aActionWantToPerform, List<TOutlinesRow> aSelectedOutlines,
            ref Boolean aIsConcurrentActionError, ref Boolean aIsDuplicateAction)
        {
            Boolean _ProcessingDuplicateActionExist = false;
            Boolean _ProcessingConcurrentActionExist = false;

            foreach (TOutlinesRow _Outln in aSelectedOutlines)
            {
                TListOfOutlineProcessing _ListOfOutlineProcessing = _Outln.OutlineProcessing;
                switch (aActionWantToPerform)
                {
                    case TAction.RenameOutline:
                    case TAction.RenameOutlineInInplaceEditor:
                        TListOfOutlineProcessing _concurrentFilterRenameOutlne = new TListOfOutlineProcessing(new TOutlineProcessing[]{
                            TOutlineProcessing.ChangingOutlineCategory,
                            TOutlineProcessing.DeletingOutline,
                            TOutlineProcessing.ResettingUsedFlag
                        });

                        if (_ListOfOutlineProcessing.IsExistAny(_concurrentFilterRenameOutlne))
                        {
                            _ProcessingDuplicateActionExist = false;
                            _ProcessingConcurrentActionExist = true;
                        }
                        break;
                    case TAction.MoveOutline:
                    case TAction.MoveOutlineInInplaceEditor:
                        TListOfOutlineProcessing _concurrentFilterMoveOutline = new TListOfOutlineProcessing(new TOutlineProcessing[]{
                            TOutlineProcessing.ChangingOutlineCategory,
                            TOutlineProcessing.DeletingOutline,
                            TOutlineProcessing.ResettingUsedFlag
                        });

                        if (_ListOfOutlineProcessing.IsExistAny(_concurrentFilterMoveOutline))
                        {
                            _ProcessingDuplicateActionExist = false;
                            _ProcessingConcurrentActionExist = true;
                        }
                        break;
                    case TAction.ResetUsedFlag:
                        TListOfOutlineProcessing _concurrentFilterResetUsedFlagOutline = new TListOfOutlineProcessing(new TOutlineProcessing[]{
                            TOutlineProcessing.ChangingOutlineCategory,
                            TOutlineProcessing.DeletingOutline,
                            TOutlineProcessing.ResettingUsedFlag
                        });

                        if (_ListOfOutlineProcessing.IsExistAny(_concurrentFilterResetUsedFlagOutline))
                        {
                            _ProcessingDuplicateActionExist = false;
                            _ProcessingConcurrentActionExist = true;
                        }
                        break;
                    case TAction.DropOutline:
                        TListOfOutlineProcessing _concurrentFilterDropOutline = new TListOfOutlineProcessing(new TOutlineProcessing[]{
                            TOutlineProcessing.ChangingOutlineCategory,
                            TOutlineProcessing.DeletingOutline,
                            TOutlineProcessing.ResettingUsedFlag
                        });

                        if (_ListOfOutlineProcessing.IsExistAny(_concurrentFilterDropOutline))
                        {
                            _ProcessingDuplicateActionExist = false;
                            _ProcessingConcurrentActionExist = true;
                        }
                        break;
                    case TAction.EnableOutline:
                        TListOfOutlineProcessing _concurrentFilterEnableOutline = new TListOfOutlineProcessing(new TOutlineProcessing[]{
                            TOutlineProcessing.ChangingOutlineCategory,
                            TOutlineProcessing.DeletingOutline,
                            TOutlineProcessing.ResettingUsedFlag
                        });

                        if (_ListOfOutlineProcessing.IsExistAny(_concurrentFilterEnableOutline))
                        {
                            _ProcessingDuplicateActionExist = false;
                            _ProcessingConcurrentActionExist = true;
                        }
                        break;
                    default:
                        break;
                }
            }

            if (!_ProcessingDuplicateActionExist & _ProcessingConcurrentActionExist)
            {
                TLogMessage.SendLog(LogCategory.Informational, string.Format("TAction:{0}", aActionWantToPerform.ToString()));

                ShowMessage.Error(rcManagePlan.Error_ConcurrentAction_Content, rcManagePlan.Error_ConcurrentAction_Header, MessageBoxButtons.OK);
            }

            aIsConcurrentActionError = (!_ProcessingDuplicateActionExist & _ProcessingConcurrentActionExist);
        }

        /// <summary>
        /// Maps an action to the mark kept on its rows while in flight; rename and move share their
        /// marks with their in-place variants, and actions with no mark map to None.
        /// </summary>
        private TOutlineProcessing ActionToOutlineProcessing(TAction AGridAction)
        {
            switch (AGridAction)
            {
                case TAction.Refresh:
                    return TOutlineProcessing.LoadingOutline;
                case TAction.RenameOutline:
                case TAction.RenameOutlineInInplaceEditor:
                    return TOutlineProcessing.RenamingOutline;
                case TAction.MoveOutline:
                case TAction.MoveOutlineInInplaceEditor:
                    return TOutlineProcessing.ChangingOutlineCategory;
                case TAction.ResetUsedFlag:
                    return TOutlineProcessing.ResettingUsedFlag;
                case TAction.DropOutline:
                    return TOutlineProcessing.DeletingOutline;
                case TAction.EnableOutline:
                    return TOutlineProcessing.EnableDisableOutline;
                default:
                    return TOutlineProcessing.None;
            }
        }

        /// <summary>
        /// Adds the action's mark to each row that lacks it, so a row never holds the same mark
        /// twice; the code here calls it for drop, move and reset.
        /// </summary>
        private void AddOutlineProcessing(TAction aActionWantToPerform, List<TOutlinesRow> aSelectedOutlines)
        {
            TListOfOutlineProcessing OutlineProcessingToAdd = new TListOfOutlineProcessing(new TOutlineProcessing[] { ActionToOutlineProcessing(aActionWantToPerform) });

            foreach (TOutlinesRow _Outln in aSelectedOutlines)
            {
                if (!_Outln.OutlineProcessing.IsExistAny(OutlineProcessingToAdd))
                {
                    _Outln.OutlineProcessing.Add(OutlineProcessingToAdd);
                }
            }
        }

        /// <summary>
        /// Clears every copy of the action's mark from the rows named in the reply, whatever the
        /// current selection is.
        /// </summary>
        private void RemoveOutlineProcessing(TAction aActionWantToPerform, List<TOutlinesRow> aSelectedOutlines)
        {
            TListOfOutlineProcessing OutlineProcessingToRemove = new TListOfOutlineProcessing(new TOutlineProcessing[] { ActionToOutlineProcessing(aActionWantToPerform) });

            // The controller's replies come on its worker thread; the marks are read on the UI
            // thread.
            Invoke((MethodInvoker)delegate()
            {
                foreach (TOutlinesRow _Outln in aSelectedOutlines)
                {
                    _Outln.OutlineProcessing.RemoveAll(OutlineProcessingToRemove);
                }
            });
        }

        #endregion

        /// <summary>
        /// Returns the parsed error as an Exception when the XML loads as a TOutlineCOMError, and
        /// null when it does not.
        /// </summary>
        private Exception isErrorMessage(string aXML)
        {
            TOutlineCOMError _Error = new TOutlineCOMError();
            if (_Error.loadXML(aXML))
            {
                return _Error;
            }
            return null;
        }

        /// <summary>
        /// Only the cursor changes; StartWait and EndWait bracket the synchronous controller calls
        /// in Action_OnGrid.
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
        /// Runs every action: it picks the rows, refuses an empty selection for row actions, closes
        /// any open cell editor, checks for conflicting in-flight work, then handles the action.
        /// Synchronous calls use ExecuteInController.Invoke, where null is treated as success and
        /// anything else as an Exception to show; dispatched calls return at once and report back
        /// through ExecuteInUIFromUserControl. False means refused or failed; true also covers a
        /// cancelled dialog or nothing to do.
        /// </summary>
        private Boolean Action_OnGrid(TAction AGridAction, List<TOutlinesRow> aSelectedOutlines, object aObject)
        {
            List<TOutlinesRow> _SelectedOutlines;

            if (aSelectedOutlines == null)
            {
                // The rows are copied into a new list, so the filtering done for move and reset
                // never changes the caller's list.
                _SelectedOutlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines,TActionScope.SelectedRows,GetCurrentRowOutline));
            }
            else
            {
                _SelectedOutlines = new List<TOutlinesRow>(aSelectedOutlines);
            }

            // Load, category, query and parameter actions work without rows; every other action
            // returns false on an empty selection, including GetHints and the optimize and
            // inspector actions.
            switch (AGridAction)
            {
                case TAction.Refresh:
                case TAction.GetCategory:
                case TAction.OpenQuery:
                case TAction.CloseQuery:
                case TAction.SetUseStoredOutline:
                    break;
                default:
                    if (_SelectedOutlines.Count == 0)
                    {
                        return false;
                    }
                    break;
            }

            gridViewOutlines.CloseEditor();

            Boolean _IsConcurrentActionError = false;
            Boolean _IsDuplicateAction = false;
            IsActionAllowed(AGridAction, _SelectedOutlines, ref _IsConcurrentActionError, ref _IsDuplicateAction);
            if (_IsConcurrentActionError)
            {
                return false;
            }

            object _RetObj = null;

            switch (AGridAction)
            {
                // Drop asks for confirmation; on Yes the rows are marked and the request
                // dispatched, and the delete replies remove rows and clear the marks. Answering No
                // still returns true.
                case TAction.DropOutline:
                    {
                        if (ShowMessage.Confirmation(rcOutline.Quest_DeleteOutline_Content, rcOutline.Quest_DeleteOutline_Header, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            AddOutlineProcessing(AGridAction, _SelectedOutlines);
                            TResetDeleteOutline TRD = new TResetDeleteOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines,AGridAction.ToString());
                            ExecuteInController_Dispatcher(TOutlineManagerUIAction.Outline_DropOutline, TRD);
                        }
                    }
                    break;
                case TAction.RenameOutline:
                    {
                        // Rename works on one outline; more than one selected row is refused with
                        // a message.
                        if (_SelectedOutlines.Count > 1)
                        {
                            ShowMessage.Error(rcOutline.OnlyOneOutlineCanBeRenamedAtATimeSelectOneOutlineToRenameAgain, MessageBoxButtons.OK);
                            return false;
                        }

                        // When the outline column is a grouping column the new name is asked for
                        // in a dialog and renamed synchronously; otherwise the outline cell's
                        // editor is opened and the rename happens later, when the editor's Leave
                        // handler calls RenameOutlineInInplaceEditor.
                        if (gridViewOutlines.GroupedColumns.Contains(grdcolOutline))
                        {
                            using (RenameDialog _RenameDlg = new RenameDialog(rcOutline.RenameOutline, rcOutline.InputANewNameForTheOutline, _SelectedOutlines[0].Outline))
                            {
                                if (_RenameDlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    // An unchanged name needs no request.
                                    if (_SelectedOutlines[0].Outline == _RenameDlg.RenameText)
                                        return true;
                                    TRenameOutline TRO = new TRenameOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines, _RenameDlg.RenameText);
                                    StartWait();
                                    _RetObj = ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_RenameOutline, TRO);
                                    EndWait();
                                    if (_RetObj == null)
                                    {
                                        // After the controller succeeds only the local row is
                                        // renamed; no reload follows.
                                        FSessions.CurrentSession.Outlines.RenameOutline(_SelectedOutlines[0].Outline, TRO.NewName);
                                    }
                                    else
                                    {
                                        ShowMessage.Error(((Exception)_RetObj).Message, rcOutline.ThereWasErrorRenamingTheOutline, MessageBoxButtons.OK);
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            gridViewOutlines.FocusedColumn = grdcolOutline;
                            gridViewOutlines.ShowEditor();
                            return true;
                        }
                    }
                    break;
                case TAction.RenameOutlineInInplaceEditor:
                    {
                        // aObject is the editor text. An empty name restores the row's name from
                        // FCurrentOultine, set by the Enter handler, and reopens the editor; an
                        // unchanged name does nothing.
                        if (aObject == null || aObject.ToString() == string.Empty)
                        {
                            _SelectedOutlines[0].Outline = FCurrentOultine;
                            ShowMessage.Error(rcOutline.TheOutlineNameCannotBeEmpty, MessageBoxButtons.OK);
                            gridViewOutlines.FocusedColumn = grdcolOutline;
                            gridViewOutlines.ShowEditor();

                            return false;
                        }
                        else if (aObject.ToString() != FCurrentOultine)
                        {
                            // The row gets its old name back before the request, so the request
                            // and the local RenameOutline both find the outline by its old name;
                            // on success the row is renamed and FCurrentOultine follows, on
                            // failure the editor reopens.
                            _SelectedOutlines[0].Outline = FCurrentOultine;
                            TRenameOutline TRO = new TRenameOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines, aObject.ToString());
                            StartWait();
                            _RetObj = ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_RenameOutline, TRO);
                            EndWait();
                            if (_RetObj == null)
                            {
                                FSessions.CurrentSession.Outlines.RenameOutline(_SelectedOutlines[0].Outline, TRO.NewName);
                                FCurrentOultine = TRO.NewName;
                            }
                            else
                            {
                                ShowMessage.Error(((Exception)_RetObj).Message, rcOutline.ThereWasErrorRenamingTheOutline, MessageBoxButtons.OK);
                                gridViewOutlines.FocusedColumn = grdcolOutline;
                                gridViewOutlines.ShowEditor();
                                return false;
                            }
                        }
                    }
                    break;
                case TAction.MoveOutline:
                    {
                        // The dialog gets the category list through the same GetCategory callback,
                        // which fetches only while the session's list is empty.
                        using (ChangeCategoryDialog _ChangeCategoryDlg = new ChangeCategoryDialog())
                        {
                            _ChangeCategoryDlg.FGetCategory += GetCategory;
                            if (_ChangeCategoryDlg.ShowDialog(this) == DialogResult.OK)
                            {
                                // An empty target category is refused.
                                if (_ChangeCategoryDlg.RenameText == string.Empty)
                                {
                                    return false;
                                }

                                // Rows already in the target category are dropped, walking
                                // backwards so the indices stay valid. Example: rows in categories
                                // A, B, A moved to A leave only the B row; if none remain, true
                                // returns without a request.
                                for (int i = _SelectedOutlines.Count - 1; i >= 0; i--)
                                {
                                    if (_SelectedOutlines[i].Category == _ChangeCategoryDlg.RenameText)
                                    {
                                        _SelectedOutlines.RemoveAt(i);
                                    }
                                }
                                if (_SelectedOutlines.Count == 0)
                                {
                                    return true;
                                }

                                TMoveOutline TMO = new TMoveOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines, _ChangeCategoryDlg.RenameText);
                                // The rows are marked from the request's Outline list, which is
                                // also what the move replies pass to RemoveOutlineProcessing.
                                AddOutlineProcessing(TAction.MoveOutline, TMO.Outline);
                                ExecuteInController_Dispatcher(TOutlineManagerUIAction.Outline_MoveOutline, TMO);
                            }
                        }
                    }
                    break;
                case TAction.MoveOutlineInInplaceEditor:
                    {
                        // Same pattern as the in-place rename: empty text restores the pre-edit
                        // category from FCurrentCategory and reopens the editor.
                        if (aObject == null || aObject.ToString() == string.Empty)
                        {
                            _SelectedOutlines[0].Category = FCurrentCategory;
                            ShowMessage.Error(rcOutline.TheCategoryNameCannotBeEmpty, MessageBoxButtons.OK);
                            gridViewOutlines.FocusedColumn = grdcolCategory;
                            gridViewOutlines.ShowEditor();
                            return false;
                        }
                        else
                        {
                            if (aObject.ToString() != FCurrentCategory)
                            {
                                // The row's category is set back before dispatch, so the local
                                // list changes only when a MoveOutlinesContent reply arrives,
                                // which also updates FCurrentCategory.
                                _SelectedOutlines[0].Category = FCurrentCategory;
                                TMoveOutline TMO = new TMoveOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines, aObject.ToString());
                                AddOutlineProcessing(TAction.MoveOutline, TMO.Outline);
                                ExecuteInController_Dispatcher(TOutlineManagerUIAction.Outline_MoveOutline, TMO);
                            }
                        }
                    }
                    break;
                case TAction.ResetUsedFlag:
                    {
                        // When no selected row is YES there is nothing to reset and the user is
                        // told so.
                        if (!CheckUsedFlag(_SelectedOutlines))
                        {
                            ShowMessage.Information(string.Format(rcOutline.TheUsedFlagInAllTheSelectedOutlinesAreNoAlreadyThereIsNothingToReset, rcOutline.No), MessageBoxButtons.OK);
                            return false;
                        }
                        else
                        {
                            // Rows whose Used value is "NO" (any case) are removed from the
                            // request, walking backwards.
                            for (int i = _SelectedOutlines.Count - 1; i >= 0; i--)
                            {
                                if (String.Equals(_SelectedOutlines[i].Used, "NO", StringComparison.OrdinalIgnoreCase))
                                {
                                    _SelectedOutlines.RemoveAt(i);
                                }
                            }
                        }

                        // Only rows not equal to NO are sent and marked, so a row with any other
                        // value stays in the request. Example: YES, NO, yes sends two rows.
                        TResetDeleteOutline TRO = new TResetDeleteOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines, AGridAction.ToString());
                        AddOutlineProcessing(AGridAction, TRO.Outline);
                        ExecuteInController_Dispatcher(TOutlineManagerUIAction.Outline_ResetUsedFlag, TRO);
                    }
                    break;
                case TAction.Refresh:
                    {
                        // Dispatches a load for the current profile; rows come back in Content
                        // batches, and the Complete reply refocuses and reopens forced refresh.
                        // Scrolling near the end also calls this.
                        TOutlines TOT = new TOutlines(FSessions.CurrentConnectionProfile);
                        ExecuteInController_Dispatcher(TOutlineManagerUIAction.Outline_GetOutlines, TOT);
                    }
                    break;
                case TAction.EnableOutline:
                    {
                        // aObject must be a Boolean; the call is synchronous and, on success, only
                        // the named outline's local row is changed.
                        TEnableOutline TEO = new TEnableOutline(FSessions.CurrentConnectionProfile, _SelectedOutlines[0].Outline, (Boolean)aObject);
                        StartWait();
                        _RetObj = ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_EnableOutline, TEO);
                        EndWait();
                        if (_RetObj == null)
                        {
                            FSessions.CurrentSession.Outlines.EnableOutline(_SelectedOutlines[0].Outline, (Boolean)aObject);
                        }
                        else
                        {
                            ShowMessage.Error(((Exception)_RetObj).Message, rcOutline.ThereWasErrorEnableDisableTheOutline, MessageBoxButtons.OK);
                        }
                    }
                    break;
                case TAction.GetHints:
                    {
                        // Hints are fetched for the first collected row and the returned table
                        // replaces the hint tree; the grid is refreshed before the call.
                        THints TH = new THints(FSessions.CurrentConnectionProfile, _SelectedOutlines[0].Category, _SelectedOutlines[0].Outline);
                        StartWait();
                        gridOutlines.Refresh();
                        TH = (THints)ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_GetHints, TH);
                        Invoke((MethodInvoker)delegate()
                        {
                            UpdateOutlineHints(TH.Hints);
                        });
                        EndWait();
                    }
                    break;
                case TAction.GetCategory:
                    {
                        // Categories are fetched once per session and kept until the list is
                        // cleared by a forced refresh, by CleanSessionUI with All, or by a reply
                        // that replaces it.
                        if (FSessions.CurrentSession.CatList.Count == 0)
                        {
                            StartWait();
                            TCategoryList TCLst = new TCategoryList(FSessions.CurrentConnectionProfile);
                            TCLst = (TCategoryList)ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_GetCategory, TCLst);
                            FSessions.CurrentSession.CatList.AddRange(TCLst.CategoryList);
                            EndWait();
                        }
                    }
                    break;
                case TAction.OpenQuery:
                    {
                        TOpenQuery TOQ = new TOpenQuery(FSessions.CurrentConnectionProfile);
                        StartWait();
                        ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_OpenQuery, TOQ);
                        EndWait();
                    }
                    break;
                case TAction.CloseQuery:
                    {
                        // A profile passed in aObject takes precedence over the current one;
                        // CloseSession relies on this to close a session that is not current.
                        TCloseQuery TCQ = new TCloseQuery((string)aObject ?? FSessions.CurrentConnectionProfile);
                        StartWait();
                        ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_CloseQuery, TCQ);
                        EndWait();
                    }
                    break;
                case TAction.SetUseStoredOutline:
                    {
                        StartWait();
                        // aObject is a TUseStoredOutlineStruct built by SetUseStoredOutline; a
                        // non-null result is shown and turns into false for the configuration
                        // control.
                        _RetObj = ExecuteInController.Invoke(TOutlineManagerUIAction.Outline_SetUseStoredOutline, (TUseStoredOutlineStruct)aObject);
                        EndWait();
                        if (_RetObj != null)
                        {
                            ShowMessage.Error(((Exception)_RetObj).Message, rcOutline.ThereWasErrorSettingTheUSE_STORED_OUTLINESParameter, MessageBoxButtons.OK);
                            return false;
                        }
                    }
                    break;
                case TAction.OpenSQLInInspector:
                    {
                        // The request carries empty group, job and SQL ids.
                        WFSOpenSQLInInsp _WFS = new WFSOpenSQLInInsp();
                        _WFS.GroupID = string.Empty;
                        _WFS.JobID = string.Empty;
                        _WFS.SQLID = string.Empty;

                        ExecuteInController_Dispatcher(TOutlineManagerUIAction.OpenSQLInInspector, _WFS);
                    }
                    break;
                case TAction.OptimizeSQLInQueue:
                    {
                        WFSSQLinQueue _WFS = new WFSSQLinQueue();
                        _WFS.ConnectionProfile = FSessions.CurrentConnectionProfile;
                        _WFS.SetSchema = string.Empty;
                        _WFS.FromModule = TOracleCommon.ProductModule.WFSOutlineMngr;
                        // Selected text wins over the whole statement, and a selection of only
                        // white space counts as none. The outline name and category go in as
                        // object name and as path or owner.
                        if (sqlTextEditorCtrl1.SelectedText.Trim() != string.Empty)
                        {
                            _WFS.SQLText = sqlTextEditorCtrl1.SelectedText;
                        }
                        else
                        {
                            _WFS.SQLText = sqlTextEditorCtrl1.SQLText;
                        }
                        _WFS.NameOfFileOrObject = _SelectedOutlines[0].Outline;
                        _WFS.PathOrOwner = _SelectedOutlines[0].Category;
                        ExecuteInController_Dispatcher(TOutlineManagerUIAction.OptimizeSQLInQueue, _WFS);
                    }
                    break;
                case TAction.OptimizeSQLInSQLab:
                case TAction.OptimizeSQLInSQLabBaseline:
                    {
                        // Both SQLab actions first require the current profile to be valid and
                        // return false silently when it is not; they differ only in the mode sent.
                        if (!CheckConnection(FSessions.CurrentConnectionProfile))
                        {
                            return false;
                        }
                        WFSSQLToLab _WFS = new WFSSQLToLab();
                        _WFS.ConnectionProfile = FSessions.CurrentConnectionProfile;
                        _WFS.SetSchema = string.Empty;
                        if (sqlTextEditorCtrl1.SelectedText.Trim() != string.Empty)
                        {
                            _WFS.SQLText = sqlTextEditorCtrl1.SelectedText;
                        }
                        else
                        {
                            _WFS.SQLText = sqlTextEditorCtrl1.SQLText;
                        }
                        switch (AGridAction)
                        {
                            case TAction.OptimizeSQLInSQLab:
                                _WFS.Mode = LabMode.OptimizeSQL;
                                break;
                            case TAction.OptimizeSQLInSQLabBaseline:
                                _WFS.Mode = LabMode.SQLTranslate;
                                break;
                        }
                        ExecuteInController_Dispatcher(TOutlineManagerUIAction.OptimizeSQLInSQLab, _WFS);
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Toolbar and popup-menu buttons share these handlers, so both call the same actions.
        /// </summary>
        private void btnDropOutline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(ucManageOutlinesMidUI.TAction.DropOutline, null, null);
        }

        private void btnRenameOutline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(ucManageOutlinesMidUI.TAction.RenameOutline, null, null);
        }

        private void btnMoveOutline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(ucManageOutlinesMidUI.TAction.MoveOutline, null, null);
        }

        private void btnResetUsedFlag_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action_OnGrid(ucManageOutlinesMidUI.TAction.ResetUsedFlag, null, null);
        }

        /// <summary>
        /// Refresh goes through the forced UpdateSession path rather than TAction.Refresh, so the
        /// list and categories are cleared and reloaded, and a refresh already in progress blocks
        /// it.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Fill As Forced Refresh
            UpdateSession(FSessions.CurrentConnectionProfile, true, true);
        }

        #region METHODS for Event handler from grid
        /// <summary>
        /// Callback for the configuration control and the change-category dialog; it returns the
        /// session's list itself, after fetching it if empty.
        /// </summary>
        private List<string> GetCategory()
        {
            Action_OnGrid(TAction.GetCategory, null, null);
            return FSessions.CurrentSession.CatList;
        }

        /// <summary>
        /// Loads more rows as the user scrolls: when the loaded count is below the top row index
        /// plus 50, another load is dispatched. Example: 200 rows loaded and top row 151 gives 200
        /// &lt; 201, so a load starts. It skips when the view is missing, the current profile is
        /// empty or the row height is zero.
        /// </summary>
        private void gridViewOutlines_TopRowChanged(object sender, EventArgs e)
        {
            if (gridViewOutlines == null || FSessions.CurrentConnectionProfile == string.Empty || gridViewOutlines.RowHeight == 0)
            {
                return;
            }

            //-- If reached 50 rows from bottom load the new set of rows.
            if (FSessions.CurrentSession.Outlines.Count < gridViewOutlines.TopRowIndex + 50)
            {
                Action_OnGrid(TAction.Refresh, null, null);
            }
        }

        #endregion

        #region Event handler from  sqlTextEditorCtrl1
        /// <summary>
        /// The SQL editor toolbar's buttons map one to one onto Action_OnGrid actions.
        /// </summary>
        private void sqlTextEditorCtrl1_OnClickOpenSQLinSQLInspector()
        {
            Action_OnGrid(TAction.OpenSQLInInspector, null, null);
        }
        private void sqlTextEditorCtrl1_OnClickOptimizeInOptimizationQueueBtn()
        {
            Action_OnGrid(TAction.OptimizeSQLInQueue, null, null);
        }
        private void sqlTextEditorCtrl1_OnClickOptimizeInSQLabBtn()
        {
            Action_OnGrid(TAction.OptimizeSQLInSQLab, null, null);
        }
        private void sqlTextEditorCtrl1_OnClickOptimizeInSQLabBaselineBtn()
        {
            Action_OnGrid(TAction.OptimizeSQLInSQLabBaseline, null, null);
        }
        #endregion

        #region CheckConnection
        /// <summary>
        /// Only a result of 0 from IsConnectionProfileValid counts as valid; any other value
        /// returns false.
        /// </summary>
        private Boolean CheckConnection(string aConnectionProfile)
        {
            int _Valid = TConnectionManager.IsConnectionProfileValid(new string[] { aConnectionProfile }, TOracleCommon.ProductModule.Common);
            if (_Valid == 0)
            {
                return true;
            }
            return false;
        }
        #endregion


        private void repositoryItemTextEdit_Outline_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Callback from the configuration control; brings the outline grid tool window to the
        /// front.
        /// </summary>
        private void ViewAndModifyOutlineList()
        {
            tlwCategoryOutline.Activate(true);
        }

        /// <summary>
        /// Wraps the parameter change for the current profile; the result reaches the configuration
        /// control, false when the controller reported an error.
        /// </summary>
        private Boolean SetUseStoredOutline(Boolean aUseStoredOutline, string aCategory)
        {
            TUseStoredOutlineStruct TSO = new TUseStoredOutlineStruct(FSessions.CurrentConnectionProfile, aUseStoredOutline, aCategory);
            return Action_OnGrid(TAction.SetUseStoredOutline, null, TSO);
        }

        private void gridViewOutlines_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TCommonPopupActions.GridView.ShowGridMenu(sender, e, this.popOutlines, Control.MousePosition, true, Control.MouseButtons == MouseButtons.None);
        }

        /// <summary>
        /// Shows the hint tree's popup menu at the pointer position.
        /// </summary>
        private void trlstOutlineHints_MouseDown(object sender, MouseEventArgs e)
        {
            TCommonPopupActions.TreeList.ShowPopupMenu(sender, e, this.popHints, Control.MousePosition);
        }

        private void gridViewOutlines_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Syncs the show-caption item's checked state, then adds it as a new group at the end of
        /// the toolbar context menu.
        /// </summary>
        private void barManagerOutlines_ShowToolbarsContextMenu(object sender, ShowToolbarsContextMenuEventArgs e)
        {
            TCommonPopupActions.ToolBar.DecideShowCaptionCheckState(btnShowCaption, this.btnShowCaption_CheckedChanged);
            e.ItemLinks.Add(barManagerOutlines.Items[btnShowCaption.Name]).BeginGroup = true;
        }

        /// <summary>
        /// Checked makes every link of every item in this item's bar manager show caption and
        /// glyph; unchecked returns only the links that have an image index to the standard style,
        /// so links without an image keep their setting. The state is then passed to
        /// SetShowCaptionItemInfo.
        /// </summary>
        private void btnShowCaption_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem itm = sender as BarCheckItem;
            if (itm.Checked)
            {
                for (int i = 0; i < itm.Manager.Items.Count; i++)
                {
                    for (int j = 0; j < itm.Manager.Items[i].Links.Count; j++)
                    {
                        itm.Manager.Items[i].Links[j].UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                    }
                }
            }
            else
            {
                for (int i = 0; i < itm.Manager.Items.Count; i++)
                {
                    for (int j = 0; j < itm.Manager.Items[i].Links.Count; j++)
                    {
                        if (itm.Manager.Items[i].Links[j].ImageIndex >= 0)
                        {
                            itm.Manager.Items[i].Links[j].UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Standard;
                        }
                    }
                }
            }
            TCommonPopupActions.ToolBar.SetShowCaptionItemInfo(itm, itm.Checked);
        }

        private void repositoryItemLookUpEdit_Category_Validating(object sender, CancelEventArgs e)
        {
        }

        private void repositoryItemLookUpEdit_Category_QueryPopUp(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Callback for the selection helper: true only when the row at the handle matches the
        /// current category and outline; a handle with no row, such as a group row, gives false.
        /// </summary>
        private Boolean IsCurrentRowOutline(int handle)
        {
            object _Row = gridViewOutlines.GetRow(handle);

            if (_Row == null)
            {
                return false;
            }

            return FCurrentCategory == ((TOutlinesRow)_Row).Category && FCurrentOultine == ((TOutlinesRow)_Row).Outline;
        }

        /// <summary>
        /// Mouse-down on the grid goes to the multi-select helper together with the outline popup
        /// menu.
        /// </summary>
        private void gridViewOutlines_MouseDown(object sender, MouseEventArgs e)
        {
            GridMultiSelectBehavior.InterceptMouseDown(sender, e, gridViewOutlines, popOutlines);
        }



        /// <summary>
        /// When the helper reports that the current row must switch, the focus handler is replayed
        /// with the focused handle as both old and new, so the SQL, hints and buttons follow it.
        /// </summary>
        private void gridViewOutlines_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Boolean ForceSwitchCurrentRow;
            GridMultiSelectBehavior.InterceptSelectionChanged(gridViewOutlines, e, IsCurrentRowOutline, out ForceSwitchCurrentRow);
            if (ForceSwitchCurrentRow)
            {
                gridViewOutlines_FocusedRowChanged(sender, new FocusedRowChangedEventArgs(gridViewOutlines.FocusedRowHandle, gridViewOutlines.FocusedRowHandle));
            }
        }

        /// <summary>
        /// Leaving the category editor commits an in-place move for the focused row, using the
        /// editor's text as the new category; the sender check limits this to the lookup editor.
        /// </summary>
        private void repositoryItemLookUpEdit_Category_Leave(object sender, EventArgs e)
        {
            List<TOutlinesRow> _Outlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines,TActionScope.FocusedRow,GetCurrentRowOutline));
            if (_Outlines.Count > 0)
            {
                if (sender is LookUpEdit)
                {
                    Action_OnGrid(TAction.MoveOutlineInInplaceEditor, _Outlines, ((LookUpEdit)sender).Text);
                }
            }
        }

        /// <summary>
        /// Leaving the outline editor commits an in-place rename for the focused row with the
        /// editor's text.
        /// </summary>
        private void repositoryItemTextEdit_Outline_Leave(object sender, EventArgs e)
        {
            List<TOutlinesRow> _Outlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines,TActionScope.FocusedRow,GetCurrentRowOutline));
            if (_Outlines.Count > 0)
            {
                if (sender is TextEdit)
                {
                    string _name = ((TextEdit)sender).Text;
                    Action_OnGrid(TAction.RenameOutlineInInplaceEditor, _Outlines, _name);
                }
            }
        }

        /// <summary>
        /// Records the focused row's name before editing; the Leave path compares the new text
        /// against it and puts it back on an empty or failed rename.
        /// </summary>
        private void repositoryItemTextEdit_Outline_Enter(object sender, EventArgs e)
        {
            List<TOutlinesRow> _Outlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines, TActionScope.FocusedRow, GetCurrentRowOutline));
            if (_Outlines.Count > 0 && sender is TextEdit)
            {
                FCurrentOultine = _Outlines[0].Outline;
            }
        }

        /// <summary>
        /// Records the focused row's category before editing, for the same comparison and rollback
        /// in the move.
        /// </summary>
        private void repositoryItemLookUpEdit_Category_Enter(object sender, EventArgs e)
        {
            List<TOutlinesRow> _Outlines = new List<TOutlinesRow>(GridMultiSelectBehavior.GetRows<TOutlinesRow>(gridViewOutlines, TActionScope.FocusedRow, GetCurrentRowOutline));
            if (_Outlines.Count > 0 && sender is LookUpEdit)
            {
                FCurrentCategory = _Outlines[0].Category;
            }
        }

        private void tlwSQLText_Click(object sender, EventArgs e)
        {

        }

        private void tlwCategoryOutline_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the outline popup menu; the last argument is true when no mouse button is down at
        /// that moment.
        /// </summary>
        private void gridViewOutlines_PopupMenuShowing_1(object sender, PopupMenuShowingEventArgs e)
        {
            TCommonPopupActions.GridView.ShowGridMenu(sender, e, this.popOutlines, Control.MousePosition, true, Control.MouseButtons == MouseButtons.None);
        }

        /// <summary>
        /// When disposing with a component container, the container and then the configuration
        /// control are disposed and the field is nulled; the base class is disposed either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (ucConfigOutline1 != null)
                {
                    ucConfigOutline1.Dispose();
                    ucConfigOutline1 = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
