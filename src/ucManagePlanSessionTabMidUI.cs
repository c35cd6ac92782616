/*
 * Hosts the session tab strip of the manage-plans screen and keeps one Oracle connection profile
 * per open session. Requests from other controls arrive through ExecuteInUIFromUserControl, which
 * records the action and may preset a profile before pressing the create button; OnCreateSession
 * then reads both to decide whether to show the connection dialog. Create, remove, delete and
 * remove-all events from the tab control are checked with the controller, which says whether a
 * session is still working. Focus and close changes are passed on to the baseline main control.
 * FConnectionProfileINUse is the shared state: profiles are added on create, removed on close, and
 * used to block duplicates and pick tabs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.MessageBox;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using TabComponent = Quest.Tuning.Common.TabComponent;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public partial class ucManagePlanSessionTabMidUI : BaseUserControlMidLvl
    {
        public enum TAction
        {
            NewOutlineSession
        }

        public enum TActionScope
        {
            None,
            All,
            Selected,
            Highlight
        }

        /// <summary>
        /// Profiles that have an open session. It is given to the connection dialog, and
        /// OnCreateSession uses a profile's position in it as a tab index.
        /// </summary>
        private List<string> FConnectionProfileINUse;
        public static bool IsLabListLoaded;
        public static bool IsLabLoading;
        private static int FSesssionCount;

        private XtraTabPage OutlineTabPage;
        private XtraTabControl ManagePlanTabControl;

        public TabComponent.ucSessionTabHeaderControl SessionTabControl => ucSessionTabControl1;

        /// <summary>
        /// Tab names handed to the connection dialog and to GetDefaultTabName when a new tab is
        /// named.
        /// </summary>
        private List<string> FDefaultTabName = new List<string>();

        /// <summary>
        /// One-shot profile that lets OnCreateSession skip the connection dialog. It is cleared
        /// once a create attempt has used it.
        /// </summary>
        private string ConnectionProvided;
        /// <summary>
        /// Last action received, read by OnCreateSession to mark lab sessions and then cleared.
        /// </summary>
        private object FLastAction;

        private const string FOpenSessionHardKey = "OpenSession_HardKey";

        public ucManagePlanSessionTabMidUI()
        {
            // InitializeComponent must run first because InitHelp uses hpTree, which it creates.
            InitializeComponent();
            InitHelp();
            FConnectionProfileINUse = new List<string>();
            if (!DesignMode)
            {
                // Button setup is skipped when the control is hosted by the designer.
                UpdateUIVisibility();
            }
        }

        private void InitHelp()
        {
            hpTree.HelpNamespace = TOracleCommon.GetOracleHelpFile();

            // The help namespace is set on hpTree above before the topic is assigned through it.
            THelpFile.AssignHelpTopicCascade(hpTree, this, 450010.ToString());
        }

        public override object ExecuteInUIFromUserControl(object aAction, object bObject)
        {
            var logMessage = string.Format("ExecuteInUI - ucSQLLabSessionTabMidUI : Action[{0}]", aAction);
            TLogMessage.SendLog(LogCategory.Debug, logMessage);
            object res = null;
            // Recorded before any branch so OnCreateSession can tell which request led to the
            // create click.
            FLastAction = aAction;
            if (aAction is TPlanDeployementManagerControllerAction)
            {
                return null;
            }
            if (aAction is TManagePlanUIToUIAction)
            {
                var tUIAction = (TManagePlanUIToUIAction)aAction;
                switch (tUIAction)
                {
                    case TManagePlanUIToUIAction.ManagePlanTab_UpdateOutlineObject:
                        break;
                    case TManagePlanUIToUIAction.ManagePlanTab_CreateNewSession:
                        ucSessionTabControl1.btnCreate.PerformClick();
                        break;
                    case TManagePlanUIToUIAction.ManagePlanTab_CreateNewSessionFromLab:
                        // The profile is preset before the click so the create path uses it and
                        // skips the dialog.
                        var tWfc = bObject as WFCToManagePlan;
                        ConnectionProvided = tWfc.ConnectionProfile;
                        ucSessionTabControl1.btnCreate.PerformClick();

                        // Checked after the click, so the workflow request is sent whether the
                        // profile was already open or was just added.
                        if (FConnectionProfileINUse.Contains(tWfc.ConnectionProfile))
                        {
                            BaseUserControlObj.ExecuteInUIToUserControl(
                                new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_WorkflowForFocusedSession,
                                    TManagePlanUserControl.ucBaselineMainMidUI),
                                tWfc);
                        }
                        break;
                    case TManagePlanUIToUIAction.ManagePlanTab_CreateNewSessionFromQAIT:
                        // The workspace gives the profile, so no connection dialog is shown.
                        ConnectionProvided = bObject as string;
                        ucSessionTabControl1.btnCreate.PerformClick();
                        break;
                    case TManagePlanUIToUIAction.ManagePlanTab_CloseAllTab:
                        CloseAllTab();
                        break;
                }
            }

            return res;
        }

        private void CloseAllTab()
        {
            ucSessionTabControl1.RemoveAllTab();
        }

        private void ucSessionTabControl1_OnCreateTab(object sender,
            TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
            OnCreateSession(e);
        }

        private void OnAfterCreateSession(TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
        }

        /// <summary>
        /// Returns true only for a non-empty profile whose database reports a version of at least
        /// 8; for example, version 7 gives false. aValidLicense is false only when no privilege
        /// record comes back, so callers can stay silent in that case. An empty profile returns
        /// false and leaves aValidLicense true.
        /// </summary>
        public static bool IsSupportedDatabase(string aConnProfile, ref bool aValidLicense)
        {
            var res = false;
            aValidLicense = true;
            if (aConnProfile != string.Empty)
            {
                using (var tDBAccessHelper = new TDBAccessHelper(aConnProfile))
                {
                    var connectionPrivilege = (ConnectionPrivilege)tDBAccessHelper.GetDatabasePrivilege(aConnProfile);

                    if (connectionPrivilege == null)
                    {
                        aValidLicense = false;
                        return false;
                    }
                    res = connectionPrivilege.PrivAllModules.Version >= 8;
                }
            }
            else
            {
                res = false;
            }
            return res;
        }

        private void OnCreateSession(TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
            var tSessionObject = new TSessionObject();

            if (FLastAction is TManagePlanUIToUIAction)
            {
                // True only when the click came from CreateNewSessionFromLab. FLastAction is then
                // cleared so a later manual click is not treated as a lab session.
                tSessionObject.ForSQLLab =
                    (TManagePlanUIToUIAction)FLastAction ==
                    TManagePlanUIToUIAction.ManagePlanTab_CreateNewSessionFromLab;
                FLastAction = null;
            }

            if (BaseUserControlObj == null)
            {
                return;
            }

            using (var frmRequest = new frmRequestConnection(FConnectionProfileINUse))
            {
                frmRequest.FormCaption = rcOutlineCommon.CreateANewManagePlansSession;
                frmRequest.AssignTabList(FDefaultTabName);
                frmRequest.initHelp(frmRequestConnection.CallingFrom.fromManagePlanMain);
                frmRequest.CurrentModule = TOracleCommon.Layouts.ManagePlansMidlevel;
                frmRequest.Caller = TBaseCommon.ProductModule.ManagePlans;
                // The shown dialog's return value is not used directly. The outcome comes from
                // ActionCanceled, and a provided profile that is not yet in use forces OK without
                // any dialog.
                var res = DialogResult.None;
                if (string.IsNullOrEmpty(ConnectionProvided))
                {
                    res = frmRequest.ShowDialog(this);
                }
                if (!frmRequest.ActionCanceled)
                {
                    res = DialogResult.OK;
                }
                else
                {
                    res = DialogResult.Cancel;
                }
                if (!string.IsNullOrEmpty(ConnectionProvided) && !FConnectionProfileINUse.Contains(ConnectionProvided))
                {
                    res = DialogResult.OK;
                }
                if (res == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    var connectionProfile = string.IsNullOrEmpty(ConnectionProvided)
                        ? frmRequest.ConnectionProfile
                        : ConnectionProvided;
                    // Cleared before the version check so a rejected database does not leave the
                    // profile pending for the next create.
                    ConnectionProvided = null;
                    var validLicense = true;
                    if (!IsSupportedDatabase(connectionProfile, ref validLicense))
                    {
                        if (validLicense)
                        {
                            // No message is shown when the privilege lookup failed, and the tab
                            // creation is still cancelled.
                            ShowMessage.Error(rcOutlineCommon.TheManagePlansModuleIsOnlySupportedWithOracle8iOrLater);
                        }
                        e.Cancel = true;
                        Cursor = Cursors.Default;
                        return;
                    }

                    // A blank tab name in the dialog falls back to the reversed connection string;
                    // the chosen name is then passed with FDefaultTabName to GetDefaultTabName.
                    e.TabName = frmRequest.GetDefaultTabName(frmRequest.TabName.Trim() == string.Empty ?
                        TConnectionManager.ReverseConnectionString(connectionProfile) : frmRequest.TabName.Trim(), FDefaultTabName);
                    tSessionObject.OpenedOutlineObject.ConnectionProfile = connectionProfile;
                    e.TagObject = tSessionObject;
                    // Added only after the tab has its session object, so the profile is blocked
                    // for new sessions until CloseTabHandle removes it.
                    FConnectionProfileINUse.Add(connectionProfile);
                    if (!e.Cancel)
                    {
                        BaseUserControlObj.ExecuteInUIToUserControl(
                            new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_FocusedSessionChanged,
                                TManagePlanUserControl.ucBaselineMainMidUI), e.TagObject);

                    }

                    Cursor = Cursors.Default;
                }
                else
                {
                    // A provided profile that is already open selects the existing tab at the same
                    // position as the profile in the in-use list, instead of opening a second one.
                    if (FConnectionProfileINUse.Contains(ConnectionProvided))
                    {
                        ucSessionTabControl1.SelectedPage =
                            ucSessionTabControl1.GetTabPage(FConnectionProfileINUse.IndexOf(ConnectionProvided));
                    }

                    e.Cancel = true;
                }

                // Cleared again so the cancel path also leaves no pending profile.
                ConnectionProvided = null;
            }
        }

        /// <summary>
        /// Returns IntPtr.Zero when there is no outline page. Otherwise a borderless tree view is
        /// docked to fill the page before the page handle is returned.
        /// </summary>
        public IntPtr GetOutlineTabPageHandle()
        {
            if (OutlineTabPage == null)
            {
                return IntPtr.Zero;
            }

            var trOut = new TreeView();
            trOut.BorderStyle = BorderStyle.None;
            trOut.Parent = OutlineTabPage;
            trOut.Dock = DockStyle.Fill;
            trOut.TabStop = true;
            return OutlineTabPage.Handle;
        }

        private void ucSessionTabControl1_OnRemoveTab(object sender,
            TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
            // Tabs without a session object keep e.Cancel unchanged; the local value is used only
            // for session tabs.
            var cancel = true;

            if (e.TagObject != null && e.TagObject is TSessionObject)
            {
                // cancel starts as the cancel flag, and OnCheckWorking
                // overwrites it with the in-progress result. True means work is still running, so
                // the session is kept and e.Cancel stops the removal. False means the session is
                // closed first and the removal goes ahead.
                cancel = e.Cancel;
                var tSessionObject = (TSessionObject)e.TagObject;
                OnCheckWorking(tSessionObject.ParentHandle, ref cancel);
                if (!cancel)
                {
                    CloseTabHandle(tSessionObject, ref cancel);
                }
                else
                {
                    ShowMessage.Error(
                        rcOutlineCommon.TheSessionIsWorkingAndCannotBeClosedNow);
                }
                e.Cancel = cancel;
            }
        }

        /// <summary>
        /// Selecting a session tab tells the main control which session has focus and takes focus
        /// back. A tab without a session object brings the description view to the front instead.
        /// </summary>
        private void ucSessionTabControl1_OnTabSelectedPageChanged(object sender,
            TabComponent.ucSessionTabHeaderControl.TabPageChangedEventArgs e)
        {
            if (BaseUserControlObj == null)
            {
                return;
            }
            var tSessionObject = (TSessionObject)e.SelectedTab.TagObject;
            if (tSessionObject != null)
            {
                BaseUserControlObj.ExecuteInUIToUserControl(
                    new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_FocusedSessionChanged,
                        TManagePlanUserControl.ucBaselineMainMidUI), tSessionObject);
                Focus();
            }
            else
            {
                BaseUserControlObj.ExecuteInUIToUserControl(
                    new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_BringToFrontDescUI,
                        TManagePlanUserControl.ucBaselineMainMidUI), null);
            }
        }

        private void ucSessionTabControl1_OnAfterRemoveTab(object sender,
            TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
            // Once the last tab is gone the main control is told that no session has focus.
            if (ucSessionTabControl1.PageCount == 0 && BaseUserControlObj != null)
            {
                BaseUserControlObj.ExecuteInUIToUserControl(
                    new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_FocusedSessionChanged,
                        TManagePlanUserControl.ucBaselineMainMidUI), null);
            }
        }

        /// <summary>
        /// Only the plain create button stays visible. Open, save, plan-explorer, the create popup,
        /// rename and delete-session are hidden.
        /// </summary>
        private void InitCreateSessionPopup()
        {
            ucSessionTabControl1.btnCreate.ToolTipTitle = rcOutlineCommon.CreateSession;
            ucSessionTabControl1.btnCreate.ToolTip = rcOutlineCommon.CreateManagePlanSession;
            ucSessionTabControl1.btnOpen.Visible = false;
            ucSessionTabControl1.btnSave.Visible = false;
            ucSessionTabControl1.btnCreate.Visible = true;
            ucSessionTabControl1.btnCreatePlanExplorer.Visible = false;
            ucSessionTabControl1.btnCreatePopup.Visible = false;
            ucSessionTabControl1.btnCreatePopup.ToolTipTitle = rcOutlineCommon.CreateSession;
            ucSessionTabControl1.popRenameTab.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ucSessionTabControl1.btnDeleteSession.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void UpdateUIVisibility()
        {
            InitCreateSessionPopup();
        }

        /// <summary>
        /// Removes the profile from the in-use list so it can be opened again. The controller is
        /// then told to close the session by its parent handle, and the main control is told the
        /// session is closed. aCancel is left as it came in.
        /// </summary>
        private void CloseTabHandle(TSessionObject aSessionObject, ref bool aCancel)
        {
            var tRec = new TOutlineManagerInfo_Close
            {
                ParentHandle = aSessionObject.ParentHandle
            };
            FConnectionProfileINUse.Remove(aSessionObject.OpenedOutlineObject.ConnectionProfile);

            ExecuteInController(TOutlineManagerUIAction.OutlineManager_Close, tRec);
            BaseUserControlObj.ExecuteInUIToUserControl(
                new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_CloseSession,
                    TManagePlanUserControl.ucBaselineMainMidUI), aSessionObject);
        }

        /// <summary>
        /// The incoming value of Cancelled is ignored; it is always replaced by the controller's
        /// in-progress flag for that parent handle.
        /// </summary>
        private void OnCheckWorking(IntPtr ParentHandle, ref bool Cancelled)
        {
            var tRec = new TOutlineManagerInfo_CheckIsWorking
            {
                ParentHandle = ParentHandle
            };
            var res = (TOutline_Return)ExecuteInController(TOutlineManagerUIAction.CheckIsWorking, tRec);
            Cancelled = res.IsWorkInProgress;
        }

        private void ucSessionTabControl1_OnAfterDeleteTab(object sender,
            TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
        }

        /// <summary>
        /// Same check-then-close flow as the remove handler, but no message is shown when the
        /// session is still working.
        /// </summary>
        private void ucSessionTabControl1_OnDeleteTab(object sender,
            TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs e)
        {
            var cancel = true;

            if (e.TagObject != null && e.TagObject is TSessionObject)
            {
                cancel = e.Cancel;
                var tSessionObject = (TSessionObject)e.TagObject;
                OnCheckWorking(tSessionObject.ParentHandle, ref cancel);
                // After this, e.Cancel holds the in-progress result returned by the controller; a
                // session that is still working is kept, as in the remove handler.
                if (!cancel)
                {
                    CloseTabHandle(tSessionObject, ref cancel);
                }
                e.Cancel = cancel;
            }
        }

        /// <summary>
        /// Relies on the Cancel flags set by the before-remove-all handler. If any session is still
        /// working, an error is shown and no session is closed, so removal is all or nothing at
        /// this step.
        /// </summary>
        private void ucSessionTabControl1_OnRemoveAllTab(object sender, List<TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs> e)
        {
            foreach (var item in e)
            {
                if (item != null && item.TagObject is TSessionObject && item.Cancel)
                {
                    ShowMessage.Error(
                        rcOutlineCommon.TheSessionIsWorkingAndCannotBeClosedNow);
                    return;
                }
            }

            // Reached only when no session item was flagged, so every session tab is closed here.
            foreach (var item in e)
            {
                if (item != null && item.TagObject is TSessionObject)
                {
                    var tempCancel = item.Cancel;
                    CloseTabHandle((TSessionObject)(item.TagObject), ref tempCancel);
                    item.Cancel = tempCancel;
                }
            }
        }

        /// <summary>
        /// Runs after a remove-all; if no tabs remain, the main control is told nothing has focus.
        /// </summary>
        private void ucSessionTabControl1_OnAfterRemoveAllTab(object sender, List<TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs> e)
        {
            if (ucSessionTabControl1.PageCount == 0 && BaseUserControlObj != null)
            {
                BaseUserControlObj.ExecuteInUIToUserControl(
                    new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_FocusedSessionChanged,
                        TManagePlanUserControl.ucBaselineMainMidUI), null);
            }
        }

        /// <summary>
        /// Runs first in the remove-all sequence and marks each session tab's Cancel with whether
        /// its session is still working. Tabs without a session object keep their flag.
        /// </summary>
        private void ucSessionTabControl1_OnBeforeRemoveAllTab(object sender, List<TabComponent.ucSessionTabHeaderControl.CommonActionEventArgs> e)
        {
            bool cancel;
            foreach (var item in e)
            {
                if (item != null && item.TagObject is TSessionObject)
                {
                    cancel = item.Cancel;
                    OnCheckWorking(((TSessionObject)(item.TagObject)).ParentHandle, ref cancel);
                    item.Cancel = cancel;
                }
            }
        }
    }
}
