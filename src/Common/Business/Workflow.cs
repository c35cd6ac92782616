using Quest.Tuning.Common;

namespace Quest.Tuning.Common.Business
{
	/// <summary>
	/// Mode of a hand-off to SQL Lab. The UI writes the Lab names, the usage statistics read the
	/// others: OptimizeSQL and LM_OPTSQLLAB are SQLRewrite; SQLTranslate and
	/// LM_OPLAB_BL_TO_SQL_PROFILES are PlanControl.
	/// </summary>
	public enum LabMode
	{
		SQLRewrite = 0,
		OptimizeSQL = SQLRewrite,
		LM_OPTSQLLAB = SQLRewrite,
		PlanControl = 1,
		SQLTranslate = PlanControl,
		LM_OPLAB_BL_TO_SQL_PROFILES = PlanControl
	}

	#region hand-offs to other modules
	public class WFSSQLToLab
	{
		public string ConnectionProfile;
		public string SQLText;
		public string SetSchema;
		public LabMode Mode;
	}

	public class WFSSQLinQueue
	{
		public string ConnectionProfile;
		public string SQLText;
		public string SetSchema;
		public string NameOfFileOrObject;
		public string PathOrOwner;
		public TBaseCommon.ProductModule FromModule;
	}

	public class WFSOpenSQLInInsp
	{
		public string GroupID;
		public string JobID;
		public string SQLID;
	}

	/// <summary>
	/// Answer to TerminateProgram.
	/// </summary>
	public class WFSProgramTerminate
	{
		public TMessageLocation MessageFrom;
		public string Message;
		public bool AllowedToTerminate;
	}

	/// <summary>
	/// Request from another module to open a Manage Plans session.
	/// </summary>
	public class WFCToManagePlan
	{
		public string ConnectionProfile;
		public string SQLHandle;
	}
	#endregion
}
