// Strings of the Manage Plans module (plain English; a strongly typed resource class in plain code).
namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>The ManagePlan strings, in plain English.</summary>
	public static class rcManagePlan
	{
		public static string Error_ConcurrentAction_Content { get { return "Another action is running on this session. Wait until it completes and try again."; } }
		public static string Error_ConcurrentAction_Header { get { return "Action in Progress"; } }
	}
}
