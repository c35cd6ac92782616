/*
 * Routes the outline and plan-baseline screens' requests to the engine and turns the engine's
 * replies back into UI actions. Requests arrive in one of two ways. ProcessUIRequest runs them
 * synchronously and parses the first reply string. ProcessUIRequest_Dispatcher queues them through
 * ExecuteInDispatcher, which gets the payload from ProcessGetXML and sends each reply to
 * ProcessEngineRequest. That method chooses a return handler by command enum, and the handler maps
 * the reply's message type (Waiting, Invalid, Working, Complete) to an ExecuteInUI action; most
 * handlers first check Working replies for error XML through isErrorMessage. Commands may be a
 * bare enum or wrapped in TCommandWithCallerID, and IsActually and GetTheCommandPartOf unwrap
 * them. One shared instance comes from getOutlineManagerController.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Common.Business.CollectUserStatistics;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>
	/// Controller for two command families, TOutlineManagerUIAction and TBaselineUIAction; the base
	/// TWinBaseController supplies the ExecuteInUI, ExecuteInEngine, ExecuteInDispatcher and
	/// ExecuteInControllerImmediately helpers used throughout.
	/// </summary>
	public class TOutlineManagerController : TWinBaseController
	{
		/// <summary>
		/// The single shared instance; it stays null until the first getOutlineManagerController
		/// call creates it.
		/// </summary>
		private static TOutlineManagerController FOutlineManagerController;

		/// <summary>
		/// Private, so getOutlineManagerController is the only way to build one; the
		/// connection-profile check delegate is registered here, before any request can be queued
		/// to the dispatcher.
		/// </summary>
		private TOutlineManagerController( TExecuteInUI aExecuteInUI) : base(TMessageLocation.WS_OutlineManager, aExecuteInUI)
        {
			base.SetDispatcherProfileCheckDelegate( new TDispatcherOraProfileCheckDelegate( TConnectionManager.FormCheckProfile));
        }

        ~TOutlineManagerController()
        {
        }

		#region Singleton

		/// <summary>
		/// Lazily creates the instance on the first call. The aExecuteInUI argument is used only
		/// then; every later call returns the existing instance and ignores the argument it is
		/// given.
		/// </summary>
		public static TOutlineManagerController getOutlineManagerController(TExecuteInUI aExecuteInUI)
		{
			if (null == FOutlineManagerController)
			{
				FOutlineManagerController = new TOutlineManagerController(aExecuteInUI);
			}
			return FOutlineManagerController;
		}
		#endregion

		#region abstraction
		#region UI Request
		private void OpenOutlineManager( TOutlineManagerInfo_Open aObject)
		{
			// Queues the open request under the message's own ConnectionProfile, unlike the other
			// dispatcher wrappers below; the reply comes back through ProcessEngineRequest to
			// returnOpenOutlineManager.
			base.ExecuteInDispatcher( new string[] { aObject.ConnectionProfile }, new object[] { TOutlineManagerUIAction.OutlineManager_Open }, new object[] { aObject }, false);
		}


		private void returnOpenOutlineManager( TOutlineManagerInfo_Open aMessageSend, string aMessageReturn)
		{
			// Waiting and Complete forward the original request, Working forwards a parsed
			// TOutline_Return, and Invalid and Error replies produce no UI action at all.
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.OpenOutline_Wait, aMessageSend);
					break;

				case TMessageType.Working :
					// A reply that fails to parse is caught here and shown in an information box,
					// so the exception does not travel back into the dispatcher; in that case no
					// OpenOutline_Working action is sent.
					try
					{
						TOutline_Return _Outline_Return = new TOutline_Return();
						_Outline_Return.LoadFromXML( aMessageReturn);
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.OpenOutline_Working, _Outline_Return);
					}
					catch( Exception ex)
					{
						Quest.Tuning.MessageBox.ShowMessage.Information( String.Format(rcOutlineCommon.Exception0, ex.ToString()), MessageBoxButtons.OK);
					}
					break;

				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.OpenOutline_Complete, aMessageSend);
					break;
				case TMessageType.Invalid :
					break;
				case TMessageType.Error :
					break;
			}
		}

		/// <summary>
		/// if it is error , returns not null and the instance of this object ; else null
		/// </summary>
		/// <param name="aXML"></param>
		/// <returns></returns>
		private System.Exception isErrorMessage(string aXML)
		{
			// Tries to read the reply as an error document. When loadXML succeeds, the populated
			// TOutlineCOMError is returned as the Exception, otherwise null, so callers treat null
			// as "not an error" and go on to parse content.
			TOutlineCOMError _TOutlineCOMError = new TOutlineCOMError();
			if (_TOutlineCOMError.loadXML( aXML))
			{
				return _TOutlineCOMError;
			}
			return null;
		}

		#region Baseline
		/// <summary>
		/// Same shape as the other baseline handlers: Waiting, Invalid and Complete forward the
		/// original request, and a Working reply becomes either an error action or a content action
		/// built on a fresh struct.
		/// </summary>
		private void returnExportBaseline( ExportBaselineStruct aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ExportWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ExportInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					// A new struct is built, so the request object the UI holds is left unchanged
					// whichever branch follows.
					ExportBaselineStruct _struct = new ExportBaselineStruct();
					System.Exception _ex = isErrorMessage(aMessageReturn);
					if (_ex != null)
					{
						// The error struct carries only the connection profile and the exception;
						// nothing else is parsed from the reply.
						_struct.ConnectionProfile = aMessageSend.ConnectionProfile;
						_struct.ExceptionReturned = _ex;
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ExportError, _struct);
						break;
					}

					// The profile is set after FillFromXml, so the UI always sees the profile it
					// sent, whatever the reply XML held.
					_struct.FillFromXml( aMessageReturn);
					_struct.ConnectionProfile = aMessageSend.ConnectionProfile;
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ExportContent, _struct);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ExportComplete, aMessageSend);
					break;
			}
		}
		/// <summary>
		/// Mirrors returnExportBaseline with the Import actions, copying ConnectionProfile into
		/// both the error and content results.
		/// </summary>
		private void returnImportBaseline( ImportBaselineStruct aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ImportWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ImportInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					ImportBaselineStruct _struct = new ImportBaselineStruct();
					System.Exception _ex = isErrorMessage(aMessageReturn);
					if (_ex != null)
					{
						_struct.ConnectionProfile = aMessageSend.ConnectionProfile;
						_struct.ExceptionReturned = _ex;
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ImportError, _struct);
						break;
					}

					_struct.FillFromXml( aMessageReturn);
					_struct.ConnectionProfile = aMessageSend.ConnectionProfile;
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ImportContent, _struct);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_ImportComplete, aMessageSend);
					break;
			}
		}
		/// <summary>
		/// Mirrors the export handler, but the field carried across from the request is
		/// ExportProfile, not ConnectionProfile.
		/// </summary>
		private void returnMigrateBaseline( MigratePlanBaselineStruct aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_MigrateWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_MigrateInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					MigratePlanBaselineStruct _struct = new MigratePlanBaselineStruct();
					System.Exception _ex = isErrorMessage(aMessageReturn);
					if (_ex != null)
					{
						_struct.ExportProfile = aMessageSend.ExportProfile;
						_struct.ExceptionReturned = _ex;
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_MigrateError, _struct);
						break;
					}

					_struct.FillFromXml( aMessageReturn);
					_struct.ExportProfile = aMessageSend.ExportProfile;
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_MigrateContent, _struct);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_MigrateComplete, aMessageSend);
					break;
			}
		}
		/// <summary>
		/// Unlike the other baseline handlers, no profile is copied from the request into either
		/// the error or the content struct.
		/// </summary>
		private void returnUpdateBaselineDBMSXPlan( UpdateBaselineDBMSXPlanStruct aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					UpdateBaselineDBMSXPlanStruct _struct = new UpdateBaselineDBMSXPlanStruct();
					System.Exception _ex = isErrorMessage(aMessageReturn);
					if (_ex != null)
					{
						_struct.ExceptionReturned = _ex;
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanError, _struct);
						break;
					}

					_struct.FillFromXml( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanContent, _struct);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Baseline_UpdateDBMSXPlanComplete, aMessageSend);
					break;
			}
		}
		#endregion

		#region Outline
		private void returnGetOutlines( TOutlines aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_GetOutlinesWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_GetOutlinesInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					// The result list is created bound to the request's ConnectionProfile, so both
					// the error and the content action carry it.
					TOutlines _Outlines = new TOutlines( aMessageSend.ConnectionProfile);
					System.Exception _ex = isErrorMessage(aMessageReturn);
					if (_ex != null)
					{
						_Outlines.ExceptionReturned = _ex;
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_GetOutlinesError, _Outlines);
						break;
					}

					_Outlines.FillFromXml( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_GetOutlinesContent, _Outlines);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_GetOutlinesComplete, aMessageSend);
					break;
			}
		}
		/// <summary>
		/// Unlike the baseline handlers, every Working reply first sends MoveOutlinesErrorReturn
		/// with the original request. Only then comes the error-or-content step, so the UI gets two
		/// actions per Working reply.
		/// </summary>
		private void returnMoveOutlines( TMoveOutline aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_MoveOutlinesWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_MoveOutlinesInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					System.Exception _ex = isErrorMessage( aMessageReturn);
					// Sent before the error check, on both the error path and the success path;
					// the UI can rely on it arriving ahead of Error or Content.
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_MoveOutlinesErrorReturn, aMessageSend);
					if (_ex != null)
					{
						// The error action carries the bare exception, not a struct wrapping it.
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_MoveOutlinesError, _ex);
						break;
					}
					TOutlineReturn _OutlineReturn = new TOutlineReturn();
					_OutlineReturn.FillFromXml( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_MoveOutlinesContent, _OutlineReturn);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_MoveOutlinesComplete, aMessageSend);
					break;
			}
		}
		/// <summary>
		/// Same two-step Working pattern as returnMoveOutlines (ErrorReturn first, then Error or
		/// Content), using the ResetUsedFlag actions.
		/// </summary>
		private void returnResetUsedFlag( TResetDeleteOutline aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					System.Exception _ex = isErrorMessage( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagErrorReturn, aMessageSend);
					if (_ex != null)
					{
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagError, _ex);
						break;
					}
					TOutlineReturn _OutlineReturn = new TOutlineReturn();
					_OutlineReturn.FillFromXml( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagContent, _OutlineReturn);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_ResetUsedFlagComplete, aMessageSend);
					break;
			}
		}
		/// <summary>
		/// Handles replies to Outline_DropOutline, using the same two-step Working pattern with the
		/// DeleteOutlines actions.
		/// </summary>
		private void returnDeleteOutlines( TResetDeleteOutline aMessageSend, string aMessageReturn)
		{
			switch( TXMLOperator.getMessageType( aMessageReturn))
			{
				case TMessageType.Waiting :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesWait, aMessageSend);
					break;
				case TMessageType.Invalid :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesInvalid, aMessageSend);
					break;
				case TMessageType.Working :
					System.Exception _ex = isErrorMessage( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesErrorReturn, aMessageSend);
					if (_ex != null)
					{
						base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesError, _ex);
						break;
					}
					TOutlineReturn _OutlineReturn = new TOutlineReturn();
					_OutlineReturn.FillFromXml( aMessageReturn);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesContent, _OutlineReturn);
					break;
				case TMessageType.Complete :
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.Outline_DeleteOutlinesComplete, aMessageSend);
					break;
			}
		}
		#endregion

        #region Launch Workflow Window to SQLInspector
		private void OpenSQLInInspector(WFSOpenSQLInInsp aWFStruct)
		{
			// Hands the workflow structure straight to the workflow controller rather than queuing
			// it through the dispatcher.
			base.ExecuteInControllerImmediately( TMessageLocation.CONTROLLER_Workflow, WorkflowControllerCommandType.LaunchSQLInspectorOfResultManagerIsConfirmed, aWFStruct);
		}

		private void OptimizeSQLinSQLab(WFSSQLToLab aWFStruct)
		{
			// Passes the request directly to the SQL lab controller.
			base.ExecuteInControllerImmediately( TMessageLocation.CONTROLLER_SQLLab, WorkflowControllerCommandType.OptimizeSQLOfResultManagerIsConfirmed, aWFStruct);
		}
        //O7.1-264 BO Launch Optimize SQL from Lab or OutlineManager
        private void OptimizeSQLinQueue(WFSSQLinQueue aWFStruct)
        {
            // Passes the request directly to the batch-optimize controller.
            base.ExecuteInControllerImmediately( TMessageLocation.CONTROLLER_BatchOptimize, WorkflowControllerCommandType.OptimizeSQLinQueue, aWFStruct);
        }
		#endregion
		#endregion
		#endregion



		#region dispatcher
		private void MoveOutlines( object aCommand, TMoveOutline aOutline)
		{
			// The dispatcher wrappers pass aCommand through unchanged (normally a
			// TCommandWithCallerID), so that ProcessGetXML and ProcessEngineRequest can later
			// recover the enum from it.
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aOutline }, false);
		}
		private void GetOutlines( object aCommand, TOutlines aOutline)
		{
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aOutline }, false);
		}
		private void ResetUsedFlag( object aCommand, TResetDeleteOutline aOutline)
		{
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aOutline }, false);
		}
		private void DeleteOutlines( object aCommand, TResetDeleteOutline aOutline)
		{
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aOutline }, false);
		}

		#region Baseline
		private void ImportBaseline(object aCommand, ImportBaselineStruct aBaselineStruct)
		{
			// Baseline wrappers follow the same pattern; each reply is routed back through the
			// TBaselineUIAction branch of ProcessEngineRequest.
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aBaselineStruct }, false);
		}
		private void ExportBaseline(object aCommand, ExportBaselineStruct aBaselineStruct)
		{
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aBaselineStruct }, false);
		}
		private void MigrateBaseline(object aCommand, MigratePlanBaselineStruct aBaselineStruct)
		{
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aBaselineStruct }, false);
		}
		private void UpdateBaselineDBMSXPlan(object aCommand, UpdateBaselineDBMSXPlanStruct aBaselineStruct)
		{
			base.ExecuteInDispatcher( new string[] { "" }, new object[] { aCommand }, new object[] { aBaselineStruct }, false);
		}
		#endregion
		#endregion

        #region usage statistics
        /// <summary>
        /// Feature: ManagePlans; Event: ManageBaselines Export; 
        /// </summary>
        private void UsageStatistics_ManageBaselines_Export()
        {
            // Each usage-statistics helper sends one fixed feature and event pair;
            // ProcessUsageStatisticsCollection decides which helper, if any, a command triggers.
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Export");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageBaselines Import; 
        /// </summary>
        private void UsageStatistics_ManageBaselines_Import()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Import");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageBaselines Migrate; 
        /// </summary>
        private void UsageStatistics_ManageBaselines_Migrate()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Migrate");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageOutlines ModifyOutline ChangeCategory; 
        /// </summary>
        private void UsageStatistics_ManageOutlines_ModifyOutline_ChangeCategory()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageOutlines ModifyOutline ChangeCategory");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageOutlines DeleteOutline; 
        /// </summary>
        private void UsageStatistics_ManageOutlines_DeleteOutline()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageOutlines DeleteOutline");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: Workflow ManageOutlines to SQLRewrite; 
        /// </summary>
        private void UsageStatistics_Workflow_ManageOutlines_to_SQLRewrite()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Workflow ManageOutlines to SQLRewrite");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: Workflow ManageOutlines to PlanControl; 
        /// </summary>
        private void UsageStatistics_Workflow_ManageOutlines_to_PlanControl()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Workflow ManageOutlines to PlanControl");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: Workflow ManageOutlines to BatchOptimize; 
        /// </summary>
        private void UsageStatistics_Workflow_ManageOutlines_to_BatchOptimize()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Workflow ManageOutlines to BatchOptimize");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: Workflow ManageBaselines to SQLRewrite; 
        /// </summary>
        private void UsageStatistics_Workflow_ManageBaselines_to_SQLRewrite()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Workflow ManageBaselines to SQLRewrite");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: Workflow ManageBaselines to PlanControl; 
        /// </summary>
        private void UsageStatistics_Workflow_ManageBaselines_to_PlanControl()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Workflow ManageBaselines to PlanControl");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: Workflow ManageBaselines to BatchOptimize; 
        /// </summary>
        private void UsageStatistics_Workflow_ManageBaselines_to_BatchOptimize()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "Workflow ManageBaselines to BatchOptimize");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageOutlines Configure UsedStoredOutline; 
        /// </summary>
        private void UsageStatistics_ManageOutlines_Configure_UsedStoredOutline()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageOutlines Configure UsedStoredOutline");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageOutlines ModifyOutline RenameOutline; 
        /// </summary>
        private void UsageStatistics_ManageOutlines_ModifyOutline_RenameOutline()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageOutlines ModifyOutline RenameOutline");
        }

        /// <summary>
        /// Feature: ManagePlans; Event: ManageOutlines ModifyOutline ResetUsedFlag; 
        /// </summary>
        private void UsageStatistics_ManageOutlines_ModifyOutline_ResetUsedFlag()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageOutlines ModifyOutline ResetUsedFlag");
        }
        #endregion

		#region process
		/// <summary>
		/// Synchronous path. Unmatched commands, Outline_OpenQuery and Outline_CloseQuery return
		/// null, and the other cases return an engine reply, an error or a parsed object.
		/// </summary>
		public override object ProcessUIRequest(object aCommand, object aMessage)
		{
			List<string> _msg = new List<string>(0);
			object _return = null;
			switch ((TOutlineManagerUIAction)aCommand)
		    {
				#region UI
				case TOutlineManagerUIAction.OutlineManager_Resize :
					// Resize and RestoreLayout hand back ExecuteInEngine's result as is, without
					// checking for errors or parsing it.
					_return = base.ExecuteInEngine( aCommand, aMessage, ((TOutlineManagerInfo_Resize)aMessage).toXML());
				    break;
				case TOutlineManagerUIAction.RestoreLayout :
					_return = base.ExecuteInEngine( aCommand, aMessage, ((TOutline_RestoreLayout)aMessage).toXML());
				    break;
				case TOutlineManagerUIAction.CheckIsWorking:
					// Answered locally without touching the engine, and always reports no work in
					// progress.
					_return = new TOutline_Return { IsWorkInProgress = false};
					break;
				#endregion

				#region Outline
				case TOutlineManagerUIAction.Outline_DropOutline :
				case TOutlineManagerUIAction.Outline_ResetUsedFlag :
					// Expects the engine reply list to have at least one string. The first string
					// is checked for error XML and the result is the exception or null, so callers
					// read null as success.
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((TResetDeleteOutline)aMessage).toXML());
					_return = isErrorMessage(_msg[0]);
					break;
				case TOutlineManagerUIAction.Outline_RenameOutline :
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((TRenameOutline)aMessage).toXML());
					_return = isErrorMessage(_msg[0]);
					break;
				case TOutlineManagerUIAction.Outline_GetHints :
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((THints)aMessage).toXML());
					// A new THints is seeded with the request's profile, category and outline,
					// then filled from the reply; no error check is made on this path.
					THints _Hints = new THints( ((THints)aMessage).ConnectionProfile, ((THints)aMessage).Category, ((THints)aMessage).Outline);
					_Hints.FillFromXml( _msg[0]);
					_return = _Hints;
					break;
				case TOutlineManagerUIAction.Outline_GetCategory :
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((TCategoryList)aMessage).toXML());
					TCategoryList _CategoryList = new TCategoryList( ((TCategoryList)aMessage).ConnectionProfile);
					_CategoryList.FillFromXml( _msg[0]);
					_return = _CategoryList;
					break;
				case TOutlineManagerUIAction.Outline_OpenQuery :
					// The reply is kept in _msg but never read, so these query cases return null.
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((TOpenQuery)aMessage).toXML());
					break;
				case TOutlineManagerUIAction.Outline_CloseQuery :
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((TCloseQuery)aMessage).toXML());
					break;
				case TOutlineManagerUIAction.Outline_SetUseStoredOutline :
					_msg = base.ExecuteInEngine( aCommand, aMessage, ((TUseStoredOutlineStruct)aMessage).toXML());
					_return = isErrorMessage(_msg[0]);
					break;
				case TOutlineManagerUIAction.Outline_EnableOutline:
					_msg = base.ExecuteInEngine(aCommand, aMessage, ((TEnableOutline)aMessage).toXML());
					_return = isErrorMessage(_msg[0]);
					break;
				#endregion
		    }
			return _return;
		}

        public override object ProcessUIRequest_Dispatcher(object aCommand, object aMessage)
		{
			// aCommand must be a TCommandWithCallerID here, because the direct cast throws
			// otherwise; commands of neither enum family fall through and return null.
			if (((TCommandWithCallerID)aCommand).ActionCommand is TOutlineManagerUIAction)
			{
				switch( (TOutlineManagerUIAction)((TCommandWithCallerID)aCommand).ActionCommand)
				{
					case TOutlineManagerUIAction.OutlineManager_Open:
						this.OpenOutlineManager((TOutlineManagerInfo_Open)aMessage);
						// Returning here has the same effect as break, since every path of this
						// method returns null.
						return null;
					case TOutlineManagerUIAction.OpenSQLInInspector:
						OpenSQLInInspector((WFSOpenSQLInInsp)aMessage);
						break;
					case TOutlineManagerUIAction.OptimizeSQLInSQLab:
					    // Statistics are recorded before the hand-off, using the mode in the
					    // WFSSQLToLab message.
					    ProcessUsageStatisticsCollection(aCommand, aMessage);
						OptimizeSQLinSQLab((WFSSQLToLab)aMessage);
						break;
					case TOutlineManagerUIAction.OptimizeSQLInQueue:
					    ProcessUsageStatisticsCollection(aCommand, aMessage);
                        OptimizeSQLinQueue((WFSSQLinQueue)aMessage); //O7.1-264 BO Launch Optimize SQL from Lab or OutlineManager
						break;
					case TOutlineManagerUIAction.Outline_MoveOutline :
						this.MoveOutlines( aCommand, (TMoveOutline)aMessage);
				        break;
					case TOutlineManagerUIAction.Outline_GetOutlines :
						this.GetOutlines( aCommand, (TOutlines)aMessage);
				        break;
					case TOutlineManagerUIAction.Outline_ResetUsedFlag :
						this.ResetUsedFlag( aCommand, (TResetDeleteOutline)aMessage);
				        break;
					case TOutlineManagerUIAction.Outline_DropOutline :
						this.DeleteOutlines( aCommand, (TResetDeleteOutline)aMessage);
				        break;
				}
			}
			else
				if (((TCommandWithCallerID)aCommand).ActionCommand is TBaselineUIAction)
				{
					// Baseline commands take the same route, with their replies coming back
					// through the TBaselineUIAction branch of ProcessEngineRequest.
					switch( (TBaselineUIAction)((TCommandWithCallerID)aCommand).ActionCommand)
					{
						case TBaselineUIAction.Baseline_Export:
							this.ExportBaseline( aCommand, (ExportBaselineStruct)aMessage);
							break;
						case TBaselineUIAction.Baseline_Import:
							this.ImportBaseline( aCommand, (ImportBaselineStruct)aMessage);
							break;
						case TBaselineUIAction.Baseline_Migrate:
							this.MigrateBaseline( aCommand, (MigratePlanBaselineStruct)aMessage);
							break;
						case TBaselineUIAction.OptimizeSQLInSQLab:
					        ProcessUsageStatisticsCollection(aCommand, aMessage);
							this.OptimizeSQLinSQLab( (WFSSQLToLab)aMessage);
							break;
						case TBaselineUIAction.OptimizeSQLInQueue:
					        ProcessUsageStatisticsCollection(aCommand, aMessage);
							OptimizeSQLinQueue( (WFSSQLinQueue)aMessage); //O7.1-264 BO Launch Optimize SQL from Lab or OutlineManager
							break;
						case TBaselineUIAction.Baseline_UpdateDBMSXPlan:
							this.UpdateBaselineDBMSXPlan( aCommand, (UpdateBaselineDBMSXPlanStruct)aMessage);
							break;
				}
			}
			return null;
		}

		public override object ProcessUIRequest_DispatcherLinkup(object aCommand, object aMessage)
		{
			// No linkup handling: always null.
			return null;
		}

		public override void ProcessUpdateActiveTab(string aXML)
		{
			// The XML is not read; the call only asks the UI controller to refresh the active tab.
			base.ExecuteInControllerImmediately( TMessageLocation.CONTROLLER_UI, WorkflowControllerCommandType.UpdateActiveTab, null);
		}

		public override object ProcessControllerRequest(object aCommand, object aMessage)
		{
			// Handles requests from other controllers. aCommand must be a
			// WorkflowControllerCommandType, and every case returns null except TerminateProgram.
			switch( (WorkflowControllerCommandType)aCommand)
			{
				#region workflow windows
				case WorkflowControllerCommandType.WorkflowClose:
				    base.ExecuteInUI(TPlanDeployementManagerControllerAction.CloseAll_Request, null);
					break;
				case WorkflowControllerCommandType.TerminateProgram :
					// Goes through CheckIsWorking, which always reports false, so
					// AllowedToTerminate is always true here.
					TOutline_Return _ret = (TOutline_Return)this.ProcessUIRequest( TOutlineManagerUIAction.CheckIsWorking, new TOutlineManagerInfo_CheckIsWorking());
					return new WFSProgramTerminate {
						MessageFrom = TMessageLocation.WS_OutlineManager,
						Message = "",
						AllowedToTerminate = ( !_ret.IsWorkInProgress)
					};


				case WorkflowControllerCommandType.StartWithWorkspace :
					// The active tab is refreshed before the open-outline action reaches the UI.
					base.ExecuteInControllerImmediately( TMessageLocation.CONTROLLER_UI, WorkflowControllerCommandType.UpdateActiveTab, null);
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.OpenOutline_QAIT, aMessage);
					break;
					#endregion

				#region plan manager windows
				case WorkflowControllerCommandType.ManagePlanFromLab :
					// The message is forwarded to the UI unchanged.
					base.ExecuteInUI( TPlanDeployementManagerControllerAction.SendToManagePlanFromLab, aMessage);
					break;
				#endregion
			}
			return null;
		}

		public override object ProcessBroadcastRequest(object aCommand, object aMessage)
		{
			return null;
		}

		public override string ProcessGetXML(object aCommand, object aMessage, TGetXMLType aGetXMLType)
		{
			// Builds the XML payload the dispatcher sends to the engine. GetHints, RenameOutline
			// and any unmatched command yield the empty string, and aCommand must be a
			// TCommandWithCallerID.
			string _Return = "";
			if (((TCommandWithCallerID)aCommand).ActionCommand is TOutlineManagerUIAction)
			{
				switch( (TOutlineManagerUIAction)((TCommandWithCallerID)aCommand).ActionCommand)
				{
					case TOutlineManagerUIAction.Outline_GetHints :
					case TOutlineManagerUIAction.Outline_RenameOutline :
						break;
					case TOutlineManagerUIAction.OutlineManager_Open : 
						_Return = ((TOutlineManagerInfo_Open)aMessage).toXML(); 
						break;
					
					case TOutlineManagerUIAction.Outline_MoveOutline :
						_Return = ((TMoveOutline)aMessage).toXML();
						break;
					case TOutlineManagerUIAction.Outline_DropOutline :
					case TOutlineManagerUIAction.Outline_ResetUsedFlag :
						_Return = ((TResetDeleteOutline)aMessage).toXML();
						break;
					case TOutlineManagerUIAction.Outline_GetOutlines :
						_Return = ((TOutlines)aMessage).toXML();
						break;
				}
			}
			else
				if (((TCommandWithCallerID)aCommand).ActionCommand is TBaselineUIAction)
				{
					// Each baseline struct serializes itself; the reply goes to the matching
					// return handler.
					switch( (TBaselineUIAction)((TCommandWithCallerID)aCommand).ActionCommand)
					{
						case TBaselineUIAction.Baseline_Export :
							_Return = ((ExportBaselineStruct)aMessage).toXML();
							break;
						case TBaselineUIAction.Baseline_Import :
							_Return = ((ImportBaselineStruct)aMessage).toXML();
							break;
						case TBaselineUIAction.Baseline_Migrate :
							_Return = ((MigratePlanBaselineStruct)aMessage).toXML();
							break;
						case TBaselineUIAction.Baseline_UpdateDBMSXPlan :
							_Return = ((UpdateBaselineDBMSXPlanStruct)aMessage).toXML();
							break;
				}
			}
			return _Return;
		}
		#endregion


		#region dispatcher
		public override void ProcessGetPreProcInfo( object aCommand, object aMessage,
			out object aPreCommand, out object aPreMessage)
		{
			// No pre-processing step: both outputs are always null.
			aPreCommand = null;
			aPreMessage = null;
		}

		public override void ProcessHandlePrePrcess(object aCommand, object aMessage, object aMsgRtn)
		{
			// The pre-processing, pause and abort-handle hooks do nothing.
			return;
		}

		public override void ProcessPauseRequest(object aCommand, object aMessage, object aDispatcherList)
		{
			return;
		}

		public override void ProcessAbortHandle(object aDispatcherList)
		{
			return;
		}
		public override void ProcessAbortRequest(object aCommand, object aMessage, object aDispatcherList)
		{
			// Abort requests are not supported and always throw, with the resource message as
			// text.
			throw new Exception(Quest.Tuning.Oracle.Common.rcOutlineCommon.TheMethodOrOperationIsNotImplemented);
		}
		#endregion

		#region engine
		public override void ProcessOnCompleteHandle(ref object aCommand, ref object aMessage, string aXMLReturn,
			TActionInDispatcher DispatcherAction)
		{
			// Clears both ref arguments for the caller; the reply XML is not read.
			aCommand = null;
			aMessage = null;
		}

		public override void ProcessOnProgressHandle(object aCommand, object aMessage, string aXMLReturn,
			TActionInDispatcher DispatcherAction)
		{
			// Progress notifications are ignored.
			return;
		}

		public override string ProcessEngineRequest(object aCommand, object aMessageSend,
			string aMessageReturn)
		{
			string _return = "";
			// Accepts a bare enum or a wrapped one. It always returns the empty string; all
			// visible effect comes from the return handlers' ExecuteInUI calls.
			if (IsActually<TOutlineManagerUIAction>(aCommand))
			{
				switch( GetTheCommandPartOf<TOutlineManagerUIAction>(aCommand) )
				{
					// Hints and rename are handled synchronously in ProcessUIRequest, so replies
					// for them do nothing here.
					case TOutlineManagerUIAction.Outline_GetHints :
					case TOutlineManagerUIAction.Outline_RenameOutline :
						break;
					case TOutlineManagerUIAction.OutlineManager_Open :
						this.returnOpenOutlineManager((TOutlineManagerInfo_Open)aMessageSend, aMessageReturn);
						break;

					case TOutlineManagerUIAction.Outline_GetOutlines :
						returnGetOutlines((TOutlines)aMessageSend, aMessageReturn);
					break;
					case TOutlineManagerUIAction.Outline_MoveOutline :
						returnMoveOutlines((TMoveOutline)aMessageSend, aMessageReturn);
						break;
					case TOutlineManagerUIAction.Outline_ResetUsedFlag :
						returnResetUsedFlag((TResetDeleteOutline)aMessageSend, aMessageReturn);
						break;
					case TOutlineManagerUIAction.Outline_DropOutline :
						returnDeleteOutlines((TResetDeleteOutline)aMessageSend, aMessageReturn);
						break;
				}
			}
			else
				if (IsActually<TBaselineUIAction>(aCommand))
				{
					// Uses the same unwrap-then-switch as the outline branch, sending each reply
					// to the matching baseline return handler.
					switch( GetTheCommandPartOf<TBaselineUIAction>(aCommand))
					{
						case TBaselineUIAction.Baseline_Export :
							returnExportBaseline( (ExportBaselineStruct)aMessageSend, aMessageReturn);
							break;
						case TBaselineUIAction.Baseline_Import :
							returnImportBaseline( (ImportBaselineStruct)aMessageSend, aMessageReturn);
							break;
						case TBaselineUIAction.Baseline_Migrate :
							returnMigrateBaseline( (MigratePlanBaselineStruct)aMessageSend, aMessageReturn);
							break;
						case TBaselineUIAction.Baseline_UpdateDBMSXPlan :
							returnUpdateBaselineDBMSXPlan( (UpdateBaselineDBMSXPlanStruct)aMessageSend, aMessageReturn);
							break;
				}
			}
			return _return;
		}

		public override TSQLTuningBaseCOMWrapper[] ProcessCreateActualCOM()
		{
			// Supplies a single engine wrapper, a new TBaselineEngDLL on each call, which serves
			// as the engine list for this controller.
			TBaselineEngDLL _ForBaseline = new TBaselineEngDLL();
			return new TSQLTuningBaseCOMWrapper[] {_ForBaseline};
		}

		public override int ProcessGetDispatcherQueue(object aCommand, object aContext)
		{
			// Every command maps to dispatcher queue 0.
			return 0;
		}
		public override int ProcessGetEngineQueue(object aCommand, TSQLTuningBaseCOMWrapper[] aEngineList)
		{
			// Both branches and the fallthrough return 0, so every command uses engine queue 0.
			if (IsActually<TOutlineManagerUIAction>(aCommand))
			{
				return 0;
			}
			else
				if (IsActually<TBaselineUIAction>(aCommand))
				{
					return 0;
				}
			return 0;
		}
		#endregion

		#region system
		public static bool IsActually<T>(object aCommand)
		{
            // True if aCommand is a T or wraps a T. For example, with T = TBaselineUIAction, a
            // bare Baseline_Export gives true, a TCommandWithCallerID holding Baseline_Export
            // gives true, and one holding Outline_GetOutlines gives false.
            if (!(aCommand is T))
			{
				if (aCommand is TCommandWithCallerID)
				{
					return ((TCommandWithCallerID) aCommand).ActionCommand is T;
				}
				return false;
			}
			return true;
		}
		public static T GetTheCommandPartOf<T>(object aCommandThatIsEitherAnEnumOrAnEnumInsideTCommandWithCallerID)
		{
			// Unwraps a TCommandWithCallerID, otherwise casts the argument itself; either cast
			// throws if the value is not a T, so call IsActually first, as ProcessEngineRequest
			// does.
			if (aCommandThatIsEitherAnEnumOrAnEnumInsideTCommandWithCallerID is TCommandWithCallerID)
			{
				return (T)((TCommandWithCallerID)aCommandThatIsEitherAnEnumOrAnEnumInsideTCommandWithCallerID).ActionCommand;
			}
			return (T)aCommandThatIsEitherAnEnumOrAnEnumInsideTCommandWithCallerID;
		}
		#endregion

        #region usage statistics

        public override void ProcessUsageStatisticsCollection(object aCommand, object aMessage)
        {
            // for each command/message combination, add here the calls to the UsageStatisitics class to collect statistics on command execution

            object _actionCommand = new object();

            // _actionCommand starts as a plain object, so a command that matches no branch leaves
            // both switches below unmatched and records nothing. A bare TBaselineUIAction is not
            // recognized; only a wrapped one is.
            if (aCommand is TOutlineManagerUIAction)
            {
                _actionCommand = (TOutlineManagerUIAction)aCommand;
            }
            else if (aCommand is TCommandWithCallerID && ((TCommandWithCallerID)aCommand).ActionCommand is TOutlineManagerUIAction)
            {
                _actionCommand = (TOutlineManagerUIAction)((TCommandWithCallerID)aCommand).ActionCommand;
            }
            else if (aCommand is TCommandWithCallerID && ((TCommandWithCallerID)aCommand).ActionCommand is TBaselineUIAction)
            {
                _actionCommand = (TBaselineUIAction)((TCommandWithCallerID)aCommand).ActionCommand;
            }

            if (_actionCommand is TOutlineManagerUIAction)
            {
                switch ((TOutlineManagerUIAction)_actionCommand) 
                {
                    // These commands are accepted but record no event.
                    case TOutlineManagerUIAction.ExportPlanBaseline:
                        break;
                    case TOutlineManagerUIAction.Outline_GetOutlines:
                        break;
                    case TOutlineManagerUIAction.Outline_GetHints:
                        break;
                    case TOutlineManagerUIAction.Outline_GetCategory:
                        break;
                    case TOutlineManagerUIAction.Outline_OpenQuery:
                        break;
                    case TOutlineManagerUIAction.Outline_CloseQuery:
                        break;
                    case TOutlineManagerUIAction.Outline_RenameOutline:
                        UsageStatistics_ManageOutlines_ModifyOutline_RenameOutline();
                        break;
                    case TOutlineManagerUIAction.Outline_ResetUsedFlag:
                        UsageStatistics_ManageOutlines_ModifyOutline_ResetUsedFlag();
                        break;
                    case TOutlineManagerUIAction.Outline_SetUseStoredOutline:
                        UsageStatistics_ManageOutlines_Configure_UsedStoredOutline();
                        break;
                    case TOutlineManagerUIAction.Outline_MoveOutline:
                        UsageStatistics_ManageOutlines_ModifyOutline_ChangeCategory();
                        break;
                    case TOutlineManagerUIAction.Outline_DropOutline:
                        UsageStatistics_ManageOutlines_DeleteOutline();
                        break;
                    case TOutlineManagerUIAction.OptimizeSQLInSQLab:
                        // A null message records nothing, and lab modes other than SQLRewrite and
                        // PlanControl also record nothing.
                        if (aMessage == null) break;
                        LabMode _Mode = ((WFSSQLToLab)aMessage).Mode;
                        if (_Mode == LabMode.SQLRewrite)
                        {
                            UsageStatistics_Workflow_ManageOutlines_to_SQLRewrite();
                        }
                        else if (_Mode == LabMode.PlanControl)
                        {
                            UsageStatistics_Workflow_ManageOutlines_to_PlanControl();
                        }
                        break;
                    case TOutlineManagerUIAction.OptimizeSQLInQueue:
                        // Queue hand-offs from the outline screen are recorded as the
                        // batch-optimize workflow event.
                        UsageStatistics_Workflow_ManageOutlines_to_BatchOptimize();
                        break;
                }
            }
            else if (_actionCommand is TBaselineUIAction)
            {
                switch ((TBaselineUIAction)_actionCommand)
                {
                    // Each baseline command records its own fixed event; the OptimizeSQL cases
                    // below mirror the outline branch with the ManageBaselines events.
                    case TBaselineUIAction.Baseline_Export:
                        UsageStatistics_ManageBaselines_Export();
                        break;
                    case TBaselineUIAction.Baseline_Import:
                        UsageStatistics_ManageBaselines_Import();
                        break;
                    case TBaselineUIAction.Baseline_Migrate:
                        UsageStatistics_ManageBaselines_Migrate();
                        break;
                    case TBaselineUIAction.OptimizeSQLInSQLab:
                        // As in the outline branch, a null message or any other lab mode records
                        // nothing.
                        if (aMessage == null) break;
                        LabMode _Mode = ((WFSSQLToLab)aMessage).Mode;
                        if (_Mode == LabMode.SQLRewrite)
                        {
                            UsageStatistics_Workflow_ManageBaselines_to_SQLRewrite();
                        }
                        else if (_Mode == LabMode.PlanControl)
                        {
                            UsageStatistics_Workflow_ManageBaselines_to_PlanControl();
                        }
                        break;
                    case TBaselineUIAction.OptimizeSQLInQueue:
                        UsageStatistics_Workflow_ManageBaselines_to_BatchOptimize();
                        break;
                }
            }
        }
        #endregion
	}
}
