/*
 * Runs the engine end to end through the controller against the test databases, covering outline
 * listing, hints, rename, move, reset and drop, the stored outline parameter, and baseline export,
 * import, migration and plan display. Each test gets a fresh engine wrapped in a
 * RecordingController. ProcessUIRequest is used where a request returns one result, and Dispatch
 * is used where the asserts need the whole sequence of actions. Helpers open their own connections
 * to create or remove the rows a test uses and to read back what the engine changed. Tests that
 * change data work on their own ENGTEST rows or a handle they clear before and after.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Xunit;

using Quest.Tuning.Common;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

// The controller is one per program and the stand-in's data is shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	/// <summary>
	/// The engine as the program joins it, through TOutlineManagerController, against the Oracle
	/// stand-in (stubs/Oracle/start.sh). Tests that change data use their own rows or put them back.
	/// </summary>
	public class EngineTests : IDisposable
	{
		private const string C_ORCL11 = "tuner/tuner@ORCL11";
		private const string C_ORCL12 = "tuner/tuner@ORCL12";

		/// <summary>
		/// xUnit builds a new instance for every test, so each test starts with its own engine and
		/// recorder, and Dispose releases them afterwards.
		/// </summary>
		private readonly TBaselineEngDLL FEngine = new TBaselineEngDLL();
		private readonly RecordingController FRecorder;
		private readonly TOutlineManagerController FController;

		public EngineTests()
		{
			FRecorder = new RecordingController(FEngine);
			// The controller is taken from the recorder, so direct ProcessUIRequest calls and
			// recorded dispatches go through one controller built on FEngine.
			FController = FRecorder.Controller;
		}

		public void Dispose()
		{
			FRecorder.Dispose();
		}

		#region helpers
		private List<object[]> Dispatch(object aAction, object aMessage)
		{
			return FRecorder.Dispatch(aAction, aMessage);
		}

		/// <summary>
		/// Takes the message of the last action with the given name. When none matches, the failure
		/// text lists every recorded action with its error text, such as "Outline_GetOutlinesError
		/// ORA-00942".
		/// </summary>
		private static T Content<T>(List<object[]> aActions, string aAction)
		{
			object[] _Found = aActions.FindLast(a => a[0].ToString() == aAction);
			Assert.True(_Found != null, String.Join(", ", aActions.ConvertAll(a => a[0] + " " + Describe(a[1]))));
			return (T)_Found[1];
		}

		/// <summary>
		/// Finds a field named ExceptionReturned by reflection and reads the exception from it. A
		/// message without that field counts only if it is an Exception itself. A null message, or
		/// one with no error, gives an empty string.
		/// </summary>
		private static string Describe(object aMessage)
		{
			FieldInfo _Field = (aMessage == null) ? null : aMessage.GetType().GetField("ExceptionReturned");
			Exception _Error = (_Field == null) ? aMessage as Exception : (Exception)_Field.GetValue(aMessage);
			return (_Error == null) ? "" : _Error.Message;
		}

		/// <summary>
		/// Collects the first column of every row as a string, in the query's order, so the asserts
		/// can compare whole lists.
		/// </summary>
		private static List<string> Column(string aProfile, string aSQL, params OracleParameter[] aParameters)
		{
			List<string> _Values = new List<string>();
			using (OracleConnection _Connection = TConnectionManager.OpenConnection(aProfile))
			using (OracleCommand _Command = new OracleCommand(aSQL, _Connection))
			{
				foreach (OracleParameter _Parameter in aParameters)
					_Command.Parameters.Add(_Parameter);
				using (OracleDataReader _Reader = _Command.ExecuteReader())
					while (_Reader.Read())
						_Values.Add(Convert.ToString(_Reader.GetValue(0)));
			}
			return _Values;
		}

		private static void Execute(string aProfile, string aSQL)
		{
			using (OracleConnection _Connection = TConnectionManager.OpenConnection(aProfile))
			using (OracleCommand _Command = new OracleCommand(aSQL, _Connection))
				_Command.ExecuteNonQuery();
		}

		private static List<TOutlinesRow> Rows(params string[] aNames)
		{
			// Every row gets the ENGTEST category that AddTestOutlines inserts under, so the
			// engine finds each outline by category and name.
			return new List<string>(aNames).ConvertAll(n => new TOutlinesRow { Outline = n, Category = "ENGTEST" });
		}

		private static void AddTestOutlines()
		{
			// Deletes first, so rows left by an interrupted run cannot collide with the inserts.
			DropTestOutlines();
			// Both outlines start as USED and ENABLED in category ENGTEST.
			Execute(C_ORCL11, "INSERT INTO DBA_OUTLINES (NAME, OWNER, CATEGORY, USED, SQL_TEXT, ENABLED) VALUES "
				+ "('ENGTEST_A', 'HR', 'ENGTEST', 'USED', 'SELECT 1 FROM DUAL', 'ENABLED'), ('ENGTEST_B', 'HR', 'ENGTEST', 'USED', 'SELECT 2 FROM DUAL', 'ENABLED')");
		}

		private static void DropTestOutlines()
		{
			Execute(C_ORCL11, "DELETE FROM DBA_OUTLINES WHERE NAME LIKE 'ENGTEST%'");
		}

		/// <summary>
		/// Passing null as the plan name and false removes the handle's plans, so a handle that is
		/// already absent does not throw.
		/// </summary>
		private static void DropPlans(string aProfile, string aSQLHandle)
		{
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
				_DB.DeletePlanBaseline(aSQLHandle, null, false);
		}
		#endregion

		[Fact]
		public void OutlinesAreListedByCategoryInBatches()
		{
			// With two outlines per batch, five outlines would arrive as 2, 2 and 1, then an empty
			// batch ends the loop.
			FEngine.BatchSize = 2;
			// The batches must add up to exactly this list, in category then name order.
			List<string> _Expected = Column(C_ORCL12, "SELECT CATEGORY || '.' || NAME FROM DBA_OUTLINES ORDER BY CATEGORY, NAME");
			// The query is opened once, each Outline_GetOutlines continues it, and it is closed
			// after the empty batch.
			FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_OpenQuery, new TOpenQuery(C_ORCL12));
			List<string> _Listed = new List<string>();
			int _Count;
			do
			{
				List<object[]> _Actions = Dispatch(TOutlineManagerUIAction.Outline_GetOutlines, new TOutlines(C_ORCL12));
				TOutlines _Batch = Content<TOutlines>(_Actions, "Outline_GetOutlinesContent");
				_Count = _Batch.Outlines.Count;
				Assert.InRange(_Count, 0, 2);
				foreach (TOutlinesRow _Row in _Batch.Outlines)
				{
					_Listed.Add(_Row.Category + "." + _Row.Outline);
					// The engine reports Used as YES or NO.
					Assert.Contains(_Row.Used, new[] { "YES", "NO" });
				}
			} while (_Count > 0);
			FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_CloseQuery, new TCloseQuery(C_ORCL12));
			Assert.Equal(_Expected, _Listed);

			TCategoryList _Categories = (TCategoryList)FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_GetCategory, new TCategoryList(C_ORCL12));
			// The category list equals the distinct categories, sorted.
			Assert.Equal(Column(C_ORCL12, "SELECT DISTINCT CATEGORY FROM DBA_OUTLINES ORDER BY CATEGORY"), _Categories.CategoryList);
		}

		[Fact]
		public void HintsOfAnOutline()
		{
			THints _Hints = (THints)FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_GetHints, new THints(C_ORCL11, "BATCH", "OL_ORDER_LINES"));
			// Three hints are numbered from 1, with the index hint in the third row.
			Assert.Equal(3, _Hints.Hints.Rows.Count);
			Assert.Equal(1, _Hints.Hints.Rows[0][THints.C_HINT]);
			Assert.Equal("LEADING(O L)", _Hints.Hints.Rows[0][THints.C_HINT_TEXT]);
			Assert.Equal("INDEX(L ORDER_LINES_PK)", _Hints.Hints.Rows[2][THints.C_HINT_TEXT]);
		}

		[Fact]
		public void RenameAndFailingRename()
		{
			AddTestOutlines();
			try
			{
				object _Result = FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_RenameOutline, new TRenameOutline(C_ORCL11, Rows("ENGTEST_A"), "ENGTEST_C"));
				// A successful rename returns null, and afterwards ENGTEST_C stands where
				// ENGTEST_A was.
				Assert.Null(_Result);
				Assert.Equal(new[] { "ENGTEST_B", "ENGTEST_C" }, Column(C_ORCL11, "SELECT NAME FROM DBA_OUTLINES WHERE NAME LIKE 'ENGTEST%' ORDER BY NAME"));

				_Result = FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_RenameOutline, new TRenameOutline(C_ORCL11, Rows("ENGTEST_C"), "ENGTEST_B"));
				// Renaming onto a name that is taken returns the error object instead of throwing;
				// ORA-18004 is Oracle's error for an outline that already exists.
				Assert.IsType<TOutlineCOMError>(_Result);
				Assert.StartsWith("ORA-18004", ((TOutlineCOMError)_Result).Message);
			}
			finally
			{
				DropTestOutlines();
			}
		}

		[Fact]
		public void MoveResetAndDropOutlines()
		{
			AddTestOutlines();
			try
			{
				List<object[]> _Actions = Dispatch(TOutlineManagerUIAction.Outline_MoveOutline, new TMoveOutline(C_ORCL11, Rows("ENGTEST_A", "ENGTEST_B"), "ENGTEST2"));
				List<object[]> _Contents = _Actions.FindAll(a => a[0].ToString() == "Outline_MoveOutlinesContent");
				// There is one content action for each outline moved, then a third that carries
				// the category list after the move.
				Assert.Equal(3, _Contents.Count);
				Assert.Equal("ENGTEST_B", ((TOutlineReturn)_Contents[1][1]).Outline);
				Assert.Equal("ENGTEST2", ((TOutlineReturn)_Contents[1][1]).Category);
				Assert.Contains("ENGTEST2", ((TOutlineReturn)_Contents[2][1]).CategoryList);
				// ENGTEST is gone from the list because both of its outlines moved to ENGTEST2.
				Assert.DoesNotContain("ENGTEST", ((TOutlineReturn)_Contents[2][1]).CategoryList);
				Assert.Equal(new[] { "ENGTEST2", "ENGTEST2" }, Column(C_ORCL11, "SELECT CATEGORY FROM DBA_OUTLINES WHERE NAME LIKE 'ENGTEST%'"));

				_Actions = Dispatch(TOutlineManagerUIAction.Outline_ResetUsedFlag, new TResetDeleteOutline(C_ORCL11, Rows("ENGTEST_A"), "ResetUsedFlag"));
				Assert.Equal("ENGTEST_A", Content<TOutlineReturn>(_Actions, "Outline_ResetUsedFlagContent").Outline);
				// Only ENGTEST_A is reset, and the name order puts its UNUSED first.
				Assert.Equal(new[] { "UNUSED", "USED" }, Column(C_ORCL11, "SELECT USED FROM DBA_OUTLINES WHERE NAME LIKE 'ENGTEST%' ORDER BY NAME"));

				// ENGTEST_X does not exist, so the drop reports an error for it while still
				// dropping the two real outlines.
				_Actions = Dispatch(TOutlineManagerUIAction.Outline_DropOutline, new TResetDeleteOutline(C_ORCL11, Rows("ENGTEST_A", "ENGTEST_B", "ENGTEST_X"), "DropOutline"));
				// The error's FMethod holds the name of the outline that failed.
				Assert.Equal("ENGTEST_X", ((TOutlineCOMError)Content<Exception>(_Actions, "Outline_DeleteOutlinesError")).FMethod);
				// With both of its outlines dropped, ENGTEST2 leaves the category list.
				Assert.DoesNotContain("ENGTEST2", Content<TOutlineReturn>(_Actions, "Outline_DeleteOutlinesContent").CategoryList);
				Assert.Empty(Column(C_ORCL11, "SELECT NAME FROM DBA_OUTLINES WHERE NAME LIKE 'ENGTEST%'"));
			}
			finally
			{
				DropTestOutlines();
			}
		}

		[Fact]
		public void UseStoredOutlinesIsSet()
		{
			const string C_VALUE = "SELECT VALUE FROM V$SYSTEM_PARAMETER WHERE NAME = 'use_stored_outlines'";
			try
			{
				// With a category, the parameter takes that category's name; with an empty
				// category and true, it becomes TRUE.
				Assert.Null(FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_SetUseStoredOutline, new TUseStoredOutlineStruct(C_ORCL11, true, "BATCH")));
				Assert.Equal(new[] { "BATCH" }, Column(C_ORCL11, C_VALUE));
				Assert.Null(FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_SetUseStoredOutline, new TUseStoredOutlineStruct(C_ORCL11, true, "")));
				Assert.Equal(new[] { "TRUE" }, Column(C_ORCL11, C_VALUE));
			}
			finally
			{
				// Turned off in finally so that the parameter never stays set; the check after the
				// block confirms FALSE.
				Assert.Null(FController.ProcessUIRequest(TOutlineManagerUIAction.Outline_SetUseStoredOutline, new TUseStoredOutlineStruct(C_ORCL11, false, "")));
			}
			Assert.Equal(new[] { "FALSE" }, Column(C_ORCL11, C_VALUE));
		}

		[Fact]
		public void ExportThenImport()
		{
			const string C_HANDLE = "SQL_1a2b3c4d5e6f7003";
			// GetTempFileName creates an empty file to hold the dump, and finally deletes it.
			string _DumpFile = Path.GetTempFileName();
			// Clears the handle's plans on the target first, so the import count covers only what
			// this test brings over.
			DropPlans(C_ORCL12, C_HANDLE);
			try
			{
				ExportBaselineStruct _Export = new ExportBaselineStruct { ConnectionProfile = C_ORCL11, DumpFile = _DumpFile, ExportType = ExportBaselineType.EBT_CURRENT };
				// Two plans that exist and one that does not: the export counts two plans and
				// names the missing one in Errors.
				_Export.SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName> { new SQLHandleAndPlanName(C_HANDLE, "SQL_PLAN_1nkwd3pbvv803b2c3d4e5"),
					new SQLHandleAndPlanName(C_HANDLE, "SQL_PLAN_1nkwd3pbvv803c3d4e5f6"), new SQLHandleAndPlanName(C_HANDLE, "NO_SUCH_PLAN") };
				ExportBaselineStruct _Exported = Content<ExportBaselineStruct>(Dispatch(TBaselineUIAction.Baseline_Export, _Export), "Baseline_ExportContent");
				Assert.Equal(2, _Exported.PlansExported);
				Assert.Equal("NO_SUCH_PLAN", _Exported.Errors[0].PlanName);

				ImportBaselineStruct _Import = new ImportBaselineStruct { ConnectionProfile = C_ORCL12, DumpFile = _DumpFile };
				// Both exported plans arrive on the target, and the view confirms them.
				Assert.Equal(2, Content<ImportBaselineStruct>(Dispatch(TBaselineUIAction.Baseline_Import, _Import), "Baseline_ImportContent").PlansImported);
				Assert.Equal(2, Column(C_ORCL12, "SELECT PLAN_NAME FROM DBA_SQL_PLAN_BASELINES WHERE SQL_HANDLE = :h", new OracleParameter("h", C_HANDLE)).Count);

				// A dump file that does not exist gives an error action whose exception has a
				// message.
				_Import.DumpFile = _DumpFile + ".missing";
				Assert.NotNull(Content<ImportBaselineStruct>(Dispatch(TBaselineUIAction.Baseline_Import, _Import), "Baseline_ImportError").ExceptionReturned.Message);
			}
			finally
			{
				DropPlans(C_ORCL12, C_HANDLE);
				File.Delete(_DumpFile);
			}
		}

		[Fact]
		public void MigrateBetweenDatabases()
		{
			const string C_HANDLE = "SQL_1a2b3c4d5e6f7004";
			DropPlans(C_ORCL12, C_HANDLE);
			try
			{
				// With EBT_CUSTOM and no dump file, the plans are picked by SQLText and Fixed, and
				// here the migration brings one plan with no errors.
				MigratePlanBaselineStruct _Migrate = new MigratePlanBaselineStruct { ExportProfile = C_ORCL11, ImportProfile = C_ORCL12, DumpFile = "",
					ExportType = ExportBaselineType.EBT_CUSTOM, SQLText = "LAST_NAME", Fixed = TTrueFalseNone.TFN_FALSE };
				MigratePlanBaselineStruct _Migrated = Content<MigratePlanBaselineStruct>(Dispatch(TBaselineUIAction.Baseline_Migrate, _Migrate), "Baseline_MigrateContent");
				Assert.Equal(1, _Migrated.PlansMigrated);
				Assert.Empty(_Migrated.Errors);
				Assert.Equal(new[] { "SQL_PLAN_1nkwd3pbvv804d4e5f6a7" }, Column(C_ORCL12, "SELECT PLAN_NAME FROM DBA_SQL_PLAN_BASELINES WHERE SQL_HANDLE = :h", new OracleParameter("h", C_HANDLE)));
			}
			finally
			{
				DropPlans(C_ORCL12, C_HANDLE);
			}
		}

		[Fact]
		public void PlanTextOfABaseline()
		{
			// Checks the DBMSXPlan text for the plan name header and one line of the plan.
			UpdateBaselineDBMSXPlanStruct _Plan = new UpdateBaselineDBMSXPlanStruct { ConnectionProfile = C_ORCL11, SqlHandle = "SQL_1a2b3c4d5e6f7001", PlanName = "SQL_PLAN_1nkwd3pbvv8010f1a2b3c" };
			string _Text = Content<UpdateBaselineDBMSXPlanStruct>(Dispatch(TBaselineUIAction.Baseline_UpdateDBMSXPlan, _Plan), "Baseline_UpdateDBMSXPlanContent").DBMSXPlan;
			Assert.Contains("Plan name: SQL_PLAN_1nkwd3pbvv8010f1a2b3c", _Text);
			Assert.Contains("INDEX RANGE SCAN           | EMP_DEPT_IX", _Text);
		}
	}
}
