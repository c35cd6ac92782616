/*
 * Runs one connection profile's Oracle work: it reads session and table privileges with the server
 * version, changes and drops SQL plan baselines through DBMS_SPM, sets the baseline parameters,
 * lists the baseline handles and keeps one reader open for paging. Each command goes through
 * NewCommand, which binds by name and uses the Connection property, so a connection that is no
 * longer open is replaced on the next call. GetDatabasePrivilege works differently: it opens and
 * closes its own connection for whatever profile it is given. Dispose closes the reader before the
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// The database work of one connection profile: privileges and version, the DBMS_SPM changes, the
	/// parameters, the handle list and the paging reader of the baseline list. The connection opens on
	/// first use.
	/// </summary>
	public class TDBAccessHelper : IDisposable
	{
		/// <summary>
		/// The profile handed to TConnectionManager whenever the connection has to be opened again.
		/// </summary>
		private readonly string FConnectionProfile;
		private OracleConnection FConnection;
		/// <summary>
		/// The reader OpenDataReader leaves open for the caller to page through; at most one is
		/// kept.
		/// </summary>
		private OracleDataReader FDataReader;

		public TDBAccessHelper(string aConnectionProfile)
		{
			FConnectionProfile = aConnectionProfile;
		}

		#region Connection
		internal OracleConnection Connection
		{
			get
			{
				// A connection in any state other than Open is dropped and a new one is opened.
				// Clearing the field first means it does not point at a disposed object if
				// OpenConnection throws.
				if (FConnection == null || FConnection.State != ConnectionState.Open)
				{
					FConnection?.Dispose();
					FConnection = null;
					FConnection = TConnectionManager.OpenConnection(FConnectionProfile);
				}
				return FConnection;
			}
		}

		internal OracleCommand NewCommand(string aSQL, params OracleParameter[] aParameters)
		{
			// BindByName matches the ":name" placeholders to parameters by name rather than by
			// position. RunFunction relies on this when it adds the "n" output parameter after the
			// inputs.
			var lCommand = new OracleCommand(aSQL, Connection) { BindByName = true };
			foreach (OracleParameter p in aParameters)
				lCommand.Parameters.Add(p);
			return lCommand;
		}

		/// <summary>
		/// The open paging reader; opening another closes the previous one.
		/// </summary>
		internal OracleDataReader DataReader => FDataReader;

		internal OracleDataReader OpenDataReader(string aSQL, params OracleParameter[] aParameters)
		{
			// Closing first keeps the one-reader rule, so a reader taken earlier from DataReader
			// is closed by this call.
			CloseDataReader();
			// The command is disposed right after it executes, and the reader stays in FDataReader
			// until CloseDataReader or Dispose.
			using (OracleCommand lCommand = NewCommand(aSQL, aParameters))
				FDataReader = lCommand.ExecuteReader();
			return FDataReader;
		}

		public void CloseDataReader()
		{
			FDataReader?.Close();
			FDataReader = null;
		}

		public void Dispose()
		{
			// The reader is closed before the connection it reads from.
			CloseDataReader();
			FConnection?.Dispose();
			FConnection = null;
		}

		public string CurrentSchema
		{
			get
			{
				// Convert.ToString turns a null or DBNull result into an empty string, not null.
				using (OracleCommand lCommand = NewCommand("SELECT SYS_CONTEXT('USERENV', 'CURRENT_SCHEMA') FROM DUAL"))
					return Convert.ToString(lCommand.ExecuteScalar());
			}
		}
		#endregion

		#region Privileges
		/// <summary>
		/// The privileges and version of the given profile (not necessarily this helper's), or null
		/// when they can't be read.
		/// </summary>
		public object GetDatabasePrivilege(string aConnectionProfile)
		{
			try
			{
				// A separate connection for the given profile, disposed on leaving, so the
				// helper's own connection is untouched.
				using (OracleConnection lConnection = TConnectionManager.OpenConnection(aConnectionProfile))
				{
					// The comparison ignores case, and a privilege found in both queries is kept
					// once.
					var lPrivileges = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
					string lVersion = string.Empty;
					using (var lCommand = new OracleCommand("SELECT PRIVILEGE FROM SESSION_PRIVS", lConnection))
					using (OracleDataReader lReader = lCommand.ExecuteReader())
						while (lReader.Read())
							lPrivileges.Add(lReader.GetString(0));
					// Object grants arrive as "PRIVILEGE ON NAME", for example "EXECUTE ON
					// DBMS_SPM", which is the form the lSelect and lExecute tests build.
					using (var lCommand = new OracleCommand("SELECT PRIVILEGE || ' ON ' || TABLE_NAME FROM USER_TAB_PRIVS", lConnection))
					using (OracleDataReader lReader = lCommand.ExecuteReader())
						while (lReader.Read())
							lPrivileges.Add(lReader.GetString(0));
					// ExecuteScalar takes the first matching row; no row gives null, which becomes
					// an empty string.
					using (var lCommand = new OracleCommand("SELECT VERSION FROM PRODUCT_COMPONENT_VERSION WHERE PRODUCT LIKE 'Oracle%'", lConnection))
						lVersion = Convert.ToString(lCommand.ExecuteScalar());

					Func<string, bool> lSelect = aView => lPrivileges.Contains("SELECT ANY DICTIONARY") || lPrivileges.Contains("SELECT ON " + aView);
					Func<string, bool> lExecute = aPackage => lPrivileges.Contains("EXECUTE ANY PROCEDURE") || lPrivileges.Contains("EXECUTE ON " + aPackage);
					var lResult = new ConnectionPrivilege();
					int lMajor;
					// The major version is the text before the first dot, so "19.0.0.0.0" gives
					// 19. An empty or non-numeric version fails TryParse and leaves 0.
					int.TryParse(lVersion.Split('.')[0], out lMajor);
					lResult.PrivAllModules.Version = lMajor;

					TPrivBaseline b = lResult.PrivBaseline;
					b.DBAPlanBaseline = lSelect("DBA_SQL_PLAN_BASELINES");
					b.AdminSQLManObj = lPrivileges.Contains("ADMINISTER SQL MANAGEMENT OBJECT");
					b.AlterSystem = lPrivileges.Contains("ALTER SYSTEM");
					b.DBMSSPM = lExecute("DBMS_SPM");
					b.VSysParam = lSelect("V$SYSTEM_PARAMETER");
					b.ManagementConfig = lSelect("DBA_SQL_MANAGEMENT_CONFIG");
					b.DBMSXPLAN = lExecute("DBMS_XPLAN");
					b.VSQLArea = lSelect("V$SQLAREA");
					b.VSysSqlTextWithNewLines = lSelect("V$SQLTEXT_WITH_NEWLINES");
					b.DBADataFiles = lSelect("DBA_DATA_FILES");
					// Either the own-schema privilege or the any-schema privilege is enough.
					b.CreateTable = lPrivileges.Contains("CREATE TABLE") || lPrivileges.Contains("CREATE ANY TABLE");

					TPrivOutline o = lResult.PrivOutline;
					o.SelectOl = lSelect("DBA_OUTLINES");
					o.SelectOlHints = lSelect("DBA_OUTLINE_HINTS");
					o.DropAnyOutline = lPrivileges.Contains("DROP ANY OUTLINE");
					o.AlterAnyOutline = lPrivileges.Contains("ALTER ANY OUTLINE");
					o.OutlnPkg = lExecute("DBMS_OUTLN");
					// The outline side reuses the same ALTER SYSTEM result rather than testing
					// again.
					o.AlterSystem = b.AlterSystem;
					return lResult;
				}
			}
			catch (Exception)
			{
				// Any failure, whether logon, a query or a parse, gives null instead of a partial
				// result, so callers must treat null as unknown privileges.
				return null;
			}
		}
		#endregion

		#region SQL plan baselines
		// aRaiseError false: a failure returns false instead of throwing.
		private bool AlterPlanBaseline(string aSQLHandle, string aPlanName, string aAttribute, bool aValue, bool aRaiseError)
		{
			// The DBMS_SPM function returns how many plans it changed, and RunFunction turns that
			// count into true only when it is above zero.
			return RunFunction("BEGIN :n := DBMS_SPM.ALTER_SQL_PLAN_BASELINE(:sql_handle, :plan_name, :attribute_name, :attribute_value); END;", aRaiseError,
				new OracleParameter("sql_handle", aSQLHandle), new OracleParameter("plan_name", aPlanName),
				new OracleParameter("attribute_name", aAttribute), new OracleParameter("attribute_value", aValue ? "YES" : "NO"));
		}

		private bool RunFunction(string aSQL, bool aRaiseError, params OracleParameter[] aParameters)
		{
			try
			{
				using (OracleCommand lCommand = NewCommand(aSQL, aParameters))
				{
					OracleParameter lCount = lCommand.Parameters.Add("n", OracleDbType.Int32, null, ParameterDirection.Output);
					lCommand.ExecuteNonQuery();
					// A count of zero, for example when the handle and plan name match nothing,
					// returns false without an exception.
					return Convert.ToInt32(lCount.Value) > 0;
				}
			}
			catch (Exception)
			{
				// With aRaiseError set, the original exception reaches the caller; otherwise every
				// failure, including a lost connection, reads as false.
				if (aRaiseError)
					throw;
				return false;
			}
		}

		// The configuration setters' callers have no try: a refused change returns false.
		private bool Run(string aSQL, params OracleParameter[] aParameters)
		{
			try
			{
				using (OracleCommand lCommand = NewCommand(aSQL, aParameters))
					lCommand.ExecuteNonQuery();
				// True means only that the statement ran without error.
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool AlterPlanBaselineEnabled(string aSQLHandle, string aPlanName, bool aValue, bool aRaiseError)
		{
			return AlterPlanBaseline(aSQLHandle, aPlanName, "ENABLED", aValue, aRaiseError);
		}

		public bool AlterPlanBaselineFixed(string aSQLHandle, string aPlanName, bool aValue, bool aRaiseError)
		{
			return AlterPlanBaseline(aSQLHandle, aPlanName, "FIXED", aValue, aRaiseError);
		}

		public bool AlterPlanBaselineAutoPurge(string aSQLHandle, string aPlanName, bool aValue, bool aRaiseError)
		{
			return AlterPlanBaseline(aSQLHandle, aPlanName, "AUTOPURGE", aValue, aRaiseError);
		}

		public bool DeletePlanBaseline(string aSQLHandle, string aPlanName, bool aRaiseError)
		{
			return RunFunction("BEGIN :n := DBMS_SPM.DROP_SQL_PLAN_BASELINE(:sql_handle, :plan_name); END;", aRaiseError,
				new OracleParameter("sql_handle", aSQLHandle), new OracleParameter("plan_name", aPlanName));
		}

		public DataTable GetAllSQLHandle()
		{
			var lTable = new DataTable();
			// DISTINCT with ORDER BY gives one sorted row per handle, in a table with a single
			// SQL_HANDLE column.
			using (OracleCommand lCommand = NewCommand("SELECT DISTINCT SQL_HANDLE FROM DBA_SQL_PLAN_BASELINES ORDER BY SQL_HANDLE"))
			using (var lAdapter = new OracleDataAdapter(lCommand))
				lAdapter.Fill(lTable);
			return lTable;
		}
		#endregion

		#region Configuration
		public bool SetAutoCaptureBaseline(bool aValue)
		{
			// The value is written into the SQL text instead of being bound, and it can only be
			// TRUE or FALSE.
			return Run("ALTER SYSTEM SET OPTIMIZER_CAPTURE_SQL_PLAN_BASELINES = " + (aValue ? "TRUE" : "FALSE"));
		}

		public bool SetUseBaseline(bool aValue)
		{
			return Run("ALTER SYSTEM SET OPTIMIZER_USE_SQL_PLAN_BASELINES = " + (aValue ? "TRUE" : "FALSE"));
		}

		public bool SetSpaceBudgetPercent(int aValue)
		{
			// The value is bound to ":value" by name through NewCommand.
			return Run("BEGIN DBMS_SPM.CONFIGURE('SPACE_BUDGET_PERCENT', :value); END;", new OracleParameter("value", aValue));
		}

		public bool SetPlanRetentionWeeks(int aValue)
		{
			return Run("BEGIN DBMS_SPM.CONFIGURE('PLAN_RETENTION_WEEKS', :value); END;", new OracleParameter("value", aValue));
		}
		#endregion
	}
}
