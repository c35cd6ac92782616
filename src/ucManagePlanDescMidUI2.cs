/*
 * Shows a description panel with a create-session button and a help link. The button sends a
 * create-new-session command, tagged with the tab mid-mid caller ID, through BaseUserControlObj.
 * The help link, Space on the link, and F1 on the control, link or button all call OpenHelp.
 * Incoming plan UI-to-UI actions are only logged as unhandled, and the call always returns null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Quest.Tuning.Common;
using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class ucManagePlanDescMidUI2 : BaseUserControlMidLvl
    {
        public ucManagePlanDescMidUI2()
        {
            InitializeComponent();
        }

        internal void ShowDesc()
        {
        }

        public override object ExecuteInUIFromUserControl(object aAction, object bObject)
        {
            // Actions of other types skip logging and fall straight through to the null return.
            if (aAction is TManagePlanUIToUIAction)
            {
                TManagePlanUIToUIAction action = (TManagePlanUIToUIAction)aAction;

                string msg = string.Format("Unhandle case in ExecuteInUIFromUserControl - TManagePlanUIToUIAction: {0}", action.ToString());
                TLogMessage.SendLog(LogCategory.EnterExit, msg);
            }
            return null;
        }

        internal void HideDesc()
        {
        }

        private void ucSQLLabDesc_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, so Ctrl+F1 or Shift+F1 also opens help here.
            if (e.KeyCode == Keys.F1)
            {
                OpenHelp();
            }
        }

        /// <summary>
        /// Sends the same command as btnCreateSession_Click.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            BaseUserControlObj.ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSession, TManagePlanUserControl.ucTabMidMidUI), null);
        }

        private void hyperLinkEdit1_Click(object sender, EventArgs e)
        {
            OpenHelp();
        }

        private void btnCreateSession_Click(object sender, EventArgs e)
        {
            BaseUserControlObj.ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSession, TManagePlanUserControl.ucTabMidMidUI), null);
        }

        /// <summary>
        /// Open the help topic for this description
        /// </summary>
        private void OpenHelp()
        {
            // The topic number is fixed, so every help path opens the same topic.
            TOracleCommon.ShowOracleHelpTopic(this, 450010);
        }

        private void hyperLinkEdit1_Properties_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Space (Keys.Space | Keys.Shift) does not equal
            // Keys.Space and opens nothing.
            if (e.KeyData == Keys.Space)
            {
                OpenHelp();
            }
        }

        private void btnCreateSession_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F1 matches; F1 with any modifier is ignored.
            if (e.KeyData == Keys.F1)
            {
                OpenHelp();
            }
        }

        private void hyperLinkEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                OpenHelp();
            }
        }
    }
}
