/*
 * Hosts two plan-management views, one for baselines and one for outlines, inside a control that
 * can show either a description panel or the main panel. Other controls send actions to
 * ExecuteInUIFromUserControl. When the focused session changes, it reads that session's connection
 * profile and uses IsSupportBaseline to check the database version. It then restores the tab last
 * chosen for that profile and builds and refreshes only the view that tab needs. The visible tab
 * strip xtraTabControl2 drives tabController, whose pages hold the views, through its
 * SelectedPageChanged handler. Per-profile tab choices and the FLoadBaseline/FLoadOutline flags
 * are the shared state; closing a session removes that profile's tab choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.Docking.WinForms;
using DevExpress.XtraTab;
using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.MessageBox;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
    /// <summary>
    /// Each child view is built only on first need and is then kept and reused for every later
    /// session.
    /// </summary>
    public class ucManagePlanMainMidUI : BaseUserControlMidLvl
    {
        #region Class variables, enums ...and constructors

        /// <summary>
        /// Only BringToFrontOutlinePage reads this field, and it empties the page's controls there;
        /// the null-conditional call skips that step while the field is null.
        /// </summary>
        private XtraTabPage DefaultTabPage = null;
        /// <summary>
        /// Stays null until CreatePlanBaselineMainUI first runs. SaveLayout, LoadLayout and the
        /// close-session action skip this view while it is null.
        /// </summary>
        private ucPlanBaselineMainUI FPlanBaselineMainUI = null;
        /// <summary>
        /// Stays null until CreateManageOutlinesMidUI first runs, and is guarded by null checks the
        /// same way as the baseline view.
        /// </summary>
        private ucManageOutlinesMidUI FManageOutlinesMidUI = null;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarStaticItem edtSessionModeText;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.HelpProvider hlpManagePlans;
        public DevExpress.XtraEditors.PanelControl pnlManagePlanMain;
        public DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpressTabControl tabController;
        private XtraTabPage tabpageBaselines;
        private DevExpressTabControl xtraTabControl2;
        private XtraTabPage tabHeaderBaseline;
        private XtraTabPage tabHeaderOutlines;
        public DevExpress.XtraEditors.PanelControl pnlManagePlanDesc;
        public ucManagePlanDescMidUI2 ucManagePlanDescMidUI1;
        public ucManagePlanSessionTabMidUI ucManagePlanSessionTabMidUI1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private XtraTabPage tabpageOutlines;

        /// <summary>
        /// Starts empty, and IsSupportBaseline treats an empty profile as supporting baselines.
        /// </summary>
        private string FCurrentConnectionProfile = string.Empty;

        /// <summary>
        /// Maps a connection profile to the last selected index of xtraTabControl2. It is written
        /// on every page change, read when a session gains focus, and its entry is dropped when
        /// that session closes.
        /// </summary>
        Dictionary<string, int> FListOfSelectedTabPageIndex = new Dictionary<string, int>();

        // We only want to load the baseline and outlines once
        bool FLoadBaseline = true;
        /// <summary>
        /// Both flags are reset to true on every focused-session change. Each is set to false after
        /// the page-change handler loads its view, so returning to a tab does not reload it until
        /// the next session change.
        /// </summary>
        bool FLoadOutline = true;
        #endregion

        public ucManagePlanMainMidUI()
        {
            // Must run first, because InitHelp and the next line use fields that the designer code
            // creates.
            InitializeComponent();

            InitHelp();

            // Keeps the top strip from shrinking below the size the session tab control needs.
            this.pnlTop.MinimumSize = this.ucManagePlanSessionTabMidUI1.MinimumSize;
        }

        private void InitHelp()
        {
            // Every help topic assigned later through hlpManagePlans resolves against this Oracle
            // help file.
            this.hlpManagePlans.HelpNamespace = TOracleCommon.GetOracleHelpFile();
        }

        #region Properties
        /// <summary>
        /// The setter only stores the value; no event or refresh follows, so callers must update
        /// the views themselves.
        /// </summary>
        public string CurrentConnectionProfile
        {
            set
            {
                if (FCurrentConnectionProfile != value)
                {
                    FCurrentConnectionProfile = value;
                }
            }
            get
            {
                return FCurrentConnectionProfile;
            }
        }
        #endregion

        /// <summary>
        /// Does nothing once the view exists. When aNeedToControlLayout is true, the description
        /// panel is raised for the duration of construction and sent back afterwards. The
        /// focus-change path passes false because it already has this control's layout suspended.
        /// </summary>
        private void CreatePlanBaselineMainUI(bool aNeedToControlLayout)
        {
            if (FPlanBaselineMainUI == null)
            {
                if (aNeedToControlLayout)
                {
                    this.pnlManagePlanDesc.BringToFront();
                }

                FPlanBaselineMainUI = new ucPlanBaselineMainUI();
                //
                // ucPlanBaselineMainUI1
                //
                this.FPlanBaselineMainUI.Dock = DockStyle.Fill;
                this.FPlanBaselineMainUI.Location = new System.Drawing.Point(0, 0);
                this.FPlanBaselineMainUI.Name = "FPlanBaselineMainUI";
                this.FPlanBaselineMainUI.Size = new Size(791, 534);
                this.FPlanBaselineMainUI.TabIndex = 0;

                // The view is placed in tabController's baseline page before its saved layout is
                // loaded.
                tabpageBaselines.Controls.Add(FPlanBaselineMainUI);

                FPlanBaselineMainUI.LoadLayout();
                // Lets the baseline view ask for the outlines tab; see
                // ucPlanBaselineMainUI1_OnOpenManageOutlines.
                FPlanBaselineMainUI.OnOpenManageOutlines += new EventHandler(ucPlanBaselineMainUI1_OnOpenManageOutlines);
                FPlanBaselineMainUI.BaseUserControlObj = BaseUserControlObj;
                // The view shares this control's BaseUserControlObj and is registered under its
                // own TManagePlanUserControl key.
                FPlanBaselineMainUI.AddUserControlToBase(TManagePlanUserControl.ucPlanBaselineMainUI, FPlanBaselineMainUI);

                // This whole control gets a numeric topic first, and the baseline view then gets
                // its named topic.
                THelpFile.AssignHelpTopicCascade(hlpManagePlans, this, 450010.ToString());
                THelpFile.AssignHelpTopicCascade(hlpManagePlans, FPlanBaselineMainUI, HelpTopics.BaselineManagement);

                if (aNeedToControlLayout)
                {
                    this.pnlManagePlanDesc.SendToBack();
                }
            }
        }

        /// <summary>
        /// Same pattern as CreatePlanBaselineMainUI, but no outline event is wired and only the
        /// outline view gets a help topic.
        /// </summary>
        private void CreateManageOutlinesMidUI(bool aNeedToControlLayout)
        {
            if (FManageOutlinesMidUI == null)
            {
                if (aNeedToControlLayout)
                {
                    this.pnlManagePlanDesc.BringToFront();
                }

                FManageOutlinesMidUI = new ucManageOutlinesMidUI();
                //
                // FManageOutlinesMidUI
                //
                this.FManageOutlinesMidUI.Dock = DockStyle.Fill;
                this.FManageOutlinesMidUI.Location = new System.Drawing.Point(0, 0);
                this.FManageOutlinesMidUI.Name = "FManageOutlinesMidUI";
                this.FManageOutlinesMidUI.Size = new Size(791, 534);
                this.FManageOutlinesMidUI.TabIndex = 0;

                tabpageOutlines.Controls.Add(FManageOutlinesMidUI);

                FManageOutlinesMidUI.LoadLayout();
                FManageOutlinesMidUI.BaseUserControlObj = BaseUserControlObj;
                FManageOutlinesMidUI.AddUserControlToBase(TManagePlanUserControl.ucManageOutlinesMidUI, FManageOutlinesMidUI);

                THelpFile.AssignHelpTopicCascade(hlpManagePlans, FManageOutlinesMidUI, HelpTopics.OutlineManagement);
               
                if (aNeedToControlLayout)
                {
                    this.pnlManagePlanDesc.SendToBack();
                }
            }
        }
        
        //============================================================================================
        //Remember what the user selected (Baselines? or Outline?) per connection

        private int GetSelectedTabPageIdx(string aConnectionProfile, int aDefaultTabPage)
        {
            // Returns the stored index for a profile seen before; otherwise it returns the
            // caller's default, which is Baselines or Outlines depending on database support.
            if (FListOfSelectedTabPageIndex.ContainsKey(aConnectionProfile) == true)
            {
                return FListOfSelectedTabPageIndex[aConnectionProfile];
            }

            return aDefaultTabPage;
        }

        private void SetSelectedTabPageIdx(string aConnectionProfile, int aTabPageIdx)
        {
            // Removing first matters because Dictionary.Add throws on a duplicate key; together
            // the two steps overwrite the stored index.
            if (FListOfSelectedTabPageIndex.ContainsKey(aConnectionProfile) == true)
            {
                FListOfSelectedTabPageIndex.Remove(aConnectionProfile);
            }

            FListOfSelectedTabPageIndex.Add(aConnectionProfile, aTabPageIdx);
        }
        //============================================================================================
        public static bool IsSupportBaseline(string aConnProfile, out ConnectionPrivilege aPrivilege)
        {
             // Returns true when the profile is empty or the database version is at least the 11g
             // enum value, and returns false when no privilege object comes back.
             bool Result = false;

            // The out value is always assigned, so on an empty profile or a null privilege callers
            // receive a default ConnectionPrivilege and pass it to UpdatePrivilege.
            aPrivilege = new ConnectionPrivilege();

            //In case, a connection dialog launches, we do not have any connProfile,
            //But then next, a select connection will follow...
            if (aConnProfile != string.Empty)
            {
                // The using block disposes the helper on every exit, including the early return
                // below.
                using (TDBAccessHelper tda = new TDBAccessHelper(aConnProfile))
                {
                    object objPrivilege = tda.GetDatabasePrivilege(aConnProfile);

                    if (objPrivilege == null)
                        return false;

                    aPrivilege = (ConnectionPrivilege)objPrivilege;

                    // The enum is cast to int so it can be compared with the stored version
                    // number; a version below that value means only outlines are offered.
                    Result = aPrivilege.PrivAllModules.Version >= (int)TOracleVersion.ova11g;
                }
            }
            else
            {
                // With no profile yet, the Baselines tab becomes the default choice.
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It shows the main panel just as
        /// BringToFrontSessionUI does, and returns null only to match the delegate_Obj signature.
        /// </summary>
        private object BringToFrontOutlinePage(object bObject)
        {
            DefaultTabPage?.Controls.Clear();
            pnlManagePlanMain.BringToFront();
            pnlManagePlanMain.Visible = true;
            pnlManagePlanDesc.Visible = false;
            return null;
        }

        //============================================================================================

        public override object ExecuteInUIFromUserControl(object aAction, object bObject)
        {
            string LogMessage = string.Format("ExecuteInUI - ucSQLLabSessionTabMidUI : Action[{0}]", aAction);
            // Every incoming action is logged under the UIAction category before it is dispatched.
            TLogMessage.SendLog(Quest.Tuning.Common.Business.DebugLog.LogCategory.UIAction, LogMessage);

           // Never reassigned, so every path of this method returns null.
           Object Result = null;

            // Deployment-controller actions are accepted and ignored.
            if (aAction is TPlanDeployementManagerControllerAction)
            {
                return null;
            }

            if (aAction is TManagePlanUIToUIAction)
            {
                TManagePlanUIToUIAction action = (TManagePlanUIToUIAction)aAction;

                switch (action)
                {
                    // These two actions are recognised but do nothing here.
                    case TManagePlanUIToUIAction.ManagePlanMain_ResizeOutlineObject:
                        break;

                    case TManagePlanUIToUIAction.ManagePlanTab_CreateOutline:
                        break;

                    case TManagePlanUIToUIAction.ManagePlanMain_FocusedSessionChanged:

                        // A missing or non-session object falls through to showing the description
                        // panel.
                        if (bObject != null && bObject is TSessionObject)
                        {
                            //suspendlayout/resume layout calls added 
                            //this was taking a long time to display the ucManageOutlinesMidUI on click of outline button in toolbar
                            this.SuspendLayout();
                            this.Cursor = Cursors.WaitCursor;

                            // The session's outline object supplies the profile that drives the
                            // privilege check, the tab choice and the refresh below.
                            CurrentConnectionProfile = ((TSessionObject)bObject).OpenedOutlineObject.ConnectionProfile;

                            // A new focus makes each tab reload once the next time the user
                            // selects it.
                            FLoadBaseline = true;
                            FLoadOutline = true;

                            ConnectionPrivilege Privilege ;

                            if (IsSupportBaseline(CurrentConnectionProfile, out Privilege) == true)
                            {        
                                // Setting the index can raise SelectedPageChanged when the page
                                // actually changes, which runs xtraTabControl2_SelectedPageChanged
                                // before the code below.
                                xtraTabControl2.SelectedTabPageIndex = GetSelectedTabPageIdx(CurrentConnectionProfile, (int)EPlanTab.Baselines);
                                
                                //Note: We create the BaselineMainUI, but we don't update the grid
                                CreatePlanBaselineMainUI(false);

                                // Made visible again, because an earlier profile without baseline
                                // support may have hidden the grid.
                                FPlanBaselineMainUI.ucBaselines1.Visible = true;

                                FPlanBaselineMainUI.UpdatePrivilege(Privilege);

                                
                                if (xtraTabControl2.SelectedTabPageIndex == (int)EPlanTab.Baselines)
                                {
                                    // The second argument is true unless the session belongs to
                                    // SQL Lab.
                                    FPlanBaselineMainUI.UpdateSession(CurrentConnectionProfile, !((TSessionObject)bObject).ForSQLLab, false, FilterType.All, string.Empty);
                                }
                                else
                                {
                                    // A remembered Outlines choice is honoured even on a database
                                    // that supports baselines.
                                    CreateManageOutlinesMidUI(false);
                                    FManageOutlinesMidUI.UpdatePrivilege(Privilege);
                                    FManageOutlinesMidUI.UpdateSession(CurrentConnectionProfile, true, false);
                                }
                            }
                            else
                            {
                                // Without baseline support, the default tab is Outlines.
                                xtraTabControl2.SelectedTabPageIndex = GetSelectedTabPageIdx(CurrentConnectionProfile, (int)EPlanTab.Outlines);

                                if (xtraTabControl2.SelectedTabPageIndex == (int)EPlanTab.Outlines)
                                {
                                    CreateManageOutlinesMidUI(false);

                                    FManageOutlinesMidUI.UpdatePrivilege(Privilege);
                                    FManageOutlinesMidUI.UpdateSession(CurrentConnectionProfile, true, false);
                                }
                                else
                                {
                                   // Reached when the remembered index points at the baselines
                                   // page; the grid is hidden because this database version does
                                   // not support baselines.
                                   FPlanBaselineMainUI.ucBaselines1.Visible = false;
                                }
                            }

                            // Same three steps as the BringToFrontSessionUI action.
                            pnlManagePlanMain.BringToFront();
                            pnlManagePlanMain.Visible = true;
                            pnlManagePlanDesc.Visible = false;

                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // Same three steps as the BringToFrontDescUI action.
                            pnlManagePlanDesc.BringToFront();
                            pnlManagePlanMain.Visible = false;
                            pnlManagePlanDesc.Visible = true;
                        }

                        this.ResumeLayout();

                        break;
                    

                    case TManagePlanUIToUIAction.ManagePlanMain_BringToFrontDescUI:
                        {
                            pnlManagePlanDesc.BringToFront();
                            pnlManagePlanMain.Visible = false;
                            pnlManagePlanDesc.Visible = true;
                        }
                        break;

                    case TManagePlanUIToUIAction.ManagePlanMain_BringToFrontSessionUI:
                        {
                            pnlManagePlanMain.BringToFront();
                            pnlManagePlanMain.Visible = true;
                            pnlManagePlanDesc.Visible = false;
                        }
                        break;

                    case TManagePlanUIToUIAction.ManagePlanMain_BringToFrontOutlinePage:
                        {
                            // Invoke needs a window handle; before the handle exists, this action
                            // is dropped.
                            if (this.IsHandleCreated)
                            {
                                this.Invoke(new delegate_Obj(BringToFrontOutlinePage), bObject);
                            }
                        }
                        break;

                    //*************************************************************************************
                    case TManagePlanUIToUIAction.ManagePlanMain_CloseSession:
                        {
                            // Only views that have already been built are closed. Each one is
                            // closed for the closed session's profile.
                            if (FPlanBaselineMainUI != null)
                            {
                                FPlanBaselineMainUI.CloseSession(((TSessionObject)bObject).OpenedOutlineObject.ConnectionProfile);
                            }

                            if (FManageOutlinesMidUI != null)
                            {
                                FManageOutlinesMidUI.CloseSession(((TSessionObject)bObject).OpenedOutlineObject.ConnectionProfile);
                            }

                            // Reopening this profile later starts again from the default tab.
                            RemoveOutlineSession((TSessionObject)bObject);
                        }
                        break;

                     //*************************************************************************************
                    case TManagePlanUIToUIAction.ManagePlanMain_WorkflowForFocusedSession:
                        {
                            // The baseline header is put back at position 0 if it was removed, so
                            // the Baselines index points at it again.
                            if (!xtraTabControl2.TabPages.Contains(tabHeaderBaseline))
                                xtraTabControl2.TabPages.Insert(0, tabHeaderBaseline);

                            xtraTabControl2.SelectedTabPageIndex = (int)EPlanTab.Baselines;

                            // The as-cast yields null for any other object type.
                            WFCToManagePlan WFCManagePlan = bObject as WFCToManagePlan;
                            // Passes true so the description panel is raised while the view is
                            // built.
                            CreatePlanBaselineMainUI(true);

                            //UPDATE SESSION
                            //****************************************************************************
                            if (!String.IsNullOrEmpty(WFCManagePlan.SQLHandle))
                            {                               
                                // With a SQL handle present, the list is filtered by SQL id;
                                // otherwise all baselines are listed.
                                FPlanBaselineMainUI.UpdateSession(WFCManagePlan.ConnectionProfile, true, true, FilterType.SQLId, WFCManagePlan.SQLHandle);
                            }
                            else
                            {
                               FPlanBaselineMainUI.UpdateSession(WFCManagePlan.ConnectionProfile, true, true, FilterType.All, string.Empty);
                            }
                        }
                        break;
                }
            }

            return Result;
        }
        //============================================================================================
        private void RemoveOutlineSession(TSessionObject aSessionObject)
        {
            // Null sessions are ignored; otherwise the profile's remembered tab is removed if one
            // is stored.
            if (aSessionObject != null)
            {
                if (aSessionObject is ISessionObject)
                {
                    if (FListOfSelectedTabPageIndex.ContainsKey(aSessionObject.OpenedOutlineObject.ConnectionProfile) == true)
                    {
                        FListOfSelectedTabPageIndex.Remove(aSessionObject.OpenedOutlineObject.ConnectionProfile);
                    }
                }
            }
        }
       
        /// <summary>
        /// Builds each view the first time its tab is chosen after a session change. It keeps
        /// tabController and the help topic in step with the visible tab, then records the choice
        /// for the current profile.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            //We only create the UI once we click on it...
            //***********************************************************
            

            //Outlines
            //*************************************
            ConnectionPrivilege Privilege;

            // The privilege is queried on every page change, so each tab switch opens a database
            // helper for a non-empty profile.
            bool IsBaselinePageControlVisible = IsSupportBaseline(CurrentConnectionProfile, out Privilege);

            // Any index above Baselines counts as the outlines page, but only once the control has
            // a handle; otherwise the baseline branch runs.
            if (this.IsHandleCreated && xtraTabControl2.SelectedTabPageIndex > (int)EPlanTab.Baselines)
            {
                FocusOutlinePage();

                if (FLoadOutline)
                {
                    CreateManageOutlinesMidUI(true);

                    FManageOutlinesMidUI.UpdatePrivilege(Privilege);
                    FManageOutlinesMidUI.UpdateSession(CurrentConnectionProfile, true, false);

                    // Cleared only after a successful load, so a failed UpdateSession leaves the
                    // tab to load again on the next visit.
                    FLoadOutline = false;
                }
            }
            //Baselines
            //*************************************
            else
            {
                FocusBaselinePage();
 
                if (IsBaselinePageControlVisible == true)
                {
                    if (FLoadBaseline == true)
                    {
                        CreatePlanBaselineMainUI(true);
                        FPlanBaselineMainUI.UpdatePrivilege(Privilege);
                        FPlanBaselineMainUI.UpdateSession(CurrentConnectionProfile, true, false, FilterType.All, string.Empty);

                        FLoadBaseline = false;
                    }

                    // Runs on every visit to the baselines tab, not just on the first load.
                    FPlanBaselineMainUI.SetRowFocus(sender);
                }
                else
                {
                    // The view is still built so the page has content, but its grid is hidden.
                    CreatePlanBaselineMainUI(true);
                    FPlanBaselineMainUI.ucBaselines1.Visible = false;
                }
          }

            //If user has decided to click on another tab, then save this information
            SetSelectedTabPageIdx(CurrentConnectionProfile, xtraTabControl2.SelectedTabPageIndex);
        }

        private void tabController_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
        }

        private void FocusBaselinePage()
        {
            // Moves the hidden content tab control to the page that matches the visible header.
            tabController.SelectedTabPageIndex = (int)EPlanTab.Baselines;
            THelpFile.AssignHelpTopicCascade(this.hlpManagePlans, xtraTabControl2, HelpTopics.BaselineManagement);
        }

        private void FocusOutlinePage()
        {

                // Same as FocusBaselinePage, but for the outlines page and its help topic.
                tabController.SelectedTabPageIndex = (int)EPlanTab.Outlines;
            THelpFile.AssignHelpTopicCascade(this.hlpManagePlans, xtraTabControl2, HelpTopics.OutlineManagement);
            
        }
       
        private void ReparentOutlineChildHandle(IntPtr aParentHandle, IntPtr aChildHandle)
        {
            // A handle value of -1 means there is no child window, so nothing is moved.
            if (aChildHandle == new IntPtr(-1))
            {
                return;
            }
            
            // The child window is re-parented and brought forward before it is sized.
            TWin32API.SetParent(aChildHandle, aParentHandle);
            TWin32API.SetForegroundWindow(aChildHandle);

            //Note: We quickly and temporarily resize to the still small tabController target dimensions!
            //      Will be to be resized later on, where the code or owner will know the size of its parent handle!!!
            //
            //
            TWin32API.SetWindowPos(aChildHandle,
                                   new IntPtr(0),
                                   0,
                                   0,
                                   tabController.PageClientBounds.Size.Width,
                                   tabController.PageClientBounds.Size.Height,
                                   0x20);
        }
        //
        public void SaveLayout()
        {
            // Only views that have been built save their layout.
            if (FPlanBaselineMainUI != null)
                FPlanBaselineMainUI.SaveLayout();

            if (FManageOutlinesMidUI != null)
                FManageOutlinesMidUI.SaveLayout();
        }

        /// <summary>
        /// Only views that have been built reload their layout; views built later load it in their
        /// Create methods.
        /// </summary>
        public void LoadLayout()
        {
            if (FPlanBaselineMainUI != null)
                FPlanBaselineMainUI.LoadLayout();

            if (FManageOutlinesMidUI != null)
                FManageOutlinesMidUI.LoadLayout();
        }

        /// <summary>
        /// Static, so layouts can be reset without an instance; both view types are reset.
        /// </summary>
        public static void ResetDefaultLayout()
        {
            ucPlanBaselineMainUI.ResetDefaultLayout();

            ucManageOutlinesMidUI.ResetDefaultLayout();
        }

        //*******************************************************************

        private void ucPlanBaselineMainUI1_OnOpenManageOutlines(object sender, EventArgs e)
        {
            // Switches only when the header strip has a page beyond Baselines, so an index past
            // the end is never set.
            if (xtraTabControl2.TabPages.Count > (int)EPlanTab.Baselines)
            {
                xtraTabControl2.SelectedTabPageIndex = (int)EPlanTab.Outlines;
            }
        }

        private void ucManagePlanSessionTabMidUI1_SizeChanged(object sender, EventArgs e)
        {
            // The top panel tracks the session tab control's height minus 6 pixels, scaled for
            // DPI.
            this.pnlTop.Height = this.ucManagePlanSessionTabMidUI1.Height - DPI.Scale(6, QAutoScaleFactor, BoundsScale.Height);
        }

        /// <summary>
        /// components owns the bar manager, its controller and the image collection, so disposing
        /// it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-generated setup. It wires both tab controls' SelectedPageChanged handlers and
        /// the session control's SizeChanged handler. Both tab controls start on their baseline
        /// page, and all visual values come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucManagePlanMainMidUI));
            this.edtSessionModeText = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.hlpManagePlans = new System.Windows.Forms.HelpProvider();
            this.pnlManagePlanMain = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabController = new Quest.Tuning.Common.DevExpressTabControl();
            this.tabpageBaselines = new DevExpress.XtraTab.XtraTabPage();
            this.tabpageOutlines = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new Quest.Tuning.Common.DevExpressTabControl();
            this.tabHeaderBaseline = new DevExpress.XtraTab.XtraTabPage();
            this.tabHeaderOutlines = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.ucManagePlanSessionTabMidUI1 = new ucManagePlanSessionTabMidUI();
            this.pnlManagePlanDesc = new DevExpress.XtraEditors.PanelControl();
            this.ucManagePlanDescMidUI1 = new ucManagePlanDescMidUI2();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManagePlanMain)).BeginInit();
            this.pnlManagePlanMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabController)).BeginInit();
            this.tabController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManagePlanDesc)).BeginInit();
            this.pnlManagePlanDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // edtSessionModeText
            // 
            resources.ApplyResources(this.edtSessionModeText, "edtSessionModeText");
            this.edtSessionModeText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtSessionModeText.Id = 8;
            this.edtSessionModeText.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("edtSessionModeText.ItemAppearance.Normal.ForeColor")));
            this.edtSessionModeText.ItemAppearance.Normal.Options.UseForeColor = true;
            this.edtSessionModeText.Name = "edtSessionModeText";
            this.edtSessionModeText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.edtSessionModeText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            this.hlpManagePlans.SetHelpKeyword(this.barDockControlLeft, resources.GetString("barDockControlLeft.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.barDockControlLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControlLeft.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.barDockControlLeft, resources.GetString("barDockControlLeft.HelpString"));
            this.hlpManagePlans.SetShowHelp(this.barDockControlLeft, ((bool)(resources.GetObject("barDockControlLeft.ShowHelp"))));
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBar.BarAppearance.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("barAndDockingController1.AppearancesBar.BarAppearance.Normal.BackColor")));
            this.barAndDockingController1.AppearancesBar.BarAppearance.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("barAndDockingController1.AppearancesBar.BarAppearance.Normal.BorderColor")));
            this.barAndDockingController1.AppearancesBar.BarAppearance.Normal.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barAndDockingController1.AppearancesBar.BarAppearance.Normal.GradientMode")));
            this.barAndDockingController1.AppearancesBar.BarAppearance.Normal.Image = ((System.Drawing.Image)(resources.GetObject("barAndDockingController1.AppearancesBar.BarAppearance.Normal.Image")));
            this.barAndDockingController1.AppearancesBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.barAndDockingController1.LookAndFeel.SkinName = "SO_SessionBar";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            this.hlpManagePlans.SetHelpKeyword(this.barDockControlRight, resources.GetString("barDockControlRight.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.barDockControlRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControlRight.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.barDockControlRight, resources.GetString("barDockControlRight.HelpString"));
            this.hlpManagePlans.SetShowHelp(this.barDockControlRight, ((bool)(resources.GetObject("barDockControlRight.ShowHelp"))));
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            this.hlpManagePlans.SetHelpKeyword(this.barDockControlBottom, resources.GetString("barDockControlBottom.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.barDockControlBottom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControlBottom.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.barDockControlBottom, resources.GetString("barDockControlBottom.HelpString"));
            this.hlpManagePlans.SetShowHelp(this.barDockControlBottom, ((bool)(resources.GetObject("barDockControlBottom.ShowHelp"))));
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            this.hlpManagePlans.SetHelpKeyword(this.barDockControlTop, resources.GetString("barDockControlTop.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.barDockControlTop, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControlTop.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.barDockControlTop, resources.GetString("barDockControlTop.HelpString"));
            this.hlpManagePlans.SetShowHelp(this.barDockControlTop, ((bool)(resources.GetObject("barDockControlTop.ShowHelp"))));
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.edtSessionModeText});
            this.barManager1.MaxItemId = 9;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // hlpManagePlans
            // 
            resources.ApplyResources(this.hlpManagePlans, "hlpManagePlans");
            // 
            // pnlManagePlanMain
            // 
            resources.ApplyResources(this.pnlManagePlanMain, "pnlManagePlanMain");
            this.pnlManagePlanMain.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlManagePlanMain.Appearance.BackColor")));
            this.pnlManagePlanMain.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlManagePlanMain.Appearance.GradientMode")));
            this.pnlManagePlanMain.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pnlManagePlanMain.Appearance.Image")));
            this.pnlManagePlanMain.Appearance.Options.UseBackColor = true;
            this.pnlManagePlanMain.Appearance.Options.UseBorderColor = true;
            this.pnlManagePlanMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManagePlanMain.Controls.Add(this.panelControl1);
            this.pnlManagePlanMain.Controls.Add(this.panelControl2);
            this.hlpManagePlans.SetHelpKeyword(this.pnlManagePlanMain, resources.GetString("pnlManagePlanMain.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.pnlManagePlanMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlManagePlanMain.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.pnlManagePlanMain, resources.GetString("pnlManagePlanMain.HelpString"));
            this.pnlManagePlanMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.pnlManagePlanMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlManagePlanMain.Name = "pnlManagePlanMain";
            this.hlpManagePlans.SetShowHelp(this.pnlManagePlanMain, ((bool)(resources.GetObject("pnlManagePlanMain.ShowHelp"))));
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.tabController);
            this.hlpManagePlans.SetHelpKeyword(this.panelControl1, resources.GetString("panelControl1.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.panelControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControl1.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.panelControl1, resources.GetString("panelControl1.HelpString"));
            this.panelControl1.Name = "panelControl1";
            this.hlpManagePlans.SetShowHelp(this.panelControl1, ((bool)(resources.GetObject("panelControl1.ShowHelp"))));
            // 
            // tabController
            // 
            resources.ApplyResources(this.tabController, "tabController");
            this.hlpManagePlans.SetHelpKeyword(this.tabController, resources.GetString("tabController.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.tabController, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabController.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.tabController, resources.GetString("tabController.HelpString"));
            this.tabController.LookAndFeel.SkinName = "SO_Blue";
            this.tabController.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabController.Name = "tabController";
            this.tabController.SelectedTabPage = this.tabpageBaselines;
            this.hlpManagePlans.SetShowHelp(this.tabController, ((bool)(resources.GetObject("tabController.ShowHelp"))));
            this.tabController.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageBaselines,
            this.tabpageOutlines});
            this.tabController.TabStop = false;
            this.tabController.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabController_SelectedPageChanged);
            // 
            // tabpageBaselines
            // 
            resources.ApplyResources(this.tabpageBaselines, "tabpageBaselines");
            this.hlpManagePlans.SetHelpKeyword(this.tabpageBaselines, resources.GetString("tabpageBaselines.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.tabpageBaselines, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabpageBaselines.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.tabpageBaselines, resources.GetString("tabpageBaselines.HelpString"));
            this.tabpageBaselines.ImageIndex = 2;
            this.tabpageBaselines.Name = "tabpageBaselines";
            this.hlpManagePlans.SetShowHelp(this.tabpageBaselines, ((bool)(resources.GetObject("tabpageBaselines.ShowHelp"))));
            // 
            // tabpageOutlines
            // 
            resources.ApplyResources(this.tabpageOutlines, "tabpageOutlines");
            this.hlpManagePlans.SetHelpKeyword(this.tabpageOutlines, resources.GetString("tabpageOutlines.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.tabpageOutlines, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabpageOutlines.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.tabpageOutlines, resources.GetString("tabpageOutlines.HelpString"));
            this.tabpageOutlines.Name = "tabpageOutlines";
            this.hlpManagePlans.SetShowHelp(this.tabpageOutlines, ((bool)(resources.GetObject("tabpageOutlines.ShowHelp"))));
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.xtraTabControl2);
            this.hlpManagePlans.SetHelpKeyword(this.panelControl2, resources.GetString("panelControl2.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.panelControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControl2.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.panelControl2, resources.GetString("panelControl2.HelpString"));
            this.panelControl2.Name = "panelControl2";
            this.hlpManagePlans.SetShowHelp(this.panelControl2, ((bool)(resources.GetObject("panelControl2.ShowHelp"))));
            // 
            // xtraTabControl2
            // 
            resources.ApplyResources(this.xtraTabControl2, "xtraTabControl2");
            this.hlpManagePlans.SetHelpKeyword(this.xtraTabControl2, resources.GetString("xtraTabControl2.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.xtraTabControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("xtraTabControl2.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.xtraTabControl2, resources.GetString("xtraTabControl2.HelpString"));
            this.xtraTabControl2.LookAndFeel.SkinName = "SO_Blue";
            this.xtraTabControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.tabHeaderBaseline;
            this.hlpManagePlans.SetShowHelp(this.xtraTabControl2, ((bool)(resources.GetObject("xtraTabControl2.ShowHelp"))));
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHeaderBaseline,
            this.tabHeaderOutlines});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // tabHeaderBaseline
            // 
            resources.ApplyResources(this.tabHeaderBaseline, "tabHeaderBaseline");
            this.hlpManagePlans.SetHelpKeyword(this.tabHeaderBaseline, resources.GetString("tabHeaderBaseline.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.tabHeaderBaseline, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabHeaderBaseline.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.tabHeaderBaseline, resources.GetString("tabHeaderBaseline.HelpString"));
            this.tabHeaderBaseline.ImageIndex = 2;
            this.tabHeaderBaseline.Name = "tabHeaderBaseline";
            this.hlpManagePlans.SetShowHelp(this.tabHeaderBaseline, ((bool)(resources.GetObject("tabHeaderBaseline.ShowHelp"))));
            // 
            // tabHeaderOutlines
            // 
            resources.ApplyResources(this.tabHeaderOutlines, "tabHeaderOutlines");
            this.hlpManagePlans.SetHelpKeyword(this.tabHeaderOutlines, resources.GetString("tabHeaderOutlines.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.tabHeaderOutlines, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabHeaderOutlines.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.tabHeaderOutlines, resources.GetString("tabHeaderOutlines.HelpString"));
            this.tabHeaderOutlines.ImageIndex = 3;
            this.tabHeaderOutlines.Name = "tabHeaderOutlines";
            this.hlpManagePlans.SetShowHelp(this.tabHeaderOutlines, ((bool)(resources.GetObject("tabHeaderOutlines.ShowHelp"))));
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlTop.Appearance.BackColor")));
            this.pnlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlTop.Appearance.GradientMode")));
            this.pnlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pnlTop.Appearance.Image")));
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.ucManagePlanSessionTabMidUI1);
            this.hlpManagePlans.SetHelpKeyword(this.pnlTop, resources.GetString("pnlTop.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.pnlTop, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlTop.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.pnlTop, resources.GetString("pnlTop.HelpString"));
            this.pnlTop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.pnlTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlTop.Name = "pnlTop";
            this.hlpManagePlans.SetShowHelp(this.pnlTop, ((bool)(resources.GetObject("pnlTop.ShowHelp"))));
            this.pnlTop.TabStop = true;
            // 
            // ucManagePlanSessionTabMidUI1
            // 
            resources.ApplyResources(this.ucManagePlanSessionTabMidUI1, "ucManagePlanSessionTabMidUI1");
            this.ucManagePlanSessionTabMidUI1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucManagePlanSessionTabMidUI1.Appearance.BackColor")));
            this.ucManagePlanSessionTabMidUI1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ucManagePlanSessionTabMidUI1.Appearance.GradientMode")));
            this.ucManagePlanSessionTabMidUI1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ucManagePlanSessionTabMidUI1.Appearance.Image")));
            this.ucManagePlanSessionTabMidUI1.Appearance.Options.UseBackColor = true;
            this.hlpManagePlans.SetHelpKeyword(this.ucManagePlanSessionTabMidUI1, resources.GetString("ucManagePlanSessionTabMidUI1.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.ucManagePlanSessionTabMidUI1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucManagePlanSessionTabMidUI1.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.ucManagePlanSessionTabMidUI1, resources.GetString("ucManagePlanSessionTabMidUI1.HelpString"));
            this.ucManagePlanSessionTabMidUI1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ucManagePlanSessionTabMidUI1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ucManagePlanSessionTabMidUI1.Name = "ucManagePlanSessionTabMidUI1";
            this.hlpManagePlans.SetShowHelp(this.ucManagePlanSessionTabMidUI1, ((bool)(resources.GetObject("ucManagePlanSessionTabMidUI1.ShowHelp"))));
            this.ucManagePlanSessionTabMidUI1.SizeChanged += new System.EventHandler(this.ucManagePlanSessionTabMidUI1_SizeChanged);
            // 
            // pnlManagePlanDesc
            // 
            resources.ApplyResources(this.pnlManagePlanDesc, "pnlManagePlanDesc");
            this.pnlManagePlanDesc.Controls.Add(this.ucManagePlanDescMidUI1);
            this.hlpManagePlans.SetHelpKeyword(this.pnlManagePlanDesc, resources.GetString("pnlManagePlanDesc.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.pnlManagePlanDesc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlManagePlanDesc.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.pnlManagePlanDesc, resources.GetString("pnlManagePlanDesc.HelpString"));
            this.pnlManagePlanDesc.Name = "pnlManagePlanDesc";
            this.hlpManagePlans.SetShowHelp(this.pnlManagePlanDesc, ((bool)(resources.GetObject("pnlManagePlanDesc.ShowHelp"))));
            // 
            // ucManagePlanDescMidUI1
            // 
            resources.ApplyResources(this.ucManagePlanDescMidUI1, "ucManagePlanDescMidUI1");
            this.ucManagePlanDescMidUI1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucManagePlanDescMidUI1.Appearance.BackColor")));
            this.ucManagePlanDescMidUI1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ucManagePlanDescMidUI1.Appearance.ForeColor")));
            this.ucManagePlanDescMidUI1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ucManagePlanDescMidUI1.Appearance.GradientMode")));
            this.ucManagePlanDescMidUI1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ucManagePlanDescMidUI1.Appearance.Image")));
            this.ucManagePlanDescMidUI1.Appearance.Options.UseBackColor = true;
            this.ucManagePlanDescMidUI1.Appearance.Options.UseForeColor = true;
            this.hlpManagePlans.SetHelpKeyword(this.ucManagePlanDescMidUI1, resources.GetString("ucManagePlanDescMidUI1.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this.ucManagePlanDescMidUI1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucManagePlanDescMidUI1.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this.ucManagePlanDescMidUI1, resources.GetString("ucManagePlanDescMidUI1.HelpString"));
            this.ucManagePlanDescMidUI1.Name = "ucManagePlanDescMidUI1";
            this.hlpManagePlans.SetShowHelp(this.ucManagePlanDescMidUI1, ((bool)(resources.GetObject("ucManagePlanDescMidUI1.ShowHelp"))));
            // 
            // ucManagePlanMainMidUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlManagePlanMain);
            this.Controls.Add(this.pnlManagePlanDesc);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.hlpManagePlans.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hlpManagePlans.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hlpManagePlans.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "ucManagePlanMainMidUI";
            this.hlpManagePlans.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManagePlanMain)).EndInit();
            this.pnlManagePlanMain.ResumeLayout(false);
            this.pnlManagePlanMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabController)).EndInit();
            this.tabController.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManagePlanDesc)).EndInit();
            this.pnlManagePlanDesc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
