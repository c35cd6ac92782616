using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Xunit;

using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	/// <summary>
	/// The controller keeps the TExecuteInUI of its first caller (the start's window), so a test
	/// that reads the UI actions puts a controller of its own, on the given engine, in place while
	/// it runs and then gives back the one that was there.
	/// </summary>
	public sealed class RecordingController : IDisposable
	{
		private static readonly FieldInfo FSingleton = typeof(TOutlineManagerController).GetField("FOutlineManagerController", BindingFlags.NonPublic | BindingFlags.Static);
		private static readonly List<object[]> FActions = new List<object[]>();
		private static readonly AutoResetEvent FComplete = new AutoResetEvent(false);
		private static TOutlineManagerController FOwnController;

		private readonly object FSavedController;
		public readonly TOutlineManagerController Controller;

		public RecordingController(TSQLTuningBaseCOMWrapper aEngine)
		{
			FSavedController = FSingleton.GetValue(null);
			FSingleton.SetValue(null, FOwnController);
			Controller = FOwnController = TOutlineManagerController.getOutlineManagerController(RecordAction);
			Controller.Engines = new TSQLTuningBaseCOMWrapper[] { aEngine };
		}

		public void Dispose()
		{
			FSingleton.SetValue(null, FSavedController);
		}

		private static object RecordAction(object aAction, object aMessage)
		{
			lock (FActions)
				FActions.Add(new object[] { aAction, aMessage });
			if (aAction.ToString().EndsWith("Complete"))
				FComplete.Set();
			return null;
		}

		/// <summary>
		/// Runs a command through the dispatcher; gives the UI actions up to Complete.
		/// </summary>
		public List<object[]> Dispatch(object aAction, object aMessage)
		{
			lock (FActions)
				FActions.Clear();
			FComplete.Reset();
			Controller.ProcessUIRequest_Dispatcher(new TCommandWithCallerID(aAction, TManagePlanUserControl.ucManageOutlinesMidUI), aMessage);
			Assert.True(FComplete.WaitOne(30000));
			lock (FActions)
				return new List<object[]>(FActions);
		}
	}
}
