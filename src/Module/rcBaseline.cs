// Strings of the Manage Plans module (plain English; a strongly typed resource class in plain code).
namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>The Baseline strings, in plain English.</summary>
	public static class rcBaseline
	{
		/// <summary>
		/// Each property returns the same constant text on every call, and nothing is looked up by
		/// culture, so a change here is a change to the shown text.
		/// </summary>
		public static string AllBaselinesInYourDatabaseWillBeExported { get { return "All baselines in your database will be exported."; } }
		public static string AllBaselinesInYourDatabaseWillBeMigrated { get { return "All baselines in your database will be migrated."; } }
		public static string ClearSorting { get { return "Clear Sorting"; } }
		public static string DeleteSelectedPlans { get { return "Delete the selected plans?"; } }
		/// <summary>
		/// This has the same text as rcOutline.ErrorOccursDuringBrowsingDataFromDatabase, but it is
		/// a separate literal: editing one leaves the other as it is.
		/// </summary>
		public static string ErrorOccursDuringBrowsingDataFromDatabase { get { return "An error occurred while browsing data from the database."; } }
		public static string ErrorOccursDuringDeletingDataFromDatabase { get { return "An error occurred while deleting data from the database."; } }
		public static string ErrorOccursGettingConfigurationFromDatabase { get { return "An error occurred while getting the configuration from the database."; } }
		public static string Export { get { return "Export"; } }
		public static string ExportFile { get { return "Export File"; } }
		/// <summary>
		/// A format string with two arguments: String.Format(ExportResult, 3, x) gives "3 plan(s)
		/// exported at " followed by x. With fewer than two arguments, String.Format throws
		/// FormatException.
		/// </summary>
		public static string ExportResult { get { return "{0} plan(s) exported at {1}."; } }
		/// <summary>
		/// True and False are mixed case, unlike YES and NO here and TRUE and FALSE in rcOutline,
		/// so an ordinal comparison between them fails on case alone.
		/// </summary>
		public static string False { get { return "False"; } }
		public static string FileNameMustBeNonSpaceASCIICharacters { get { return "The file name must consist of ASCII characters without spaces."; } }
		public static string Import { get { return "Import"; } }
		public static string ImportFile { get { return "Import File"; } }
		/// <summary>
		/// It has the same two-argument shape as ExportResult: {0} is the count and {1} follows
		/// "at".
		/// </summary>
		public static string ImportResult { get { return "{0} plan(s) imported at {1}."; } }
		public static string InputSQLHandleHint { get { return "Input a SQL handle"; } }
		public static string InputSQLTextForFilter { get { return "Input SQL text to filter"; } }
		/// <summary>
		/// The one-word captions Export, Import and Migrate carry no punctuation or placeholders.
		/// </summary>
		public static string Migrate { get { return "Migrate"; } }
		public static string MigrateFile { get { return "Migrate File"; } }
		/// <summary>
		/// It has the same two-argument shape as ExportResult, so it also throws FormatException
		/// with fewer than two arguments.
		/// </summary>
		public static string MigrateResult { get { return "{0} plan(s) migrated at {1}."; } }
		public static string NO { get { return "NO"; } }
		public static string NoCurrentBaselineIsHighlighed { get { return "No current baseline is highlighted."; } }
		/// <summary>
		/// It is named after the Oracle initialization parameter it describes, and the text is a
		/// full sentence rather than just the parameter value.
		/// </summary>
		public static string OPTIMIZER_CAPTURE_SQL_PLAN_BASELINES { get { return "OPTIMIZER_CAPTURE_SQL_PLAN_BASELINES: when True, the database automatically captures SQL plan baselines for repeatable SQL statements."; } }
		public static string OPTIMIZER_USE_SQL_PLAN_BASELINES { get { return "OPTIMIZER_USE_SQL_PLAN_BASELINES: when True, the optimizer uses the SQL plan baselines stored in the database."; } }
		public static string SelectACategory { get { return "Select a category"; } }
		public static string SelectPlansInTheBaselinesWindowToExport { get { return "Select plans in the Baselines window to export."; } }
		public static string SelectPlansInTheBaselinesWindowToMigrate { get { return "Select plans in the Baselines window to migrate."; } }
		/// <summary>
		/// Unlike the other privilege messages, this one names the target connection rather than
		/// the user.
		/// </summary>
		public static string TargetConnectionDoesNotHavePrivilegeForMigrate { get { return "The target connection does not have the privilege to migrate."; } }
		public static string True { get { return "True"; } }
		public static string YES { get { return "YES"; } }
		public static string YouDoNotHavePrivilegeForExport { get { return "You do not have the privilege to export."; } }
		public static string YouDoNotHavePrivilegeForGeneratingAlternativePlansForYourSQLStatement { get { return "You do not have the privilege to generate alternative plans for your SQL statement."; } }
		public static string YouDoNotHavePrivilegeForImport { get { return "You do not have the privilege to import."; } }
		/// <summary>
		/// The privilege messages are whole sentences without format placeholders, so they can be
		/// shown unchanged.
		/// </summary>
		public static string YouDoNotHavePrivilegeForManagingSQLPlanBaselineStatus { get { return "You do not have the privilege to manage the SQL plan baseline status."; } }
		public static string YouDoNotHavePrivilegeForMigrate { get { return "You do not have the privilege to migrate."; } }
		public static string YouDoNotHavePrivilegeForViewingSQLPlanBaselinesInTheDatabase { get { return "You do not have the privilege to view the SQL plan baselines in the database."; } }
		public static string YouDoNotHavePrivilegeToConfigureTheSQLPlanBaselines { get { return "You do not have the privilege to configure the SQL plan baselines."; } }
		public static string YouDoNotHavePrivilegeToRetriveTheConfigurationValuesForSQLPlanBaselines { get { return "You do not have the privilege to retrieve the configuration values for SQL plan baselines."; } }
		/// <summary>
		/// The \n splits the message into two lines;
		/// String.Format(_0AlreadyExistsDoYouWantToReplaceIt, name) puts the name before "already
		/// exists."
		/// </summary>
		public static string _0AlreadyExistsDoYouWantToReplaceIt { get { return "{0} already exists.\nDo you want to replace it?"; } }
	}
}
