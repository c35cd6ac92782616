using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

using Quest.Tuning.Common.Business.Connection;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Common
{
	#region delegates and enums
	/// <summary>
	/// Given by the start: runs a controller action on the UI thread.
	/// </summary>
	public delegate object TExecuteInUI(object aAction, object aMessage);

	/// <summary>
	/// Set on the user controls: hands a UI request to the controller.
	/// </summary>
	public delegate object TExecuteInController(object aAction, object aObject);

	/// <summary>
	/// Where a controller is registered; ExecuteInControllerImmediately reaches it by this.
	/// </summary>
	public enum TMessageLocation
	{
		CONTROLLER_UI,
		CONTROLLER_Workflow,
		CONTROLLER_SQLLab,
		CONTROLLER_BatchOptimize,
		WS_OutlineManager
	}

	/// <summary>
	/// Requests between controllers.
	/// </summary>
	public enum WorkflowControllerCommandType
	{
		UpdateActiveTab,
		WorkflowClose,
		TerminateProgram,
		StartWithWorkspace,
		ManagePlanFromLab,
		LaunchSQLInspectorOfResultManagerIsConfirmed,
		OptimizeSQLOfResultManagerIsConfirmed,
		OptimizeSQLinQueue
	}

	/// <summary>
	/// What ProcessGetXML is asked for: the dispatched command or its pre-process command.
	/// </summary>
	public enum TGetXMLType
	{
		Dispatcher,
		PreProcess
	}

	/// <summary>
	/// State of a dispatched command when its progress or completion is reported.
	/// </summary>
	public enum TActionInDispatcher
	{
		Running,
		Completed
	}

	/// <summary>
	/// A command together with the ID of the user control that sent it.
	/// </summary>
	public class TCommandWithCallerID
	{
		private readonly object FActionCommand;
		private readonly object FCallerID;

		public TCommandWithCallerID(object aActionCommand, object aCallerID)
		{
			FActionCommand = aActionCommand;
			FCallerID = aCallerID;
		}

		public object ActionCommand
		{
			get { return FActionCommand; }
		}

		public object CallerID
		{
			get { return FCallerID; }
		}
	}
	#endregion

	/// <summary>
	/// Base of the controllers. UI requests come in through ProcessUIRequest (sync) and
	/// ProcessUIRequest_Dispatcher; long work is queued with ExecuteInDispatcher on one background
	/// thread, which runs the command on the engine and passes every reply to ProcessEngineRequest.
	/// Each controller registers itself under its TMessageLocation.
	/// </summary>
	public class TWinBaseController
	{
		private class TDispatcherItem
		{
			public string Profile;
			public object Command;
			public object Message;
		}

		private static readonly Dictionary<TMessageLocation, TWinBaseController> FControllers = new Dictionary<TMessageLocation, TWinBaseController>();

		private readonly TExecuteInUI FExecuteInUI;
		private TDispatcherOraProfileCheckDelegate FProfileCheck;
		private TSQLTuningBaseCOMWrapper[] FEngines;
		private readonly BlockingCollection<TDispatcherItem> FQueue = new BlockingCollection<TDispatcherItem>();
		private Thread FDispatcher;

		public TWinBaseController(TMessageLocation aLocation, TExecuteInUI aExecuteInUI)
		{
			FExecuteInUI = aExecuteInUI;
			lock (FControllers)
			{
				FControllers[aLocation] = this;
			}
		}

		/// <summary>
		/// The engines, made by ProcessCreateActualCOM on first use. Setting it runs the controller
		/// on other engines.
		/// </summary>
		public TSQLTuningBaseCOMWrapper[] Engines
		{
			get
			{
				lock (FQueue)
				{
					if (FEngines == null)
						FEngines = ProcessCreateActualCOM();
					return FEngines;
				}
			}
			set
			{
				lock (FQueue)
				{
					FEngines = value;
				}
			}
		}

		#region for the controllers
		protected void SetDispatcherProfileCheckDelegate(TDispatcherOraProfileCheckDelegate aDelegate)
		{
			FProfileCheck = aDelegate;
		}

		/// <summary>
		/// Queues each command with its message and profile (the last profile serves the rest).
		/// The replies come back later through ProcessEngineRequest. aFlag is not used; every
		/// caller passes false.
		/// </summary>
		protected void ExecuteInDispatcher(string[] aProfiles, object[] aCommands, object[] aMessages, bool aFlag)
		{
			lock (FQueue)
			{
				if (FDispatcher == null)
				{
					FDispatcher = new Thread(DispatcherLoop);
					FDispatcher.IsBackground = true;
					FDispatcher.Name = "Dispatcher";
					FDispatcher.Start();
				}
			}
			for (int i = 0; i < aCommands.Length; i++)
			{
				FQueue.Add(new TDispatcherItem
				{
					Profile = aProfiles[Math.Min(i, aProfiles.Length - 1)],
					Command = aCommands[i],
					Message = aMessages[i]
				});
			}
		}

		/// <summary>
		/// Runs one command on its engine now and returns the engine's replies.
		/// </summary>
		protected List<string> ExecuteInEngine(object aCommand, object aMessage, string aXML)
		{
			TSQLTuningBaseCOMWrapper[] _Engines = Engines;
			return RunEngine(_Engines[ProcessGetEngineQueue(aCommand, _Engines)], aXML);
		}

		protected object ExecuteInUI(object aAction, object aMessage)
		{
			if (FExecuteInUI == null)
				return null;
			return FExecuteInUI(aAction, aMessage);
		}

		/// <summary>
		/// Hands a request to the controller registered at aTarget and returns its answer; null when
		/// none is registered there.
		/// </summary>
		protected object ExecuteInControllerImmediately(TMessageLocation aTarget, object aCommand, object aMessage)
		{
			TWinBaseController _Target;
			lock (FControllers)
			{
				FControllers.TryGetValue(aTarget, out _Target);
			}
			if (_Target == null)
			{
				TLogMessage.SendError(CategoryConstants.Programming, "No controller registered at " + aTarget + " for " + aCommand);
				return null;
			}
			return _Target.ProcessControllerRequest(aCommand, aMessage);
		}
		#endregion

		#region dispatcher
		private void DispatcherLoop()
		{
			foreach (TDispatcherItem _Item in FQueue.GetConsumingEnumerable())
			{
				try
				{
					Dispatch(_Item);
				}
				catch (Exception ex)
				{
					TLogMessage.SendError(CategoryConstants.Programming, ex.ToString());
				}
			}
		}

		/// <summary>
		/// Waiting, then the engine's replies (or Invalid when the profile check fails or there is
		/// no XML for the command), then Complete.
		/// </summary>
		private void Dispatch(TDispatcherItem aItem)
		{
			object _Command = aItem.Command;
			object _Message = aItem.Message;
			string _Reply = TXMLOperator.Reply(TMessageType.Waiting, null);
			PassReply(_Command, _Message, _Reply);

			if (!TConnectionProfile.IsEmpty(aItem.Profile) && (FProfileCheck != null) && !FProfileCheck(aItem.Profile))
			{
				PassReply(_Command, _Message, TXMLOperator.Reply(TMessageType.Invalid, null));
			}
			else
			{
				object _PreCommand;
				object _PreMessage;
				ProcessGetPreProcInfo(_Command, _Message, out _PreCommand, out _PreMessage);
				if (_PreCommand != null)
				{
					List<string> _PreReturn = ExecuteInEngine(_PreCommand, _PreMessage, ProcessGetXML(_PreCommand, _PreMessage, TGetXMLType.PreProcess));
					ProcessHandlePrePrcess(_Command, _Message, _PreReturn);
				}

				string _XML = ProcessGetXML(_Command, _Message, TGetXMLType.Dispatcher);
				if (String.IsNullOrEmpty(_XML))
				{
					PassReply(_Command, _Message, TXMLOperator.Reply(TMessageType.Invalid, null));
				}
				else
				{
					foreach (string _EngineReply in ExecuteInEngine(_Command, _Message, _XML))
					{
						PassReply(_Command, _Message, _EngineReply);
						ProcessOnProgressHandle(_Command, _Message, _EngineReply, TActionInDispatcher.Running);
					}
				}
			}

			_Reply = TXMLOperator.Reply(TMessageType.Complete, null);
			PassReply(_Command, _Message, _Reply);
			ProcessOnCompleteHandle(ref _Command, ref _Message, _Reply, TActionInDispatcher.Completed);
		}

		/// <summary>
		/// A handler that throws is logged, so the dispatcher goes on with the next reply.
		/// </summary>
		private void PassReply(object aCommand, object aMessage, string aReply)
		{
			try
			{
				ProcessEngineRequest(aCommand, aMessage, aReply);
			}
			catch (Exception ex)
			{
				TLogMessage.SendError(CategoryConstants.Programming, ex.ToString());
			}
		}

		/// <summary>
		/// One command at a time per engine; an engine that throws answers with an error reply.
		/// </summary>
		private static List<string> RunEngine(TSQLTuningBaseCOMWrapper aEngine, string aXML)
		{
			lock (aEngine)
			{
				try
				{
					return aEngine.Execute(aXML);
				}
				catch (Exception ex)
				{
					return new List<string> { TNonDispatchCOMError.ErrorReply(aEngine.GetType().Name, "Engine", "Execute", ex.Message) };
				}
			}
		}
		#endregion

		#region overridables
		public virtual object ProcessUIRequest(object aCommand, object aMessage)
		{
			return null;
		}

		public virtual object ProcessUIRequest_Dispatcher(object aCommand, object aMessage)
		{
			return null;
		}

		public virtual object ProcessUIRequest_DispatcherLinkup(object aCommand, object aMessage)
		{
			return null;
		}

		public virtual void ProcessUpdateActiveTab(string aXML)
		{
		}

		public virtual object ProcessControllerRequest(object aCommand, object aMessage)
		{
			return null;
		}

		public virtual object ProcessBroadcastRequest(object aCommand, object aMessage)
		{
			return null;
		}

		public virtual string ProcessGetXML(object aCommand, object aMessage, TGetXMLType aGetXMLType)
		{
			return "";
		}

		public virtual void ProcessGetPreProcInfo(object aCommand, object aMessage, out object aPreCommand, out object aPreMessage)
		{
			aPreCommand = null;
			aPreMessage = null;
		}

		public virtual void ProcessHandlePrePrcess(object aCommand, object aMessage, object aMsgRtn)
		{
		}

		public virtual void ProcessPauseRequest(object aCommand, object aMessage, object aDispatcherList)
		{
		}

		public virtual void ProcessAbortHandle(object aDispatcherList)
		{
		}

		public virtual void ProcessAbortRequest(object aCommand, object aMessage, object aDispatcherList)
		{
		}

		public virtual void ProcessOnCompleteHandle(ref object aCommand, ref object aMessage, string aXMLReturn,
			TActionInDispatcher DispatcherAction)
		{
		}

		public virtual void ProcessOnProgressHandle(object aCommand, object aMessage, string aXMLReturn,
			TActionInDispatcher DispatcherAction)
		{
		}

		public virtual string ProcessEngineRequest(object aCommand, object aMessageSend, string aMessageReturn)
		{
			return "";
		}

		public virtual TSQLTuningBaseCOMWrapper[] ProcessCreateActualCOM()
		{
			return new TSQLTuningBaseCOMWrapper[0];
		}

		/// <summary>
		/// There is one dispatcher queue here, so this is not asked.
		/// </summary>
		public virtual int ProcessGetDispatcherQueue(object aCommand, object aContext)
		{
			return 0;
		}

		public virtual int ProcessGetEngineQueue(object aCommand, TSQLTuningBaseCOMWrapper[] aEngineList)
		{
			return 0;
		}

		public virtual void ProcessUsageStatisticsCollection(object aCommand, object aMessage)
		{
		}
		#endregion
	}
}
