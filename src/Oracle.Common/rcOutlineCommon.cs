// Strings of the Manage Plans module (plain English; a strongly typed resource class in plain code).
namespace Quest.Tuning.Oracle.Common
{
	/// <summary>The OutlineCommon strings, in plain English.</summary>
	public static class rcOutlineCommon
	{
		public static string CreateANewManagePlansSession { get { return "Create a New Manage Plans Session"; } }
		public static string CreateManagePlanSession { get { return "Create a manage plans session on a database connection."; } }
		public static string CreateSession { get { return "Create Session"; } }
		public static string Exception0 { get { return "Exception: {0}"; } }
		public static string TheManagePlansModuleIsOnlySupportedWithOracle8iOrLater { get { return "The Manage Plans module is only supported with Oracle 8i or later."; } }
		public static string TheMethodOrOperationIsNotImplemented { get { return "The method or operation is not implemented."; } }
		public static string TheSessionIsWorkingAndCannotBeClosedNow { get { return "The session is working and cannot be closed now."; } }
	}
}
