/*
 * Checks how the controller turns engine replies into UI actions, using an engine that replays a
 * fixed list of replies and needs no database, and checks that the message structs survive a trip
 * through their XML form. RecordingController returns each dispatched action as an object array,
 * with the action at [0] and its message at [1].
 */
using System.Collections.Generic;
using Xunit;

using Quest.Tuning.Common;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	public class ControllerTests
	{
		/// <summary>
		/// Execute ignores the request XML and returns the Replies list the test filled in, the
		/// same list on every call.
		/// </summary>
		private class TFakeEngine : TSQLTuningBaseCOMWrapper
		{
			public List<string> Replies = new List<string>();

			public override List<string> Execute(string aXML)
			{
				return Replies;
			}
		}

		[Fact]
		public void DispatchedRepliesBecomeUIActions()
		{
			TFakeEngine _Engine = new TFakeEngine();
			_Engine.Replies.Add(TXMLOperator.Reply(TMessageType.Working,
				"<Outlines><Category category=\"DEFAULT\"/><OutlineName outline=\"OL1\" used=\"YES\" creator=\"SCOTT\" timestamp=\"t\" sql_text=\"select 1 from dual\"/></Outlines>"));
			_Engine.Replies.Add(TNonDispatchCOMError.ErrorReply("C", "M", "Mt", "ORA-00942"));
			_Engine.Replies.Add(TXMLOperator.Reply(TMessageType.Invalid, null));
			List<object[]> _Actions;
			TOutlines _Request = new TOutlines("scott/tiger@ORA11");
			using (RecordingController _Recorder = new RecordingController(_Engine))
				_Actions = _Recorder.Dispatch(TOutlineManagerUIAction.Outline_GetOutlines, _Request);

			// The three replies map one to one and in order onto Content, Error and Invalid, with
			// a Wait before them and a Complete after them, five actions in all.
			Assert.Equal(new object[] {
				TPlanDeployementManagerControllerAction.Outline_GetOutlinesWait,
				TPlanDeployementManagerControllerAction.Outline_GetOutlinesContent,
				TPlanDeployementManagerControllerAction.Outline_GetOutlinesError,
				TPlanDeployementManagerControllerAction.Outline_GetOutlinesInvalid,
				TPlanDeployementManagerControllerAction.Outline_GetOutlinesComplete }, _Actions.ConvertAll(a => a[0]));
			TOutlines _Content = (TOutlines)_Actions[1][1];
			// The row has no category attribute of its own and takes DEFAULT from the Category
			// element before it.
			Assert.Equal("DEFAULT", _Content.Outlines[0].Category);
			Assert.Equal("select 1 from dual", _Content.Outlines[0].SQLText);
			// The error action carries a TOutlines whose exception message is the last argument
			// given to ErrorReply.
			Assert.Equal("ORA-00942", ((TOutlines)_Actions[2][1]).ExceptionReturned.Message);
			// Complete hands back the very request object that was dispatched.
			Assert.Same(_Request, _Actions[4][1]);
		}

		[Fact]
		public void BaselineStructsRoundTrip()
		{
			MigratePlanBaselineStruct _Sent = new MigratePlanBaselineStruct();
			_Sent.ExportProfile = "a/b@X";
			_Sent.ImportProfile = "a/b@Y";
			// The text holds a less-than sign and the CDATA end marker, so the round trip must
			// escape both to return the text unchanged.
			_Sent.SQLText = "select * from t where a < 'x]]>'";
			_Sent.Enabled = TTrueFalseNone.TFN_TRUE;
			_Sent.SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName> { new SQLHandleAndPlanName("SYS_SQL_1", "PLAN_1") };
			_Sent.Errors = new List<ExportMigrateBaselineError> { new ExportMigrateBaselineError { SQLHandle = "SYS_SQL_2", PlanName = "P2", Message = "failed" } };
			_Sent.PlansMigrated = 3;

			MigratePlanBaselineStruct _Read = new MigratePlanBaselineStruct();
			_Read.FillFromXml(TXMLOperator.Reply(TMessageType.Working, _Sent.toXML()));

			Assert.Equal(_Sent.SQLText, _Read.SQLText);
			Assert.Equal("a/b@Y", _Read.ImportProfile);
			// The field was set as TFN_TRUE and reads back equal to True, while Fixed was never
			// set and reads back as None.
			Assert.Equal(TTrueFalseNone.True, _Read.Enabled);
			Assert.Equal(TTrueFalseNone.None, _Read.Fixed);
			Assert.Equal("PLAN_1", _Read.SQLHandleAndPlanNameList[0].PlanName);
			Assert.Equal("SYS_SQL_2 / P2: failed", ExportMigrateBaselineError.ToErrorMessage(_Read.Errors));
			Assert.Equal(3, _Read.PlansMigrated);
		}

		[Fact]
		public void COMErrorAcceptsErrorReplyOnly()
		{
			TOutlineCOMError _Error = new TOutlineCOMError();
			Assert.True(_Error.loadXML(TNonDispatchCOMError.ErrorReply("DEFAULT", "Engine", "OL1", "no privilege")));
			Assert.Equal("no privilege", _Error.Message);
			// Source joins the first three ErrorReply arguments with dots, and the fourth argument
			// becomes Message.
			Assert.Equal("DEFAULT.Engine.OL1", _Error.Source);

			ExportBaselineStruct _Export = new ExportBaselineStruct();
			_Export.Errors = new List<ExportMigrateBaselineError>();
			// loadXML returns false when the reply carries no error, here an outline listing and
			// an export struct whose Errors list is present but empty.
			Assert.False(new TOutlineCOMError().loadXML(TXMLOperator.Reply(TMessageType.Working, "<Outlines><Category category=\"C\"/></Outlines>")));
			Assert.False(new TOutlineCOMError().loadXML(TXMLOperator.Reply(TMessageType.Working, _Export.toXML())));
		}
	}
}
