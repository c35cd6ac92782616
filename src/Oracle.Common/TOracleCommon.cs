using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// Checks a connection profile before the dispatcher runs a command for it.
	/// </summary>
	public delegate bool TDispatcherOraProfileCheckDelegate(string aConnectionProfile);

	/// <summary>
	/// Oracle side of the common settings.
	/// </summary>
	public partial class TOracleCommon : TBaseCommon
	{
		/// <summary>
		/// Layout sets saved per module.
		/// </summary>
		public enum Layouts
		{
			OutlineManager,
			ManagePlansMidlevel
		}
	}
}
