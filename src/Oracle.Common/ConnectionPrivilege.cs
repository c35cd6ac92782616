namespace Quest.Tuning.Oracle.Common
{
	public class TPrivAllModules
	{
		// Major version of the database, e.g. 11.
		public int Version;
	}

	public class TPrivBaseline
	{
		public bool DBAPlanBaseline;
		public bool AdminSQLManObj;
		public bool AlterSystem;
		public bool DBMSSPM;
		public bool VSysParam;
		public bool ManagementConfig;
		public bool DBMSXPLAN;
		public bool VSQLArea;
		public bool VSysSqlTextWithNewLines;
		public bool DBADataFiles;
		public bool CreateTable;
	}

	public class TPrivOutline
	{
		public bool SelectOl;
		public bool SelectOlHints;
		public bool DropAnyOutline;
		public bool AlterAnyOutline;
		public bool OutlnPkg;
		public bool AlterSystem;
	}

	/// <summary>
	/// What a connection may do, as TDBAccessHelper.GetDatabasePrivilege reads it from the database.
	/// </summary>
	public class ConnectionPrivilege
	{
		public TPrivAllModules PrivAllModules = new TPrivAllModules();
		public TPrivBaseline PrivBaseline = new TPrivBaseline();
		public TPrivOutline PrivOutline = new TPrivOutline();
	}
}
