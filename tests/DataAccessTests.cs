/*
 * Drives the data access layer directly against the test databases: login checks, privilege
 * reading, SPM plan changes and deletion, configuration setters, and paging and filters in
 * BaselineSession. Two helpers, Column and Run, open a fresh connection on the tuner profile for
 * each call, so each check sees committed database state rather than the helper's own session.
 * Every test that changes a plan or a setting reverses the change before it ends.
 */
using System;
using Oracle.ManagedDataAccess.Client;
using Xunit;

using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	// Against the Oracle stand-in (bash stubs/Oracle/start.sh); each test leaves the data as it found it.
	public class DataAccessTests
	{
		/// <summary>
		/// The tuner profile, plus the handle and plan that the SPM tests change and then restore.
		/// </summary>
		private const string C_TUNER11 = "TUNER/tuner@ORCL11";
		private const string C_HANDLE = "SQL_1a2b3c4d5e6f7003";
		private const string C_PLAN = "SQL_PLAN_1nkwd3pbvv803b2c3d4e5";

		/// <summary>
		/// Returns one column of the plan with the given name, or an empty string when no row
		/// matches, because ExecuteScalar then gives null and Convert.ToString turns null into an
		/// empty string. The column name is pasted into the SQL, so only the constant names the
		/// tests pass belong here.
		/// </summary>
		private static string Column(string aColumn, string aPlanName)
		{
			using (OracleConnection lConnection = TConnectionManager.OpenConnection(C_TUNER11))
			using (var lCommand = new OracleCommand("SELECT " + aColumn + " FROM DBA_SQL_PLAN_BASELINES WHERE PLAN_NAME = :plan_name", lConnection))
			{
				lCommand.Parameters.Add("plan_name", aPlanName);
				return Convert.ToString(lCommand.ExecuteScalar());
			}
		}

		[Fact]
		public void WrongPasswordIsRefusedRightOneConnects()
		{
			// FormCheckProfile reports a failed login as false, while OpenConnection lets the
			// OracleException through; 1017 is Oracle's invalid username or password error.
			Assert.False(TConnectionManager.FormCheckProfile("TUNER/wrong@ORCL11"));
			Assert.True(TConnectionManager.FormCheckProfile(C_TUNER11));
			var lError = Assert.Throws<OracleException>(() => TConnectionManager.OpenConnection("VIEWER/tuner@ORCL12"));
			Assert.Equal(1017, lError.Number);
		}

		[Fact]
		public void PrivilegesAndVersionsComeFromTheDatabase()
		{
			using (var lHelper = new TDBAccessHelper(C_TUNER11))
			{
				// Each privilege object reports the version of the database its own profile
				// reaches: 11, 12 and 10 for the three aliases used here.
				var lTuner = (ConnectionPrivilege)lHelper.GetDatabasePrivilege(C_TUNER11);
				Assert.Equal(11, lTuner.PrivAllModules.Version);
				Assert.True(lTuner.PrivBaseline.AdminSQLManObj && lTuner.PrivBaseline.DBMSSPM && lTuner.PrivBaseline.CreateTable && lTuner.PrivBaseline.DBADataFiles);
				Assert.True(lTuner.PrivOutline.DropAnyOutline && lTuner.PrivOutline.OutlnPkg && lTuner.PrivOutline.SelectOlHints);

				var lViewer = (ConnectionPrivilege)lHelper.GetDatabasePrivilege("VIEWER/viewer@ORCL12");
				Assert.Equal(12, lViewer.PrivAllModules.Version);
				Assert.True(lViewer.PrivBaseline.DBAPlanBaseline && lViewer.PrivBaseline.DBMSXPLAN && lViewer.PrivOutline.SelectOl);
				Assert.False(lViewer.PrivBaseline.AdminSQLManObj || lViewer.PrivBaseline.AlterSystem || lViewer.PrivBaseline.CreateTable);
				Assert.False(lViewer.PrivOutline.AlterAnyOutline || lViewer.PrivOutline.DropAnyOutline || lViewer.PrivOutline.OutlnPkg);

				Assert.Equal(10, ((ConnectionPrivilege)lHelper.GetDatabasePrivilege("TUNER/tuner@ORCL10")).PrivAllModules.Version);
				// A profile that cannot log in gives null instead of an exception.
				Assert.Null(lHelper.GetDatabasePrivilege("TUNER/wrong@ORCL10"));
			}
		}

		[Fact]
		public void SPMChangesShowInTheBaselineView()
		{
			using (var lHelper = new TDBAccessHelper(C_TUNER11))
			{
				// Each change is checked in the view and then reversed, so the plan ends enabled,
				// not fixed and with auto purge on.
				Assert.True(lHelper.AlterPlanBaselineEnabled(C_HANDLE, C_PLAN, false, true));
				Assert.Equal("NO", Column("ENABLED", C_PLAN));
				Assert.True(lHelper.AlterPlanBaselineEnabled(C_HANDLE, C_PLAN, true, true));
				Assert.Equal("YES", Column("ENABLED", C_PLAN));
				Assert.True(lHelper.AlterPlanBaselineFixed(C_HANDLE, C_PLAN, true, true));
				Assert.Equal("YES", Column("FIXED", C_PLAN));
				Assert.True(lHelper.AlterPlanBaselineFixed(C_HANDLE, C_PLAN, false, true));
				Assert.True(lHelper.AlterPlanBaselineAutoPurge(C_HANDLE, C_PLAN, false, true));
				Assert.Equal("NO", Column("AUTOPURGE", C_PLAN));
				Assert.True(lHelper.AlterPlanBaselineAutoPurge(C_HANDLE, C_PLAN, true, true));
				Assert.Equal(4, lHelper.GetAllSQLHandle().Rows.Count);
			}
			using (var lViewer = new TDBAccessHelper("VIEWER/viewer@ORCL11"))
			{
				// With false as the last argument a refused change returns false, while the delete
				// below, called with true, lets the OracleException escape.
				Assert.False(lViewer.AlterPlanBaselineEnabled(C_HANDLE, C_PLAN, false, false));
				Assert.Throws<OracleException>(() => lViewer.DeletePlanBaseline(C_HANDLE, C_PLAN, true));
			}
		}

		[Fact]
		public void DeletedBaselineLeavesTheView()
		{
			using (var lHelper = new TDBAccessHelper(C_TUNER11))
			{
				// Kept in a staging table, to be put back afterwards.
				Run("BEGIN DBMS_SPM.CREATE_STGTAB_BASELINE('TEST_STGTAB', NULL, NULL); END;");
				try
				{
					// Copies this handle's plans into the staging table before the delete; :h
					// binds C_HANDLE and :n receives the count.
					Run("BEGIN :n := DBMS_SPM.PACK_STGTAB_BASELINE('TEST_STGTAB', NULL, :h, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); END;");
					Assert.True(lHelper.DeletePlanBaseline(C_HANDLE, C_PLAN, true));
					// An empty string means no row, as Column shows, while the other plan of the
					// same handle must still be present.
					Assert.Equal(string.Empty, Column("PLAN_NAME", C_PLAN));
					Assert.Equal(C_HANDLE, Column("SQL_HANDLE", "SQL_PLAN_1nkwd3pbvv803c3d4e5f6"));
					// Deleting the plan that is already gone reports false.
					Assert.False(lHelper.DeletePlanBaseline(C_HANDLE, C_PLAN, false));
					// The unpack is expected to report one plan, which puts the deleted plan back
					// for later tests.
					Assert.Equal(1, Run("BEGIN :n := DBMS_SPM.UNPACK_STGTAB_BASELINE('TEST_STGTAB', NULL, :h, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); END;"));
					Assert.Equal(C_PLAN, Column("PLAN_NAME", C_PLAN));
				}
				finally
				{
					// Runs even when an assert fails, so the next run can create the staging table
					// again.
					Run("DROP TABLE TEST_STGTAB");
				}
			}
		}

		/// <summary>
		/// Always binds h to C_HANDLE and adds an Int32 output n, then returns n, or 0 when the
		/// statement left n null or DBNull, as the CREATE and DROP statements do.
		/// </summary>
		private static int Run(string aSQL)
		{
			using (OracleConnection lConnection = TConnectionManager.OpenConnection(C_TUNER11))
			using (var lCommand = new OracleCommand(aSQL, lConnection))
			{
				lCommand.Parameters.Add("h", C_HANDLE);
				OracleParameter lCount = lCommand.Parameters.Add("n", OracleDbType.Int32, null, System.Data.ParameterDirection.Output);
				lCommand.ExecuteNonQuery();
				return lCount.Value == null || lCount.Value == DBNull.Value ? 0 : Convert.ToInt32(lCount.Value);
			}
		}

		[Fact]
		public void ConfigurationSettersShowInRefreshConfiguration()
		{
			// The session builds its own DBAccessHelper, which the test disposes in finally.
			var lSession = new BaselineSession(C_TUNER11);
			TDBAccessHelper lHelper = lSession.DBAccessHelper;
			try
			{
				Assert.True(lHelper.SetAutoCaptureBaseline(true) && lHelper.SetUseBaseline(false));
				Assert.True(lHelper.SetSpaceBudgetPercent(25) && lHelper.SetPlanRetentionWeeks(60));
				// 80 is refused with false and leaves the 25 set just before in place, as the
				// refreshed value below shows.
				Assert.False(lHelper.SetSpaceBudgetPercent(80));
				lSession.RefreshConfiguration();
				Assert.True(lSession.AutoCaptureBaseline);
				Assert.False(lSession.UseBaseline);
				Assert.Equal(25, lSession.SpaceBudgetPercent);
				Assert.Equal(60, lSession.PlanRetentionWeeks);
				// SYSAUXSize is read back with the rest of the configuration, and the test
				// databases give 2000.
				Assert.Equal(2000, lSession.SYSAUXSize);
			}
			finally
			{
				// Puts back the starting settings (auto capture off, baselines in use, 10 percent
				// and 53 weeks) so that later tests start from them.
				lHelper.SetAutoCaptureBaseline(false);
				lHelper.SetUseBaseline(true);
				lHelper.SetSpaceBudgetPercent(10);
				lHelper.SetPlanRetentionWeeks(53);
				lHelper.Dispose();
			}
		}

		[Fact]
		public void PagingAndFiltersReturnTheRightRows()
		{
			// With PageSize 4 the first load stops at four rows.
			var lSession = new BaselineSession(C_TUNER11) { PageSize = 4 };
			try
			{
				lSession.BrowseData(true);
				Assert.Equal(4, lSession.BaselineTable.Rows.Count);
				// A following call with false leaves six rows in the table.
				lSession.BrowseData(false);
				Assert.Equal(6, lSession.BaselineTable.Rows.Count);
				// The enabled column holds a bool in the table.
				Assert.IsType<bool>(lSession.BaselineTable.Rows[0][BaselineSession.C_ENABLED]);

				// The SQL text filter keeps three rows and records ftSQLText as the filter type.
				lSession.FilterBaselinesWithSQLText(true, "from emp");
				Assert.Equal(3, lSession.BaselineTable.Rows.Count);
				Assert.Equal(FilterType.ftSQLText, lSession.FilterType);

				// The handle filter gives two rows, and the second row is checked to carry that
				// handle.
				lSession.FilterBaselinesWithSQLHandle(true, C_HANDLE);
				Assert.Equal(2, lSession.BaselineTable.Rows.Count);
				Assert.Equal(C_HANDLE, lSession.BaselineTable.Rows[1][BaselineSession.C_SQL_HANDLE]);
			}
			finally
			{
				// Disposed even when an assert fails.
				lSession.DBAccessHelper.Dispose();
			}
		}
	}
}
