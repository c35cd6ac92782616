/*
 * Moves SQL plan baselines between databases through DBMS_SPM staging tables and an XML dump file.
 * Export, Import and Migrate each store a count on their request struct and reply with that
 * struct's XML as a Working message. ExportToFile creates a uniquely named staging table, packs
 * the selection into it, writes each row's non-null columns with their .NET type name, and drops
 * the table. ImportFromFile parses the whole file, creates its own staging table, inserts the
 * columns that table has, unpacks them and drops it. DumpText and DumpValue must keep the same
 * formats, or values written by one cannot be read back by the other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

using Oracle.ManagedDataAccess.Client;
using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// Baseline commands. Export packs the chosen plans into a DBMS_SPM staging table and writes
	/// its rows to the dump file; Import loads the rows into a staging table and unpacks it;
	/// Migrate does both through the dump file or a temporary one. The dump file is the engine's
	/// own XML: &lt;BaselineDump&gt;&lt;Plan&gt;&lt;Column Name=".." Type=".."&gt;value&lt;/Column&gt;..&lt;/Plan&gt;..
	/// (a null column is left out).
	/// </summary>
	public partial class TBaselineEngDLL
	{
		/// <summary>
		/// Shared argument list of PACK_STGTAB_BASELINE and UNPACK_STGTAB_BASELINE; PackOrUnpack
		/// puts "BEGIN :n := DBMS_SPM." and the function name in front, and the trailing "END;"
		/// closes that block.
		/// </summary>
		private const string C_PACK_ARGUMENTS = "(table_name => :table_name, table_owner => :table_owner, sql_handle => :sql_handle, "
			+ "plan_name => :plan_name, sql_text => :sql_text, creator => :creator, origin => :origin, enabled => :enabled, "
			+ "accepted => :accepted, fixed => :fixed, module => :module, action => :action); END;";

		#region commands
		private string Export(ExportBaselineStruct aExport)
		{
			// A fresh list for each call, so the per-plan failures Pack appends come only from
			// this run.
			aExport.Errors = new List<ExportMigrateBaselineError>();
			// The count is the staging rows written to the file; a listed plan that is not found
			// adds an error and no row.
			aExport.PlansExported = ExportToFile(aExport.ConnectionProfile, aExport, aExport.DumpFile);
			return TXMLOperator.Reply(TMessageType.Working, aExport.toXML());
		}

		private string Import(ImportBaselineStruct aImport)
		{
			aImport.PlansImported = ImportFromFile(aImport.ConnectionProfile, aImport.DumpFile);
			return TXMLOperator.Reply(TMessageType.Working, aImport.toXML());
		}

		private string Migrate(MigratePlanBaselineStruct aMigrate)
		{
			aMigrate.Errors = new List<ExportMigrateBaselineError>();
			// With no dump file named, a temporary file carries the plans from one database to the
			// other and is deleted even when a step throws; a named file is kept.
			bool _Temporary = String.IsNullOrEmpty(aMigrate.DumpFile);
			string _DumpFile = _Temporary ? Path.GetTempFileName() : aMigrate.DumpFile;
			try
			{
				// The export count is not kept; PlansMigrated is what the target unpacked, which
				// can be lower when plans already exist there.
				ExportToFile(aMigrate.ExportProfile, aMigrate, _DumpFile);
				aMigrate.PlansMigrated = ImportFromFile(aMigrate.ImportProfile, _DumpFile);
			}
			finally
			{
				if (_Temporary)
					File.Delete(_DumpFile);
			}
			return TXMLOperator.Reply(TMessageType.Working, aMigrate.toXML());
		}

		private string UpdateDBMSXPlan(UpdateBaselineDBMSXPlanStruct aPlan)
		{
			StringBuilder _Text = new StringBuilder();
			using (TDBAccessHelper _DB = new TDBAccessHelper(aPlan.ConnectionProfile))
			using (OracleCommand _Command = _DB.NewCommand("SELECT PLAN_TABLE_OUTPUT FROM TABLE(DBMS_XPLAN.DISPLAY_SQL_PLAN_BASELINE("
				+ "sql_handle => :sql_handle, plan_name => :plan_name, format => :format))",
				new OracleParameter("sql_handle", NullIfEmpty(aPlan.SqlHandle)), new OracleParameter("plan_name", NullIfEmpty(aPlan.PlanName)),
				new OracleParameter("format", "TYPICAL")))
			using (OracleDataReader _Reader = _Command.ExecuteReader())
			{
				// Each output row becomes one line, so the text ends with a newline; with no rows
				// the plan text is empty.
				while (_Reader.Read())
					_Text.AppendLine(Convert.ToString(_Reader.GetValue(0)));
			}
			aPlan.DBMSXPlan = _Text.ToString();
			return TXMLOperator.Reply(TMessageType.Working, aPlan.toXML());
		}
		#endregion

		#region staging table
		private static string NewStagingTable()
		{
			// A new name on each call, so two runs never share a table: the prefix plus 16
			// upper-case hex digits of a GUID gives 27 characters, within the 30-character
			// identifier limit of Oracle 11g. Being only letters, digits and '_', the name is put
			// straight into SQL text.
			return "SPM_STGTAB_" + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
		}

		private static void CreateStagingTable(TDBAccessHelper aDB, string aTable)
		{
			// A null owner and tablespace leave DBMS_SPM its defaults: the connected schema and
			// its default tablespace.
			Run(aDB, "BEGIN DBMS_SPM.CREATE_STGTAB_BASELINE(table_name => :table_name, table_owner => :table_owner, tablespace_name => :tablespace_name); END;",
				new OracleParameter("table_name", aTable), new OracleParameter("table_owner", DBNull.Value),
				new OracleParameter("tablespace_name", DBNull.Value));
		}

		/// <summary>
		/// Dropped when the work is done; a table that won't drop is left behind.
		/// </summary>
		private static void DropStagingTable(TDBAccessHelper aDB, string aTable)
		{
			try
			{
				// Errors are swallowed because this runs in finally blocks, where a throw would
				// replace the result or the exception of the work.
				Run(aDB, "DROP TABLE " + aTable);
			}
			catch (Exception)
			{
			}
		}

		private static string YesNo(TTrueFalseNone aValue)
		{
			// True gives "YES", False "NO", anything else null, so that criterion does not narrow
			// the pack.
			return (aValue == TTrueFalseNone.True) ? "YES" : (aValue == TTrueFalseNone.False) ? "NO" : null;
		}

		/// <summary>
		/// PACK_STGTAB_BASELINE or UNPACK_STGTAB_BASELINE with the given criteria (null: any);
		/// gives the number of plans packed or unpacked.
		/// </summary>
		private static int PackOrUnpack(TDBAccessHelper aDB, string aFunction, string aTable, string aSQLHandle, string aPlanName,
			string aSQLText, string aCreator, string aOrigin, string aEnabled, string aAccepted, string aFixed, string aModule, string aAction)
		{
			// The :n bind takes the function's return value, the number of plans packed or
			// unpacked.
			return RunFunction(aDB, "BEGIN :n := DBMS_SPM." + aFunction + C_PACK_ARGUMENTS,
				new OracleParameter("table_name", aTable), new OracleParameter("table_owner", DBNull.Value),
				new OracleParameter("sql_handle", NullIfEmpty(aSQLHandle)), new OracleParameter("plan_name", NullIfEmpty(aPlanName)),
				new OracleParameter("sql_text", NullIfEmpty(aSQLText)), new OracleParameter("creator", NullIfEmpty(aCreator)),
				new OracleParameter("origin", NullIfEmpty(aOrigin)), new OracleParameter("enabled", NullIfEmpty(aEnabled)),
				new OracleParameter("accepted", NullIfEmpty(aAccepted)), new OracleParameter("fixed", NullIfEmpty(aFixed)),
				new OracleParameter("module", NullIfEmpty(aModule)), new OracleParameter("action", NullIfEmpty(aAction)));
		}

		/// <summary>
		/// Packs the plans of the selection: each listed plan (a plan that fails or is not found is
		/// added to aSelection.Errors), all plans, or those matching the criteria.
		/// </summary>
		private static void Pack(TDBAccessHelper aDB, string aTable, TBaselineSelectionStruct aSelection)
		{
			switch (aSelection.ExportType)
			{
				case ExportBaselineType.EBT_CURRENT:
					// A null list packs nothing and records no error.
					if (aSelection.SQLHandleAndPlanNameList == null)
						break;
					foreach (SQLHandleAndPlanName _Plan in aSelection.SQLHandleAndPlanNameList)
					{
						string _Message = null;
						try
						{
							// Zero means no plan matched this handle and name; an OracleException
							// for one plan is recorded and the loop goes on with the next.
							if (PackOrUnpack(aDB, "PACK_STGTAB_BASELINE", aTable, _Plan.SQLHandle, _Plan.PlanName, null, null, null, null, null, null, null, null) == 0)
								_Message = "The plan is not in the database.";
						}
						catch (OracleException ex)
						{
							_Message = ex.Message;
						}
						if (_Message != null)
							aSelection.Errors.Add(new ExportMigrateBaselineError { SQLHandle = _Plan.SQLHandle, PlanName = _Plan.PlanName, Message = _Message });
					}
					break;
				case ExportBaselineType.EBT_ALL:
					// With every criterion null, every plan in the database is packed.
					PackOrUnpack(aDB, "PACK_STGTAB_BASELINE", aTable, null, null, null, null, null, null, null, null, null, null);
					break;
				case ExportBaselineType.EBT_CUSTOM:
					// The SQL text is a LIKE pattern; plain text matches anywhere in the statement.
					string _SQLText = String.IsNullOrEmpty(aSelection.SQLText) || aSelection.SQLText.Contains("%") ? aSelection.SQLText : "%" + aSelection.SQLText + "%";
					// For example "emp" is sent as "%emp%", while "SELECT%" is sent unchanged.
					PackOrUnpack(aDB, "PACK_STGTAB_BASELINE", aTable, aSelection.SQLHandle, aSelection.PlanName, _SQLText, aSelection.Creator,
						aSelection.Origin, YesNo(aSelection.Enabled), YesNo(aSelection.Accepted), YesNo(aSelection.Fixed), aSelection.Module, aSelection.Action);
					break;
			}
		}
		#endregion

		#region dump file
		/// <summary>
		/// Packs the selection on aProfile and writes the staging rows to aDumpFile; gives the
		/// number of plans written.
		/// </summary>
		private static int ExportToFile(string aProfile, TBaselineSelectionStruct aSelection, string aDumpFile)
		{
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
			{
				string _Table = NewStagingTable();
				CreateStagingTable(_DB, _Table);
				try
				{
					Pack(_DB, _Table, aSelection);
					int _Count = 0;
					using (OracleCommand _Command = _DB.NewCommand("SELECT * FROM " + _Table))
					using (OracleDataReader _Reader = _Command.ExecuteReader())
					using (XmlWriter _Writer = XmlWriter.Create(aDumpFile, new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize }))
					{
						_Writer.WriteStartElement("BaselineDump");
						while (_Reader.Read())
						{
							_Writer.WriteStartElement("Plan");
							for (int i = 0; i < _Reader.FieldCount; i++)
							{
								// A null column is left out here, and ImportFromFile then leaves
								// it out of its INSERT.
								if (_Reader.IsDBNull(i))
									continue;
								object _Value = _Reader.GetValue(i);
								_Writer.WriteStartElement("Column");
								_Writer.WriteAttributeString("Name", _Reader.GetName(i));
								// The full type name, e.g. "System.Decimal", is what DumpValue
								// reads to turn the text back into a value.
								_Writer.WriteAttributeString("Type", _Value.GetType().FullName);
								_Writer.WriteString(DumpText(_Value));
								_Writer.WriteEndElement();
							}
							_Writer.WriteEndElement();
							_Count++;
						}
						_Writer.WriteEndElement();
					}
					// Leaving the using blocks closes the writer and reader before the finally
					// block drops the table.
					return _Count;
				}
				finally
				{
					DropStagingTable(_DB, _Table);
				}
			}
		}

		/// <summary>
		/// Loads the plans of aDumpFile into a staging table on aProfile and unpacks them; gives the
		/// number of plans unpacked (plans already in the database are not).
		/// </summary>
		private static int ImportFromFile(string aProfile, string aDumpFile)
		{
			// The whole file is read first, so a bad file changes nothing.
			List<Dictionary<string, object>> _Plans = new List<Dictionary<string, object>>();
			XmlDocument _Dump = new XmlDocument();
			_Dump.Load(aDumpFile);
			if (_Dump.DocumentElement.Name != "BaselineDump")
				throw new InvalidDataException("Not a baseline dump file: " + aDumpFile);
			foreach (XmlElement _Plan in _Dump.DocumentElement.SelectNodes("Plan"))
			{
				// Case-insensitive keys let the file's names match the staging table's column
				// names whatever their case; a repeated name keeps its last value.
				Dictionary<string, object> _Columns = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				foreach (XmlElement _Column in _Plan.SelectNodes("Column"))
					_Columns[_Column.GetAttribute("Name")] = DumpValue(_Column.GetAttribute("Type"), _Column.InnerText);
				_Plans.Add(_Columns);
			}

			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
			{
				string _Table = NewStagingTable();
				CreateStagingTable(_DB, _Table);
				try
				{
					// Only the staging table's own columns are loaded; their names come from the database.
					List<string> _TableColumns = new List<string>();
					// WHERE 1 = 0 returns no rows but still gives the column names.
					using (OracleCommand _Command = _DB.NewCommand("SELECT * FROM " + _Table + " WHERE 1 = 0"))
					using (OracleDataReader _Reader = _Command.ExecuteReader())
					{
						for (int i = 0; i < _Reader.FieldCount; i++)
							_TableColumns.Add(_Reader.GetName(i));
					}
					foreach (Dictionary<string, object> _Plan in _Plans)
					{
						List<string> _Names = new List<string>();
						List<OracleParameter> _Values = new List<OracleParameter>();
						foreach (string _Column in _TableColumns)
						{
							object _Value;
							// File columns the table does not have are ignored, and table columns
							// missing from the plan are left out of the INSERT.
							if (!_Plan.TryGetValue(_Column, out _Value))
								continue;
							_Names.Add(_Column);
							// Parameters are numbered in order of use: a plan with columns A and B
							// gives "INSERT INTO T (A, B) VALUES (:p0, :p1)".
							_Values.Add(new OracleParameter("p" + _Values.Count, _Value));
						}
						// A plan with no known column is skipped, not inserted as an empty row.
						if (_Names.Count == 0)
							continue;
						Run(_DB, "INSERT INTO " + _Table + " (" + String.Join(", ", _Names) + ") VALUES (:"
							+ String.Join(", :", _Values.ConvertAll(p => p.ParameterName)) + ")", _Values.ToArray());
					}
					// All rows loaded into the staging table are unpacked at once.
					return PackOrUnpack(_DB, "UNPACK_STGTAB_BASELINE", _Table, null, null, null, null, null, null, null, null, null, null);
				}
				finally
				{
					DropStagingTable(_DB, _Table);
				}
			}
		}

		private static string DumpText(object aValue)
		{
			// Dates are written to the second; fractions of a second are not kept.
			if (aValue is DateTime)
				return ((DateTime)aValue).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (aValue is byte[])
				return Convert.ToBase64String((byte[])aValue);
			return Convert.ToString(aValue, CultureInfo.InvariantCulture);
		}

		private static object DumpValue(string aType, string aText)
		{
			if (aType == typeof(DateTime).FullName)
				return DateTime.ParseExact(aText, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (aType == typeof(byte[]).FullName)
				return Convert.FromBase64String(aText);
			Type _Type = Type.GetType(aType, false);
			// Type.GetType resolves a name without an assembly only for core library types, so
			// provider-specific types come back as text, as do strings and types without
			// IConvertible; "12.5" with "System.Decimal" becomes 12.5m under the invariant
			// culture.
			if ((_Type == null) || (_Type == typeof(string)) || !typeof(IConvertible).IsAssignableFrom(_Type))
				return aText;
			return Convert.ChangeType(aText, _Type, CultureInfo.InvariantCulture);
		}
		#endregion
	}
}
