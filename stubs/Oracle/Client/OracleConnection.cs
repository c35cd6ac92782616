// Stand-in for the Oracle client library (Oracle.ManagedDataAccess.Client): the members the project calls,
// handing on to MySqlConnector and the MariaDB stand-in database started by stubs/Oracle/start.sh.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.ManagedDataAccess.Client
{
	/// <summary>
	/// "User Id=..;Password=..;Data Source=ALIAS" logs on to the stand-in as that user, in the database of
	/// the alias, at ORACLE_STANDIN_HOST (127.0.0.1) and ORACLE_STANDIN_PORT (3307).
	/// </summary>
	public sealed class OracleConnection : DbConnection
	{
		private string FConnectionString = string.Empty;
		private MySqlConnection FConnection;

		public OracleConnection()
		{
		}

		public OracleConnection(string aConnectionString)
		{
			ConnectionString = aConnectionString;
		}

		internal MySqlConnection Inner => FConnection;

		public override string ConnectionString
		{
			get => FConnectionString;
			set
			{
				FConnectionString = value ?? string.Empty;
				var lOracle = new DbConnectionStringBuilder { ConnectionString = FConnectionString };
				var lBuilder = new MySqlConnectionStringBuilder
				{
					Server = Environment.GetEnvironmentVariable("ORACLE_STANDIN_HOST") ?? "127.0.0.1",
					Port = uint.Parse(Environment.GetEnvironmentVariable("ORACLE_STANDIN_PORT") ?? "3307"),
					UserID = Get(lOracle, "User Id").ToUpperInvariant(),
					Password = Get(lOracle, "Password"),
					Database = Get(lOracle, "Data Source").ToUpperInvariant(),
					AllowUserVariables = true,
					SslMode = MySqlSslMode.None,
					ConnectionTimeout = 10
				};
				FConnection = new MySqlConnection(lBuilder.ConnectionString);
			}
		}

		private static string Get(DbConnectionStringBuilder aBuilder, string aKey)
		{
			object lValue;
			return aBuilder.TryGetValue(aKey, out lValue) ? Convert.ToString(lValue).Trim() : string.Empty;
		}

		public override string Database => FConnection?.Database ?? string.Empty;
		public override string DataSource => FConnection?.DataSource ?? string.Empty;
		public override string ServerVersion => FConnection.ServerVersion;
		public override ConnectionState State => FConnection?.State ?? ConnectionState.Closed;

		public override void Open()
		{
			try
			{
				FConnection.Open();
			}
			catch (MySqlException e)
			{
				throw OracleException.From(e);
			}
		}

		public override void Close()
		{
			FConnection?.Close();
		}

		public override void ChangeDatabase(string aDatabaseName)
		{
			FConnection.ChangeDatabase(aDatabaseName);
		}

		public new OracleCommand CreateCommand()
		{
			return new OracleCommand(string.Empty, this);
		}

		protected override DbCommand CreateDbCommand()
		{
			return CreateCommand();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel aIsolationLevel)
		{
			// BeginTransaction always throws NotSupportedException in this stub, unlike the Oracle
			// client, whose OracleConnection starts a local transaction.
			throw new NotSupportedException();
		}

		protected override void Dispose(bool aDisposing)
		{
			if (aDisposing)
				FConnection?.Dispose();
			base.Dispose(aDisposing);
		}
	}

	public sealed class OracleException : DbException
	{
		private readonly int FNumber;

		internal OracleException(int aNumber, string aMessage, Exception aInner) : base(aMessage, aInner)
		{
			FNumber = aNumber;
		}

		// The ORA- error number.
		public int Number => FNumber;

		public override int ErrorCode => FNumber;

		// Messages raised by the stand-in's packages start with "ORA-nnnnn:"; the server's own errors
		// are given the Oracle number that means the same.
		internal static OracleException From(MySqlException e)
		{
			string lMessage = e.Message;
			int lNumber;
			if (lMessage.StartsWith("ORA-") && lMessage.Length > 9 && int.TryParse(lMessage.Substring(4, 5), out lNumber))
				return new OracleException(lNumber, lMessage, e);
			switch (e.Number)
			{
				case 1045:
					return new OracleException(1017, "ORA-01017: invalid username/password; logon denied", e);
				case 1044:
				case 1049:
					return new OracleException(12154, "ORA-12154: TNS:could not resolve the connect identifier specified", e);
				case 1042:
					return new OracleException(12541, "ORA-12541: TNS:no listener", e);
				case 1142:
				case 1143:
				case 1370:
					return new OracleException(1031, "ORA-01031: insufficient privileges", e);
				case 1146:
				case 1305:
					return new OracleException(942, "ORA-00942: table or view does not exist (" + lMessage + ")", e);
				default:
					return new OracleException(e.Number, lMessage, e);
			}
		}
	}
}
