/*
 * Hosts the Baselines page: a ucBaselines grid stacked in front of a not-supported panel, both
 * filling the control. Commands from the grid go to the controller through this control's
 * dispatcher, tagged with this page's ID. The controller's Baseline replies come back through
 * ExecuteInUIFromUserControl, which moves to the UI thread and calls the matching Return method of
 * the grid. Layout, privilege and session calls from the parent are passed straight to the grid.
 * The panel's request to open outlines is raised again as this control's own event.
 */
using System;
using System.Windows.Forms;

using Quest.Tuning.Common;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>
	/// The Baselines page: ucBaselines in front, the not-supported panel behind it (shown when
	/// ucBaselines1 is hidden). Takes the controller's Baseline_* actions for ucBaselines.
	/// </summary>
	public class ucPlanBaselineMainUI : BaseUserControlMidLvl
	{
		#region declaration
		/// <summary>
		/// It is public, so the parent can reach the grid directly as well as through the
		/// forwarding methods below.
		/// </summary>
		public ucBaselines ucBaselines1;
		private ucBaselineNotSupport ucBaselineNotSupport1;

		public event EventHandler OnOpenManageOutlines;
		#endregion

		public ucPlanBaselineMainUI()
		{
			this.SuspendLayout();
			ucBaselineNotSupport1 = new ucBaselineNotSupport();
			ucBaselineNotSupport1.Dock = DockStyle.Fill;
			ucBaselineNotSupport1.Name = "ucBaselineNotSupport1";
			// Its create-session button reaches the registry through this control.
			ucBaselineNotSupport1.BaseUserControlObj = this;
			// It is subscribed once here, and the handler passes the event on with the panel as
			// sender.
			ucBaselineNotSupport1.OnOpenManageOutlines += new EventHandler(ucBaselineNotSupport1_OnOpenManageOutlines);

			ucBaselines1 = new ucBaselines();
			ucBaselines1.Dock = DockStyle.Fill;
			ucBaselines1.Name = "ucBaselines1";
			// Without this delegate the grid has no path to the controller; it goes through
			// ExecuteInControllerDispatcher so that the caller ID is added.
			ucBaselines1.FExecuteInController_Dispatcher = new TExecuteInController(ExecuteInControllerDispatcher);

			// The first control added is in front.
			this.Controls.Add(ucBaselines1);
			this.Controls.Add(ucBaselineNotSupport1);
			this.Name = "ucPlanBaselineMainUI";
			// Passing false skips the immediate layout pass, leaving it to the next one the parent
			// triggers.
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The controller's dispatcher takes the command with the ID of the control that sent it.
		/// </summary>
		private object ExecuteInControllerDispatcher(object aAction, object aObject)
		{
			// The ID is this page's, not the grid's, so the controller sees every grid command as
			// coming from ucPlanBaselineMainUI.
			return ExecuteInController_Dispatcher(new TCommandWithCallerID(aAction, TManagePlanUserControl.ucPlanBaselineMainUI), aObject);
		}

		private void ucBaselineNotSupport1_OnOpenManageOutlines(object sender, EventArgs e)
		{
			// With no subscriber, the request does nothing.
			if (OnOpenManageOutlines != null)
				OnOpenManageOutlines(sender, e);
		}

		#region forwarded to ucBaselines
		public void LoadLayout()
		{
			ucBaselines1.LoadLayout();
		}

		public void SaveLayout()
		{
			ucBaselines1.SaveLayout();
		}

		/// <summary>
		/// It is static and acts through the static method of ucBaselines, so no instance is
		/// needed.
		/// </summary>
		public static void ResetDefaultLayout()
		{
			ucBaselines.ResetDefaultLayout();
		}

		public void UpdatePrivilege(ConnectionPrivilege aPrivilege)
		{
			ucBaselines1.ConnPrivilege = aPrivilege;
		}

		public void UpdateSession(string aConnectionProfile, bool aBrowserData, bool aApplyFilter, FilterType aFilterType, string aSQLHandleOrSQLText)
		{
			ucBaselines1.UpdateSession(aConnectionProfile, aBrowserData, aApplyFilter, aFilterType, aSQLHandleOrSQLText);
		}

		public void CloseSession(string aConnectionProfile)
		{
			ucBaselines1.CloseSession(aConnectionProfile);
		}

		public void SetRowFocus(object sender)
		{
			ucBaselines1.SetRowFocus(sender);
		}
		#endregion

		#region Controller to UI
		/// <summary>
		/// The replies come from the dispatcher thread; ucBaselines' Return_* touch controls, so
		/// they run on the UI thread.
		/// </summary>
		public override object ExecuteInUIFromUserControl(object aAction, object bObject)
		{
			// Invoke blocks the calling thread until the UI thread has run this same method, where
			// InvokeRequired is false, and then hands back its null result.
			if (this.InvokeRequired)
				return this.Invoke(new TExecuteInController(ExecuteInUIFromUserControl), aAction, bObject);

			// Other action types are ignored, and enum values without a case below, such as
			// Baseline_UpdateDBMSXPlanWait, Baseline_UpdateDBMSXPlanComplete or any Outline value,
			// also fall through to null.
			if (!(aAction is TPlanDeployementManagerControllerAction))
				return null;

			switch ((TPlanDeployementManagerControllerAction)aAction)
			{
				case TPlanDeployementManagerControllerAction.Baseline_ExportWait:
					// Each case casts bObject to the struct of its action; any other type throws
					// InvalidCastException on the UI thread.
					ucBaselines1.Return_ExportWait((ExportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ExportContent:
					ucBaselines1.Return_ExportContent((ExportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ExportError:
					ucBaselines1.Return_ExportError((ExportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ExportComplete:
					ucBaselines1.Return_ExportComplete((ExportBaselineStruct)bObject);
					break;
				// After SetInvalidError makes sure there is an exception to show, an invalid
				// request is replayed as error then complete, the order a failed run takes.
				case TPlanDeployementManagerControllerAction.Baseline_ExportInvalid:
					SetInvalidError(bObject);
					ucBaselines1.Return_ExportError((ExportBaselineStruct)bObject);
					ucBaselines1.Return_ExportComplete((ExportBaselineStruct)bObject);
					break;

				case TPlanDeployementManagerControllerAction.Baseline_ImportWait:
					ucBaselines1.Return_ImportWait((ImportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ImportContent:
					ucBaselines1.Return_ImportContent((ImportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ImportError:
					ucBaselines1.Return_ImportError((ImportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ImportComplete:
					ucBaselines1.Return_ImportComplete((ImportBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_ImportInvalid:
					SetInvalidError(bObject);
					ucBaselines1.Return_ImportError((ImportBaselineStruct)bObject);
					ucBaselines1.Return_ImportComplete((ImportBaselineStruct)bObject);
					break;

				case TPlanDeployementManagerControllerAction.Baseline_MigrateWait:
					ucBaselines1.Return_MigrateWait((MigratePlanBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_MigrateContent:
					ucBaselines1.Return_MigrateContent((MigratePlanBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_MigrateError:
					ucBaselines1.Return_MigrateError((MigratePlanBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_MigrateComplete:
					ucBaselines1.Return_MigrateComplete((MigratePlanBaselineStruct)bObject);
					break;
				case TPlanDeployementManagerControllerAction.Baseline_MigrateInvalid:
					SetInvalidError(bObject);
					ucBaselines1.Return_MigrateError((MigratePlanBaselineStruct)bObject);
					ucBaselines1.Return_MigrateComplete((MigratePlanBaselineStruct)bObject);
					break;

				case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanContent:
					ucBaselines1.Return_UpdateDBMSXPlanContent((UpdateBaselineDBMSXPlanStruct)bObject);
					break;
				// A plan that could not be read shows why, in place of the previous row's plan.
				case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanError:
				case TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanInvalid:
					// Error replies keep the controller's exception, because SetInvalidError fills
					// only a null one; either way, the message then replaces the plan text.
					SetInvalidError(bObject);
					((UpdateBaselineDBMSXPlanStruct)bObject).DBMSXPlan = ((UpdateBaselineDBMSXPlanStruct)bObject).ExceptionReturned.Message;
					ucBaselines1.Return_UpdateDBMSXPlanContent((UpdateBaselineDBMSXPlanStruct)bObject);
					break;
			}
			return null;
		}

		/// <summary>
		/// An invalid request ends its run as an error: the message shown is the exception's.
		/// </summary>
		private static void SetInvalidError(object aStruct)
		{
			// Every struct handed in is cast to TBaselineStruct, so each reply struct passed here
			// must be one; a non-null exception is left untouched.
			if (((TBaselineStruct)aStruct).ExceptionReturned == null)
				((TBaselineStruct)aStruct).ExceptionReturned = new Exception("The request was not valid.");
		}
		#endregion
	}
}
