// Stand-in for the Oracle client library (Oracle.ManagedDataAccess.Client): commands, with the few
// Oracle-only statement forms rewritten into calls of the stand-in's procedures (stubs/Oracle/schema.sql).
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Oracle.ManagedDataAccess.Client
{
	public sealed class OracleCommand : DbCommand
	{
		private const string C_NAME = "(\"[^\"]+\"|[A-Za-z_][\\w$#]*)";
		private static readonly Regex FFunctionBlock = new Regex(@"^\s*BEGIN\s+:(\w+)\s*:=\s*([\w$#.]+)\s*\((.*)\)\s*;\s*END\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		private static readonly Regex FTableFunction = new Regex(@"^\s*SELECT\s+.+?\s+FROM\s+TABLE\s*\(\s*([\w$#.]+)\s*\((.*)\)\s*\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		private static readonly Regex FAlterSystem = new Regex(@"^\s*ALTER\s+SYSTEM\s+SET\s+(\w+)\s*=\s*('[^']*'|[\w$#]+)(\s+SCOPE\s*=\s*\w+)?\s*;?\s*$", RegexOptions.IgnoreCase);
		private static readonly Regex FAlterOutline = new Regex(@"^\s*ALTER\s+OUTLINE\s+" + C_NAME + @"\s+(RENAME\s+TO|CHANGE\s+CATEGORY\s+TO|ENABLE|DISABLE)\s*" + C_NAME + @"?\s*;?\s*$", RegexOptions.IgnoreCase);
		private static readonly Regex FDropOutline = new Regex(@"^\s*DROP\s+OUTLINE\s+" + C_NAME + @"\s*;?\s*$", RegexOptions.IgnoreCase);
		private static readonly Regex FNamedArgument = new Regex(@"\b\w+\s*=>\s*");
		private static readonly Regex FBind = new Regex(@"(?<![:\w@]):([A-Za-z_]\w*)");

		private OracleConnection FConnection;
		private readonly OracleParameterCollection FParameters = new OracleParameterCollection();

		public OracleCommand()
		{
		}

		public OracleCommand(string aCommandText)
		{
			CommandText = aCommandText;
		}

		public OracleCommand(string aCommandText, OracleConnection aConnection)
		{
			CommandText = aCommandText;
			FConnection = aConnection;
		}

		public override string CommandText { get; set; }
		/// <summary>
		/// The Oracle client defaults CommandTimeout to 0, meaning no limit. Here it is 30 seconds
		/// and is passed on to the MySQL command.
		/// </summary>
		public override int CommandTimeout { get; set; } = 30;
		public override CommandType CommandType { get; set; } = CommandType.Text;
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		// Binds always go by name here.
		public bool BindByName { get; set; }

		public new OracleConnection Connection
		{
			get => FConnection;
			set => FConnection = value;
		}

		protected override DbConnection DbConnection
		{
			get => FConnection;
			set => FConnection = (OracleConnection)value;
		}

		public new OracleParameterCollection Parameters => FParameters;
		protected override DbParameterCollection DbParameterCollection => FParameters;
		protected override DbTransaction DbTransaction { get; set; }

		/// <summary>
		/// Unlike the Oracle client, which tries to stop a running command, Cancel does nothing
		/// here.
		/// </summary>
		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new OracleParameter();
		}

		public override int ExecuteNonQuery()
		{
			string lOutName;
			using (MySqlCommand lCommand = Translate(out lOutName))
			{
				try
				{
					int lResult = lCommand.ExecuteNonQuery();
					if (lOutName != null)
						ReadOutValue(lOutName);
					return lResult;
				}
				catch (MySqlException e)
				{
					throw OracleException.From(e);
				}
			}
		}

		public override object ExecuteScalar()
		{
			using (DbDataReader lReader = ExecuteDbDataReader(CommandBehavior.Default))
				return lReader.Read() ? lReader.GetValue(0) : null;
		}

		public new OracleDataReader ExecuteReader()
		{
			return (OracleDataReader)ExecuteDbDataReader(CommandBehavior.Default);
		}

		/// <summary>
		/// aBehavior is ignored, so CloseConnection, SingleRow and the like have no effect here,
		/// unlike the Oracle client.
		/// </summary>
		public new OracleDataReader ExecuteReader(CommandBehavior aBehavior)
		{
			return (OracleDataReader)ExecuteDbDataReader(aBehavior);
		}

		// Rows are read in full, so the connection is free for other commands while a reader stays open,
		// as an Oracle session allows.
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior aBehavior)
		{
			string lOutName;
			using (MySqlCommand lCommand = Translate(out lOutName))
			{
				var lTable = new DataTable();
				try
				{
					using (MySqlDataReader lReader = lCommand.ExecuteReader())
					{
						for (int i = 0; i < lReader.FieldCount; i++)
							lTable.Columns.Add(lReader.GetName(i), lReader.GetFieldType(i));
						var lValues = new object[lReader.FieldCount];
						while (lReader.Read())
						{
							lReader.GetValues(lValues);
							lTable.Rows.Add(lValues);
						}
					}
					if (lOutName != null)
						ReadOutValue(lOutName);
				}
				catch (MySqlException e)
				{
					throw OracleException.From(e);
				}
				return new OracleDataReader(lTable);
			}
		}

		private void ReadOutValue(string aOutName)
		{
			using (var lCommand = new MySqlCommand("SELECT @ora_out", FConnection.Inner))
				FParameters[aOutName].Value = lCommand.ExecuteScalar();
		}

		// Oracle text to the stand-in's: the statement forms below become procedure calls, named
		// arguments become positional ones, and :name binds become @name.
		private MySqlCommand Translate(out string aOutName)
		{
			if (FConnection == null || FConnection.State != ConnectionState.Open)
				throw new InvalidOperationException("Connection must be open for this operation");
			aOutName = null;
			string lSQL = CommandText.Trim();
			Match m;
			if ((m = FFunctionBlock.Match(lSQL)).Success)
			{
				// A function result: the stand-in's function is a procedure with a trailing OUT argument.
				aOutName = m.Groups[1].Value;
				string lArguments = m.Groups[3].Value.Trim();
				lSQL = "CALL " + m.Groups[2].Value + "(" + lArguments + (lArguments.Length > 0 ? ", " : "") + "@ora_out)";
			}
			else if ((m = FTableFunction.Match(lSQL)).Success)
				lSQL = "CALL " + m.Groups[1].Value + "(" + m.Groups[2].Value + ")";
			else if ((m = FAlterSystem.Match(lSQL)).Success)
				lSQL = "CALL STANDIN.ALTER_SYSTEM(" + Literal(m.Groups[1].Value) + ", " + Literal(m.Groups[2].Value.Trim('\'')) + ")";
			else if ((m = FAlterOutline.Match(lSQL)).Success)
				lSQL = "CALL STANDIN.ALTER_OUTLINE(" + Literal(Identifier(m.Groups[1].Value)) + ", "
					+ Literal(Regex.Replace(m.Groups[2].Value.ToUpperInvariant(), @"\s+", " ")) + ", " + Literal(Identifier(m.Groups[3].Value)) + ")";
			else if ((m = FDropOutline.Match(lSQL)).Success)
				lSQL = "CALL STANDIN.DROP_OUTLINE(" + Literal(Identifier(m.Groups[1].Value)) + ")";
			// Named arguments (name => value) are only stripped, so they must already come in the
			// declared order. Oracle matches them to parameters by name in any order.
			if (lSQL.StartsWith("CALL ", StringComparison.OrdinalIgnoreCase) || lSQL.StartsWith("BEGIN", StringComparison.OrdinalIgnoreCase))
				lSQL = OutsideQuotes(lSQL, FNamedArgument, aMatch => string.Empty);
			lSQL = OutsideQuotes(lSQL, FBind, aMatch => "@" + aMatch.Groups[1].Value);

			var lCommand = new MySqlCommand(lSQL, FConnection.Inner) { CommandTimeout = CommandTimeout };
			foreach (OracleParameter p in FParameters)
			{
				// Only the result bind of a BEGIN :x := f(...); END block gets a value back. Other
				// Output and ReturnValue parameters are neither sent nor filled in, unlike the
				// Oracle client.
				if (p.ParameterName == aOutName || p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.ReturnValue)
					continue;
				lCommand.Parameters.AddWithValue("@" + p.ParameterName, p.Value ?? DBNull.Value);
			}
			return lCommand;
		}

		private static string Identifier(string aName)
		{
			return aName.StartsWith("\"") ? aName.Trim('"') : aName.ToUpperInvariant();
		}

		private static string Literal(string aValue)
		{
			return "'" + aValue.Replace("'", "''") + "'";
		}

		private static string OutsideQuotes(string aSQL, Regex aPattern, MatchEvaluator aEvaluator)
		{
			var lResult = new StringBuilder();
			string[] lParts = aSQL.Split('\'');
			for (int i = 0; i < lParts.Length; i++)
			{
				if (i > 0)
					lResult.Append('\'');
				lResult.Append(i % 2 == 0 ? aPattern.Replace(lParts[i], aEvaluator) : lParts[i]);
			}
			return lResult.ToString();
		}
	}
}
