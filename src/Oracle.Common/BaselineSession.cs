/*
 * Holds the baseline view of one connection. Its main parts are a typed DataTable filled a page at
 * a time, the SPM configuration read from system views, and UI state for filtering and the
 * export/import/migrate page. A Browse call with the start flag set clears the table, stores the
 * filter and opens a reader on the TDBAccessHelper. Later calls without the flag append up to
 * PageSize more rows from that same reader. A page shorter than PageSize closes the reader.
 * RefreshConfiguration runs three independent queries and stores their results in the
 * configuration properties.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// The baselines of one connection: the list read a page at a time, its filter, the SPM
	/// configuration and the per-session state of the export/import/migrate page.
	/// </summary>
	public class BaselineSession
	{
		#region Columns
		public const string C_SQL_HANDLE = "SQL_HANDLE";
		public const string C_SQL_TEXT = "SQL_TEXT";
		public const string C_PLAN_NAME = "PLAN_NAME";
		public const string C_CREATOR = "CREATOR";
		public const string C_ORIGIN = "ORIGIN";
		public const string C_PARSING_SCHEMA_NAME = "PARSING_SCHEMA_NAME";
		public const string C_DESCRIPTION = "DESCRIPTION";
		public const string C_VERSION = "VERSION";
		public const string C_CREATED = "CREATED";
		public const string C_LAST_MODIFIED = "LAST_MODIFIED";
		public const string C_LAST_EXECUTED = "LAST_EXECUTED";
		public const string C_LAST_VERIFIED = "LAST_VERIFIED";
		public const string C_ENABLED = "ENABLED";
		public const string C_ACCEPTED = "ACCEPTED";
		public const string C_FIXED = "FIXED";
		public const string C_AUTOPURGE = "AUTOPURGE";
		public const string C_OPTIMIZER_COST = "OPTIMIZER_COST";
		public const string C_MODULE = "MODULE";
		public const string C_ACTION = "ACTION";
		public const string C_EXECUTIONS = "EXECUTIONS";
		public const string C_ELAPSED_TIME = "ELAPSED_TIME";
		public const string C_CPU_TIME = "CPU_TIME";
		public const string C_BUFFER_GETS = "BUFFER_GETS";
		public const string C_DISK_READS = "DISK_READS";
		public const string C_DIRECT_WRITES = "DIRECT_WRITES";
		public const string C_ROWS_PROCESSED = "ROWS_PROCESSED";
		public const string C_FETCHES = "FETCHES";
		public const string C_END_OF_FETCH_COUNT = "END_OF_FETCH_COUNT";

		// The other columns are numbers (long).
		private static readonly string[] FStringColumns = { C_SQL_HANDLE, C_SQL_TEXT, C_PLAN_NAME, C_CREATOR, C_ORIGIN, C_PARSING_SCHEMA_NAME, C_DESCRIPTION, C_VERSION, C_MODULE, C_ACTION };
		private static readonly string[] FDateColumns = { C_CREATED, C_LAST_MODIFIED, C_LAST_EXECUTED, C_LAST_VERIFIED };
		/// <summary>
		/// Browse stores these columns as bool: "YES" (in any case) becomes true, and anything
		/// else, NULL included, becomes false.
		/// </summary>
		private static readonly string[] FYesNoColumns = { C_ENABLED, C_ACCEPTED, C_FIXED, C_AUTOPURGE };

		/// <summary>
		/// Browse reads each value by the name of the table column, so every column added in the
		/// constructor must appear in this list.
		/// </summary>
		private const string C_SELECT = "SELECT SQL_HANDLE, SQL_TEXT, PLAN_NAME, CREATOR, ORIGIN, PARSING_SCHEMA_NAME, DESCRIPTION, VERSION, "
			+ "CREATED, LAST_MODIFIED, LAST_EXECUTED, LAST_VERIFIED, ENABLED, ACCEPTED, FIXED, AUTOPURGE, OPTIMIZER_COST, MODULE, ACTION, "
			+ "EXECUTIONS, ELAPSED_TIME, CPU_TIME, BUFFER_GETS, DISK_READS, DIRECT_WRITES, ROWS_PROCESSED, FETCHES, END_OF_FETCH_COUNT "
			+ "FROM DBA_SQL_PLAN_BASELINES";
		/// <summary>
		/// Sorting by handle and plan name keeps the rows in a stable order as later pages are
		/// appended.
		/// </summary>
		private const string C_ORDER = " ORDER BY SQL_HANDLE, PLAN_NAME";
		#endregion

		private readonly string FConnectionProfile;
		private readonly TDBAccessHelper FDBAccessHelper;
		/// <summary>
		/// Owned by the session and cleared at the start of each new query, so the grid shows only
		/// one result set.
		/// </summary>
		private readonly DataTable FBaselineTable = new DataTable("DBA_SQL_PLAN_BASELINES");

		// Rows read per page.
		public int PageSize = 100;

		public BaselineSession(string aConnectionProfile)
		{
			FConnectionProfile = aConnectionProfile;
			FDBAccessHelper = new TDBAccessHelper(aConnectionProfile);
			// Each column's type comes from the arrays above: string, DateTime or bool, and long
			// for all the rest.
			foreach (string lColumn in new[] { C_SQL_HANDLE, C_SQL_TEXT, C_PLAN_NAME, C_CREATOR, C_ORIGIN, C_PARSING_SCHEMA_NAME, C_DESCRIPTION, C_VERSION,
				C_CREATED, C_LAST_MODIFIED, C_LAST_EXECUTED, C_LAST_VERIFIED, C_ENABLED, C_ACCEPTED, C_FIXED, C_AUTOPURGE, C_OPTIMIZER_COST, C_MODULE, C_ACTION,
				C_EXECUTIONS, C_ELAPSED_TIME, C_CPU_TIME, C_BUFFER_GETS, C_DISK_READS, C_DIRECT_WRITES, C_ROWS_PROCESSED, C_FETCHES, C_END_OF_FETCH_COUNT })
			{
				// Any column that is not listed in one of the three arrays gets this long type.
				Type lType = typeof(long);
				if (Array.IndexOf(FStringColumns, lColumn) >= 0)
					lType = typeof(string);
				else if (Array.IndexOf(FDateColumns, lColumn) >= 0)
					lType = typeof(DateTime);
				else if (Array.IndexOf(FYesNoColumns, lColumn) >= 0)
					lType = typeof(bool);
				FBaselineTable.Columns.Add(lColumn, lType);
			}
		}

		#region Properties
		public string ConnectionProfile => FConnectionProfile;
		public TDBAccessHelper DBAccessHelper => FDBAccessHelper;
		public DataTable BaselineTable => FBaselineTable;

		public bool AutoCaptureBaseline { get; set; }
		public bool UseBaseline { get; set; } = true;
		/// <summary>
		/// Same defaults as ucSpaceUsage. RefreshConfiguration overwrites them with the values read
		/// from the database.
		/// </summary>
		public int SpaceBudgetPercent { get; set; } = 10;
		public int PlanRetentionWeeks { get; set; } = 53;
		// Total size of the SYSAUX tablespace, in MB.
		public long SYSAUXSize { get; private set; }

		public FilterType FilterType { get; set; } = FilterType.NoFilter;
		public string FilterString { get; set; } = string.Empty;
		public int FocusedHandle { get; set; } = int.MinValue;

		/// <summary>
		/// NotConnectedYet has the same value as Initial (0).
		/// </summary>
		public TBaselineMilestone Milestone { get; set; } = TBaselineMilestone.NotConnectedYet;
		public int EIMTabSelectedIndex { get; set; }
		public int ScopeSelectedIndex { get; set; }
		public ExportBaselineStruct Export { get; set; } = new ExportBaselineStruct();
		public ImportBaselineStruct Import { get; set; } = new ImportBaselineStruct();
		public MigratePlanBaselineStruct Migrate { get; set; } = new MigratePlanBaselineStruct();
		#endregion

		#region Browse
		/// <summary>
		/// aStartToGetData: run the query anew and read its first page; otherwise append the next page.
		/// </summary>
		public void BrowseData(bool aStartToGetData)
		{
			// Passes no WHERE clause and clears any stored filter when a new query starts.
			Browse(aStartToGetData, FilterType.NoFilter, string.Empty, string.Empty);
		}

		public void FilterBaselinesWithSQLText(bool aStartToGetData, string aSQLText)
		{
			// Matches case-insensitively anywhere in the text, because Browse wraps the value in
			// %, so "select" becomes "%select%".
			Browse(aStartToGetData, FilterType.FilterByText, aSQLText, " WHERE UPPER(SQL_TEXT) LIKE UPPER(:sql_text)");
		}

		public void FilterBaselinesWithSQLHandle(bool aStartToGetData, string aSQLHandle)
		{
			// Matches the handle exactly, through a bound parameter.
			Browse(aStartToGetData, FilterType.FilterBySQLHandle, aSQLHandle, " WHERE SQL_HANDLE = :sql_handle");
		}

		private void Browse(bool aStartToGetData, FilterType aFilterType, string aFilterString, string aWhere)
		{
			// Without the start flag, the filter arguments are ignored and the reader opened
			// earlier is continued.
			if (aStartToGetData)
			{
				FilterType = aFilterType;
				// A null filter is stored as an empty string.
				FilterString = aFilterString ?? string.Empty;
				FBaselineTable.Rows.Clear();
				if (aFilterType == FilterType.FilterByText)
					FDBAccessHelper.OpenDataReader(C_SELECT + aWhere + C_ORDER, new OracleParameter("sql_text", "%" + FilterString + "%"));
				else if (aFilterType == FilterType.FilterBySQLHandle)
					FDBAccessHelper.OpenDataReader(C_SELECT + aWhere + C_ORDER, new OracleParameter("sql_handle", FilterString));
				else
					FDBAccessHelper.OpenDataReader(C_SELECT + C_ORDER);
			}
			// When the helper has no reader, nothing is appended, for example after the last page
			// has closed it.
			OracleDataReader lReader = FDBAccessHelper.DataReader;
			if (lReader == null)
				return;
			int lRead = 0;
			// Loading is suspended while rows are added, and the finally block ends it even if a
			// conversion throws.
			FBaselineTable.BeginLoadData();
			try
			{
				// The count is checked before Read, so no row past the page is taken from the
				// reader and lost.
				while (lRead < PageSize && lReader.Read())
				{
					DataRow lRow = FBaselineTable.NewRow();
					foreach (DataColumn lColumn in FBaselineTable.Columns)
					{
						object lValue = lReader[lColumn.ColumnName];
						// A NULL yes/no value becomes false; other NULLs stay DBNull.
						if (lValue == DBNull.Value)
							lRow[lColumn] = lColumn.DataType == typeof(bool) ? (object)false : DBNull.Value;
						else if (lColumn.DataType == typeof(bool))
							lRow[lColumn] = string.Equals(Convert.ToString(lValue), "YES", StringComparison.OrdinalIgnoreCase);
						else
							lRow[lColumn] = Convert.ChangeType(lValue, lColumn.DataType);
					}
					FBaselineTable.Rows.Add(lRow);
					lRead++;
				}
			}
			finally
			{
				FBaselineTable.EndLoadData();
			}
			// A short page means the reader is exhausted. For example, with PageSize 100 and 250
			// rows, the calls read 100, 100 and 50, and the third closes the reader. With exactly
			// 200 rows, a third call reads 0 and closes it.
			if (lRead < PageSize)
				FDBAccessHelper.CloseDataReader();
		}
		#endregion

		#region Configuration
		/// <summary>
		/// Reads auto-capture, use-baselines, the space budget, the plan retention and the SYSAUX size.
		/// </summary>
		public void RefreshConfiguration()
		{
			// Each row is one parameter whose value is compared with "TRUE".
			using (OracleCommand lCommand = FDBAccessHelper.NewCommand("SELECT NAME, VALUE FROM V$SYSTEM_PARAMETER WHERE NAME IN ('optimizer_capture_sql_plan_baselines', 'optimizer_use_sql_plan_baselines')"))
			using (OracleDataReader lReader = lCommand.ExecuteReader())
			{
				while (lReader.Read())
				{
					bool lValue = string.Equals(lReader.GetString(1), "TRUE", StringComparison.OrdinalIgnoreCase);
					// Any row that is not the capture parameter sets UseBaseline.
					if (string.Equals(lReader.GetString(0), "optimizer_capture_sql_plan_baselines", StringComparison.OrdinalIgnoreCase))
						AutoCaptureBaseline = lValue;
					else
						UseBaseline = lValue;
				}
			}
			using (OracleCommand lCommand = FDBAccessHelper.NewCommand("SELECT PARAMETER_NAME, PARAMETER_VALUE FROM DBA_SQL_MANAGEMENT_CONFIG WHERE PARAMETER_NAME IN ('SPACE_BUDGET_PERCENT', 'PLAN_RETENTION_WEEKS')"))
			using (OracleDataReader lReader = lCommand.ExecuteReader())
			{
				while (lReader.Read())
				{
					// This name test is case-sensitive, unlike the system-parameter test above;
					// any other row sets PlanRetentionWeeks.
					if (lReader.GetString(0) == "SPACE_BUDGET_PERCENT")
						SpaceBudgetPercent = lReader.GetInt32(1);
					else
						PlanRetentionWeeks = lReader.GetInt32(1);
				}
			}
			// NVL yields 0 when SYSAUX has no data files. Bytes are divided down to whole MB, for
			// example 1,610,612,736 bytes gives 1536.
			using (OracleCommand lCommand = FDBAccessHelper.NewCommand("SELECT NVL(SUM(BYTES), 0) FROM DBA_DATA_FILES WHERE TABLESPACE_NAME = 'SYSAUX'"))
				SYSAUXSize = Convert.ToInt64(lCommand.ExecuteScalar()) / (1024 * 1024);
		}
		#endregion
	}
}
