/*
 * Checks that a command sent through the shared base control reaches the child registered under
 * the command's caller ID, and that the sender gets that child's return value back.
 */
using Quest.Tuning.Common;
using Xunit;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	public class FrameworkUITests
	{
		/// <summary>
		/// A child control that keeps the last action and object it was given, so the test can tell
		/// which registered control received a command.
		/// </summary>
		private class TChild : BaseUserControlMidLvl
		{
			public object LastAction;
			public object LastObject;

			public override object ExecuteInUIFromUserControl(object aAction, object bObject)
			{
				LastAction = aAction;
				LastObject = bObject;
				return "done";
			}
		}

		[Fact]
		public void ExecuteInUIToUserControlReachesTheChildRegisteredUnderTheCallerID()
		{
			using (BaseUserControl _Base = new BaseUserControl())
			using (TChild _Tabs = new TChild())
			using (TChild _Desc = new TChild())
			{
				_Tabs.BaseUserControlObj = _Base;
				_Desc.BaseUserControlObj = _Base;
				_Tabs.AddUserControlToBase(TManagePlanUserControl.ucTabMidMidUI, _Tabs);
				_Desc.AddUserControlToBase(TManagePlanUserControl.ucBaselineDescMidUI, _Desc);

				// The command is sent from _Desc, but its caller ID names the tab control, so only
				// _Tabs should see it and _Desc's fields should stay null.
				object _Result = _Desc.BaseUserControlObj.ExecuteInUIToUserControl(
					new TCommandWithCallerID(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSession, TManagePlanUserControl.ucTabMidMidUI), "profile");

				Assert.Equal("done", _Result);
				Assert.Equal(TManagePlanUIToUIAction.ManagePlanTab_CreateNewSession, _Tabs.LastAction);
				Assert.Equal("profile", _Tabs.LastObject);
				Assert.Null(_Desc.LastAction);
			}
		}
	}
}
