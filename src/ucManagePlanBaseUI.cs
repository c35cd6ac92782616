/*
 * Hosts a single ucManagePlanMainMidUI and acts as the hub between a plan-deployment controller
 * and its child views. On load it wires itself in as the base of the main view and two of that
 * view's children, and registers all four controls under TManagePlanUserControl keys. ExecuteInUI
 * then routes each TPlanDeployementManagerControllerAction to one of those keys through
 * ExecuteInUIToUserControl, wrapped in a TCommandWithCallerID. Along the way it drives a status
 * bar: outline "Wait" actions show a message and the progress bar, and "Complete" actions clear
 * both. Layout saving, loading and resetting are handed to the main view and the common layout
 * helpers.
 */
using System.Windows.Forms;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Common;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public partial class ucManagePlanBaseUI : BaseUserControl
    {
        #region declaration

        private TOutlineManagerController FOutlineManagerController = null;
        private Dictionary<System.IntPtr, TOutline_Return> FOutline_Returns = null;
        private QAITRequest FQAITRequest;
        /// <summary>
        /// Static because the static ResetDefaultLayout needs it; it names the layout file deleted
        /// on reset.
        /// </summary>
        private static string OutlineLayout = "DeployLayouts.xml";

        #endregion

        #region UserControl event

        /// <summary>
        /// Exists from construction onward, so the status-bar setters below can always call it,
        /// whether or not StartStatusBar has attached it to a panel yet.
        /// </summary>
        private ucOraStatusBar FQueueStatusBar1;
        public ucManagePlanBaseUI()
        {
            InitializeComponent();
            // The status bar that StartStatusBar puts on the start's panel.
            FQueueStatusBar1 = new ucOraStatusBar();
        }

        #endregion

        private void ucManagePlanBaseUI_Load(object sender, System.EventArgs e)
        {
            // Each child gets this control as its base before any registration or command runs, so
            // commands they raise can come back through this control.
            ucManagePlanMainMidUI1.BaseUserControlObj = this;
            ucManagePlanMainMidUI1.ucManagePlanSessionTabMidUI1.BaseUserControlObj = this;
            ucManagePlanMainMidUI1.ucManagePlanDescMidUI1.BaseUserControlObj = this;

            // Registers this control and the three children, each under its own key. The two
            // commands below name their target by these keys, so registration must come first.
            base.AddUserControlToBase(TManagePlanUserControl.ucManagePlanBaseUserControl, this);
            ucManagePlanMainMidUI1.AddUserControlToBase(TManagePlanUserControl.ucBaselineMainMidUI, ucManagePlanMainMidUI1);
            ucManagePlanMainMidUI1.ucManagePlanSessionTabMidUI1.AddUserControlToBase(TManagePlanUserControl.ucTabMidMidUI, ucManagePlanMainMidUI1.ucManagePlanSessionTabMidUI1);
            ucManagePlanMainMidUI1.ucManagePlanDescMidUI1.AddUserControlToBase(TManagePlanUserControl.ucBaselineDescMidUI, ucManagePlanMainMidUI1.ucManagePlanDescMidUI1);

            // Initializes the description page, then brings the description view to the front of
            // the main view, in that order.
            base.ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanDesc_InitDescPage, TManagePlanUserControl.ucBaselineDescMidUI), null);

            ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanMain_BringToFrontDescUI, TManagePlanUserControl.ucBaselineMainMidUI), null);
        }

        /// <summary>
        /// Always returns true; any failure is left to the main view's SaveLayout.
        /// </summary>
        public bool SaveLayout()
        {
            ucManagePlanMainMidUI1.SaveLayout();
            return true;
        }

        /// <summary>
        /// Always returns true, like SaveLayout; the main view does the work.
        /// </summary>
        public bool LoadLayout()
        {
            ucManagePlanMainMidUI1.LoadLayout();
            return true;
        }

        /// <summary>
        /// Resets three layouts in order: the connection form's OutlineManager layout, the
        /// DeployLayouts.xml file, then the main view's defaults.
        /// </summary>
        public static void ResetDefaultLayout()
        {
            try
            {
                Quest.Tuning.Oracle.Common.frmRequestConnection.ResetDefaultLayout(TOracleCommon.Layouts.OutlineManager);

                Quest.Tuning.Common.SaveLoadLayout.DeleteLayout(OutlineLayout);
                ucManagePlanMainMidUI.ResetDefaultLayout();
            }
            catch (Exception aErr)
            {
                // Exceptions are logged and not rethrown, so callers never see a failure; a throw
                // in an early step also skips the later steps.
                Quest.Tuning.Common.DebugLog.TLogMessage.SendError(Quest.Tuning.Common.CategoryConstants.Programming, aErr.ToString());
            }
        }

        #region UIToUI and Controller to UI
        /// <summary>
        /// Always returns null. aObject selects the action and bObject carries that action's
        /// payload. Values of any other type, and TManagePlanUIToUIAction values (which reach only
        /// an empty switch), are ignored.
        /// </summary>
        public override object ExecuteInUI(object aObject, object bObject)
        {
            object result = null;

            if (aObject is TManagePlanUIToUIAction)
            {
                switch ((TManagePlanUIToUIAction)aObject)
                {
                    default:
                        break;
                }
            }
            else if (aObject is TPlanDeployementManagerControllerAction)
            {
                switch ((TPlanDeployementManagerControllerAction)aObject)
                {
                    case Quest.Tuning.Oracle.OutlineManager.TPlanDeployementManagerControllerAction.CloseAll_Request:
                        ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CloseAllTab, TManagePlanUserControl.ucTabMidMidUI), null);
                        break;

                    case TPlanDeployementManagerControllerAction.OpenOutline_QAIT:
                        // bObject must be a QAITRequest here, or the cast throws
                        // InvalidCastException. Only the profile string of its OraProfile is sent
                        // to the tab view.
                        QAITRequest lQAITRequest = ((QAITRequest)bObject);
                        ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSessionFromQAIT, TManagePlanUserControl.ucTabMidMidUI), lQAITRequest.OraProfile.ProfileString);
                        break;

                    case TPlanDeployementManagerControllerAction.OpenOutline_Working:
                        TOutline_Return lOutline_Return = (TOutline_Return)bObject;
                        // A ParentHandle of -1 skips the update entirely; any other handle passes
                        // the whole TOutline_Return to the tab view.
                        if (lOutline_Return.ParentHandle != ((System.IntPtr)(-1)))
                        {
                            ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_UpdateOutlineObject, TManagePlanUserControl.ucTabMidMidUI), lOutline_Return);
                        }
                        break;

                    case TPlanDeployementManagerControllerAction.SendToManagePlanFromLab:
                        ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSessionFromLab, TManagePlanUserControl.ucTabMidMidUI), bObject);
                        break;

                    case TPlanDeployementManagerControllerAction.Baseline_ExportWait:
                    case TPlanDeployementManagerControllerAction.Baseline_ExportComplete:
                    case TPlanDeployementManagerControllerAction.Baseline_ExportContent:
                    case TPlanDeployementManagerControllerAction.Baseline_ExportInvalid:
                    case TPlanDeployementManagerControllerAction.Baseline_ExportError:
                    case TPlanDeployementManagerControllerAction.Baseline_ImportWait:
                    case TPlanDeployementManagerControllerAction.Baseline_ImportComplete:
                    case TPlanDeployementManagerControllerAction.Baseline_ImportContent:
                    case TPlanDeployementManagerControllerAction.Baseline_ImportInvalid:
                    case TPlanDeployementManagerControllerAction.Baseline_ImportError:
                    case TPlanDeployementManagerControllerAction.Baseline_MigrateWait:
                    case TPlanDeployementManagerControllerAction.Baseline_MigrateComplete:
                    case TPlanDeployementManagerControllerAction.Baseline_MigrateContent:
                    case TPlanDeployementManagerControllerAction.Baseline_MigrateInvalid:
                    case TPlanDeployementManagerControllerAction.Baseline_MigrateError:
                        // The controller action itself, not a translated UI action, is forwarded
                        // with its payload to ucPlanBaselineMainUI. The status bar is left
                        // unchanged for every baseline action.
                        ExecuteInUIToUserControl(new TCommandWithCallerID(aObject, TManagePlanUserControl.ucPlanBaselineMainUI), bObject);
                        break;
                    case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanWait:
                    case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanComplete:
                    case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanContent:
                    case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanInvalid:
                    case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanError:
                        // Same forwarding as the export, import and migrate group above, kept as a
                        // separate group.
                        ExecuteInUIToUserControl(new TCommandWithCallerID(aObject, TManagePlanUserControl.ucPlanBaselineMainUI), bObject);
                        break;

                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesWait:
                        // Each outline Wait action shows its own message from rcOutline and turns
                        // the progress bar on. Only the matching Complete action below turns it
                        // off.
                        SetStatusBarText(TStatusBarID.Message1, rcOutline.GettingOutline);
                        SetStatusBarProgressBar(true);
                        break;

                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesWait:
                        SetStatusBarText(TStatusBarID.Message1, rcOutline.ChangingOutlineCategory);
                        SetStatusBarProgressBar(true);
                        break;

                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagWait:
                        SetStatusBarText(TStatusBarID.Message1, rcOutline.ResettingUsedFlag);
                        SetStatusBarProgressBar(true);
                        break;

                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesWait:
                        SetStatusBarText(TStatusBarID.Message1, rcOutline.DeletingOutlines);
                        SetStatusBarProgressBar(true);
                        break;

                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesContent:
                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesError:

                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesContent:
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesError:
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesErrorReturn:

                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagContent:
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagError:
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagErrorReturn:

                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesContent:
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesInvalid:
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesError:
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesErrorReturn:

                        // Content, Invalid, Error and ErrorReturn results go to
                        // ucManageOutlinesMidUI with their payload and leave the status-bar text
                        // and progress bar as they are.
                        ExecuteInUIToUserControl(new TCommandWithCallerID(aObject, TManagePlanUserControl.ucManageOutlinesMidUI), bObject);
                        break;

                    case TPlanDeployementManagerControllerAction.Outline_GetOutlinesComplete:
                    case TPlanDeployementManagerControllerAction.Outline_MoveOutlinesComplete:
                    case TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagComplete:
                    case TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesComplete:
                        // The view is updated first, then the message is cleared and the progress
                        // bar hidden. For example, Outline_GetOutlinesWait followed by
                        // Outline_GetOutlinesComplete shows the "getting" message with a spinner,
                        // then empties both.
                        ExecuteInUIToUserControl(new TCommandWithCallerID(aObject, TManagePlanUserControl.ucManageOutlinesMidUI), bObject);
                        SetStatusBarText(TStatusBarID.Message1, "");
                        SetStatusBarProgressBar(false);
                        break;

                    default:
                        break;
                }
            }

            return result;
        }
        #endregion

        #region StatusBar

        /// <summary>
        /// Safe to call from any thread. Without a window handle, InvokeRequired cannot tell which
        /// thread owns the control and Invoke cannot marshal, so updates made before the handle
        /// exists are dropped.
        /// </summary>
        private void SetStatusBarText(TStatusBarID LabelID, string aText)
        {
            if (this.IsHandleCreated)
            {
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous: the calling thread waits until the UI thread has set
                    // the text.
                    this.Invoke((System.Windows.Forms.MethodInvoker)
                        delegate { FQueueStatusBar1.SetDisplayText(LabelID, aText); });
                }
                else
                {
                    FQueueStatusBar1.SetDisplayText(LabelID, aText);
                }
            }
        }

        /// <summary>
        /// Same thread handling as SetStatusBarText: dropped before the handle exists, and
        /// marshalled synchronously when called from another thread.
        /// </summary>
        private void SetStatusBarProgressBar(bool aVisible)
        {
            if (this.IsHandleCreated)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((System.Windows.Forms.MethodInvoker)
                        delegate { FQueueStatusBar1.SetProgressbarVisible(aVisible); });
                }
                else
                {
                    FQueueStatusBar1.SetProgressbarVisible(aVisible);
                }
            }
        }

        public void StartStatusBar(PanelControl aPanel)
        {
            // Passes the panel to the status bar's On. The setters above work on the same instance
            // before or after this call.
            FQueueStatusBar1.On(aPanel);
        }
        #endregion

    }
}
