/*
 * User control that shows a not-supported notice with a hyperlink. Clicking the link, or pressing
 * Space on it, raises OnOpenManageOutlines for the host. Actions sent to it from other controls
 * are only logged.
 */
using Quest.Tuning.Common;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.Oracle.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Quest.Tuning.Oracle.OutlineManager
{
  [ComVisible(true)]
  [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
  public partial class ucBaselineNotSupport : AsyncOnSizeChangedBaseUserControlMidLvl
  {
    /// <summary>
    /// Raised by both link handlers with the original sender and event args. Nothing happens when
    /// there are no subscribers.
    /// </summary>
    public event EventHandler OnOpenManageOutlines;    

    public ucBaselineNotSupport()
    {
      InitializeComponent();
    }

    internal void ShowDesc()
    {
    }

    /// <summary>
    /// Handles no action. A TManagePlanUIToUIAction is logged as a developer warning, anything else
    /// is ignored, and null is returned in every case.
    /// </summary>
    public override object ExecuteInUIFromUserControl(object aAction, object bObject)
    {
      if (aAction is TManagePlanUIToUIAction)
      {
        TManagePlanUIToUIAction ManagePlanUIAction = (TManagePlanUIToUIAction)aAction;
        string lLogMessage = string.Format("Unhandle case in ExecuteInUIFromUserControl - TManagePlanUIToUIAction: {0}", ManagePlanUIAction.ToString());
        TLogMessage.SendLog(Tuning.Common.Business.DebugLog.LogCategory.DEV_Warning, lLogMessage);
      }
           
      return null;
    }   

    internal void HideDesc()
    {
    }

    private void hyperLinkEdit1_Click(object sender, EventArgs e)
    {
      // Opens the Oracle help topic with this id through TOracleCommon.
      TOracleCommon.ShowOracleHelpTopic(this, 450740);
    }

    private void btnCreateSession_Click(object sender, EventArgs e)
    {
      // Asks the tab control, through BaseUserControlObj, to create a new session, and tags the
      // request with the tab UI as its caller.
      BaseUserControlObj.ExecuteInUIToUserControl(new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSession, TManagePlanUserControl.ucTabMidMidUI), null);    
    }
    //Single click on it & hit space key, will trigger this event
    private void hyperLinkEdit2_Click(object sender, EventArgs e)
    {
      if (OnOpenManageOutlines != null)
        OnOpenManageOutlines(sender, e);
    }

    private void hyperLinkEdit2_KeyDown(object sender, KeyEventArgs e)
    {
      // Only a plain Space with no modifiers matches, since KeyData includes any modifier keys.
      if (e.KeyData == Keys.Space)
      {
        if (OnOpenManageOutlines != null)
          OnOpenManageOutlines(sender, e);
      }
    }
  }
}
