namespace Quest.Tuning.Oracle.Common
{
	// The files spell some values several ways; the other spellings are aliases of equal value.
	public enum FilterType
	{
		ftALL = 0,
		NoFilter = ftALL,
		All = ftALL,
		ftSQLText = 1,
		FilterByText = ftSQLText,
		ftSQLHandle = 2,
		FilterBySQLHandle = ftSQLHandle,
		SQLId = ftSQLHandle
	}

	// The resting value 0 is also NotConnectedYet, so the export/import/migrate gate opens on it.
	public enum TBaselineMilestone
	{
		Initial = 0,
		bmNone = Initial,
		TB_INITIAL_STATE = Initial,
		NotConnectedYet = Initial,
		CaptureStatusChanged,
		CaptureStatusChangedCompleted,
		EmptyDataTableCreated,
		DataFetched,
		PARSING_SCHEMA_NAMETouched,
		ActionCompleted,
		EnableBaselineBegin,
		EnableBaselineEnd,
		DisableBaselineBegin,
		DisableBaselineEnd,
		EvolveBaselineBegin,
		EvolveBaselineEnd,
		AcceptBaselineBegin,
		AcceptBaselineEnd,
		FixBaselineBegin,
		FixBaselineEnd,
		AutoPurgeBaselineBegin,
		AutoPurgeBaselineEnd,
		DeleteBaselineBegin,
		DeleteBaselineEnd,
		Exporting,
		Importing,
		Migrating,
		CompleteExport,
		CompleteImport,
		CompleteMigrate
	}

	// Values are the major version number (PrivAllModules.Version).
	public enum TOracleVersion
	{
		ova11g = 11
	}

	public class TOraSysRefPrivilege
	{
	}
}
