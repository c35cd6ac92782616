/*
 * Request and reply payloads for the baseline export, import and migrate commands and the
 * DBMS_XPLAN command, written to a Command element and read back. toXML writes the wrapper and
 * hands the body to WriteFields. FillFromXml walks every element in document order and hands each
 * one to ReadField, so the same struct can read either a command or a reply that embeds one.
 * Subclasses write their own fields around base.WriteFields, handle their own names in ReadField
 * and pass the rest to the base. The Plans and Errors lists depend on element order, because each
 * list is created by its container element before its children are added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	#region enums
	/// <summary>
	/// A yes/no/any criterion. The UI writes TFN_* and reads True/False; None (no criterion) is 0.
	/// </summary>
	public enum TTrueFalseNone
	{
		/// <summary>
		/// Being 0, None is what new structs hold until a criterion is set or read.
		/// </summary>
		None = 0,
		True = 1,
		/// <summary>
		/// The aliases share values, so Enum.TryParse gives the same value for "True" and
		/// "TFN_TRUE". ToText only ever writes True, False or None.
		/// </summary>
		TFN_TRUE = True,
		False = 2,
		TFN_FALSE = False
	}

	public enum ExportBaselineType
	{
		/// <summary>
		/// These member names are the wire values: they are written with ToString and read with
		/// Enum.TryParse, so renaming one changes the XML.
		/// </summary>
		EBT_ALL,
		EBT_CURRENT,
		EBT_CUSTOM
	}

	public enum TBaselineEIMType
	{
		Export,
		Import,
		Migrate
	}
	#endregion

	#region items
	public class SQLHandleAndPlanName
	{
		public string SQLHandle;
		public string PlanName;

		public SQLHandleAndPlanName(string aSQLHandle, string aPlanName)
		{
			SQLHandle = aSQLHandle;
			PlanName = aPlanName;
		}
	}

	/// <summary>
	/// A plan that could not be exported or migrated.
	/// </summary>
	public class ExportMigrateBaselineError
	{
		public string SQLHandle;
		public string PlanName;
		public string Message;

		/// <summary>
		/// One line per plan: "SQL handle / plan name: message".
		/// </summary>
		public static string ToErrorMessage(List<ExportMigrateBaselineError> aErrors)
		{
			// A null or empty list gives "". TrimEnd drops the final line break, so two errors
			// produce two lines with no trailing newline.
			StringBuilder _Text = new StringBuilder();
			if (aErrors != null)
				foreach (ExportMigrateBaselineError _Error in aErrors)
					_Text.AppendLine(_Error.SQLHandle + " / " + _Error.PlanName + ": " + _Error.Message);
			return _Text.ToString().TrimEnd();
		}
	}
	#endregion

	/// <summary>
	/// Base of the baseline requests. toXML writes every field the engine uses:
	/// &lt;Command Name="{CommandName}" Type="Oracle"&gt;&lt;Field&gt;&lt;![CDATA[HtmlEncode(value)]]&gt;&lt;/Field&gt;...&lt;/Command&gt;
	/// FillFromXml reads those elements wherever they stand, so it reads the command as well as a
	/// reply. The engine answers TXMLOperator.Reply(TMessageType.Working, toXML()) once it has set
	/// the result fields (PlansExported, Errors, ...).
	/// </summary>
	public abstract class TBaselineStruct
	{
		/// <summary>
		/// Not part of WriteFields or ReadField, so it never travels in the XML.
		/// </summary>
		public Exception ExceptionReturned;

		/// <summary>
		/// Becomes the Name attribute, which the engine switches on to choose the command.
		/// </summary>
		protected abstract string CommandName { get; }

		protected abstract void WriteFields(XmlWriter aWriter);

		/// <summary>
		/// Reads the element the reader is on, if it is one of the struct's.
		/// </summary>
		protected abstract void ReadField(XmlReader aReader);

		public string toXML()
		{
			StringBuilder _Result = new StringBuilder();
			// Writer options come from TXMLOperator.InterWriteSettings, the same settings the
			// engine uses to build its reply payloads.
			using (XmlWriter _Writer = XmlWriter.Create(_Result, TXMLOperator.InterWriteSettings))
			{
				_Writer.WriteStartElement("Command");
				_Writer.WriteAttributeString("Name", CommandName);
				_Writer.WriteAttributeString("Type", "Oracle");
				WriteFields(_Writer);
				_Writer.WriteEndElement();
			}
			return _Result.ToString();
		}

		/// <summary>
		/// Fields are not reset first. A field whose element is missing keeps its current value,
		/// and a list is replaced only when its container element appears.
		/// </summary>
		public void FillFromXml(string aXML)
		{
			using (XmlReader _Reader = XmlReader.Create(new StringReader(aXML)))
			{
				while (_Reader.Read())
				{
					// Only element nodes are passed on, and each ReadField ignores names it does
					// not know, so the wrapping Command and reply elements are skipped.
					if (_Reader.NodeType == XmlNodeType.Element)
						ReadField(_Reader);
				}
			}
		}

		protected static void WriteValue(XmlWriter aWriter, string aName, string aValue)
		{
			aWriter.WriteStartElement(aName);
			// The value is HTML-encoded before it goes into CDATA, and null is written as an empty
			// value.
			aWriter.WriteCData(TXMLOperator.HtmlEncode(aValue ?? ""));
			aWriter.WriteEndElement();
		}

		protected static string ReadValue(XmlReader aReader)
		{
			// Reverses WriteValue: the node text is read and then HTML-decoded.
			return TXMLOperator.HtmlDecode(TXMLOperator.readNodeValue(aReader));
		}

		protected static int ReadInt(XmlReader aReader)
		{
			int _Value;
			// A value that does not parse leaves 0, so "" or "12x" reads as 0.
			int.TryParse(ReadValue(aReader), out _Value);
			return _Value;
		}
	}

	/// <summary>
	/// What to export or migrate: a plan list (Plans/Plan SQLHandle= PlanName=) or criteria
	/// (SQLText ... Creator; Enabled, Fixed, Accepted as True, False or None). Errors/PlanError
	/// lists the plans that failed.
	/// </summary>
	public abstract class TBaselineSelectionStruct : TBaselineStruct
	{
		/// <summary>
		/// FilterSelectedIndex and LatestDateTime have no XML element, so they keep their values
		/// only within one process.
		/// </summary>
		public int FilterSelectedIndex;
		public string DumpFile;
		public ExportBaselineType ExportType;
		/// <summary>
		/// When this is null, no Plans element is written, and after reading it stays null unless a
		/// Plans element was present.
		/// </summary>
		public List<SQLHandleAndPlanName> SQLHandleAndPlanNameList;
		public string SQLText;
		public string SQLHandle;
		public string PlanName;
		public string Origin;
		public string Module;
		public string Action;
		public string Creator;
		public TTrueFalseNone Enabled;
		public TTrueFalseNone Fixed;
		public TTrueFalseNone Accepted;
		public List<ExportMigrateBaselineError> Errors;
		public DateTime LatestDateTime;

		private static string ToText(TTrueFalseNone aValue)
		{
			// Any value other than True or False, None included, is written as "None".
			return (aValue == TTrueFalseNone.True) ? "True" : (aValue == TTrueFalseNone.False) ? "False" : "None";
		}

		protected override void WriteFields(XmlWriter aWriter)
		{
			WriteValue(aWriter, "DumpFile", DumpFile);
			WriteValue(aWriter, "ExportType", ExportType.ToString());
			if (SQLHandleAndPlanNameList != null)
			{
				aWriter.WriteStartElement("Plans");
				foreach (SQLHandleAndPlanName _Plan in SQLHandleAndPlanNameList)
				{
					aWriter.WriteStartElement("Plan");
					// Attributes are HTML-encoded here and decoded by ReadField after
					// GetAttribute.
					aWriter.WriteAttributeString("SQLHandle", TXMLOperator.HtmlEncode(_Plan.SQLHandle));
					aWriter.WriteAttributeString("PlanName", TXMLOperator.HtmlEncode(_Plan.PlanName));
					aWriter.WriteEndElement();
				}
				aWriter.WriteEndElement();
			}
			WriteValue(aWriter, "SQLText", SQLText);
			WriteValue(aWriter, "SQLHandle", SQLHandle);
			WriteValue(aWriter, "PlanName", PlanName);
			WriteValue(aWriter, "Origin", Origin);
			WriteValue(aWriter, "Module", Module);
			WriteValue(aWriter, "Action", Action);
			WriteValue(aWriter, "Creator", Creator);
			WriteValue(aWriter, "Enabled", ToText(Enabled));
			WriteValue(aWriter, "Fixed", ToText(Fixed));
			WriteValue(aWriter, "Accepted", ToText(Accepted));
			// When Errors is null, the Errors element is left out.
			if (Errors != null)
			{
				aWriter.WriteStartElement("Errors");
				foreach (ExportMigrateBaselineError _Error in Errors)
				{
					aWriter.WriteStartElement("PlanError");
					aWriter.WriteAttributeString("SQLHandle", TXMLOperator.HtmlEncode(_Error.SQLHandle));
					aWriter.WriteAttributeString("PlanName", TXMLOperator.HtmlEncode(_Error.PlanName));
					aWriter.WriteAttributeString("Message", TXMLOperator.HtmlEncode(_Error.Message));
					aWriter.WriteEndElement();
				}
				aWriter.WriteEndElement();
			}
		}

		protected override void ReadField(XmlReader aReader)
		{
			TTrueFalseNone _Flag;
			switch (aReader.Name)
			{
				case "DumpFile": DumpFile = ReadValue(aReader); break;
				// When the text does not parse, Enum.TryParse leaves the default value, EBT_ALL.
				case "ExportType": Enum.TryParse(ReadValue(aReader), out ExportType); break;
				// Each Plan element is added to the list made by the last Plans element, so Plans
				// must come before its Plan children.
				case "Plans": SQLHandleAndPlanNameList = new List<SQLHandleAndPlanName>(); break;
				case "Plan":
					SQLHandleAndPlanNameList.Add(new SQLHandleAndPlanName(TXMLOperator.HtmlDecode(aReader.GetAttribute("SQLHandle")),
						TXMLOperator.HtmlDecode(aReader.GetAttribute("PlanName"))));
					break;
				case "SQLText": SQLText = ReadValue(aReader); break;
				case "SQLHandle": SQLHandle = ReadValue(aReader); break;
				case "PlanName": PlanName = ReadValue(aReader); break;
				case "Origin": Origin = ReadValue(aReader); break;
				case "Module": Module = ReadValue(aReader); break;
				case "Action": Action = ReadValue(aReader); break;
				case "Creator": Creator = ReadValue(aReader); break;
				// Text that does not parse becomes None. Numeric text such as "1" also parses, to
				// True.
				case "Enabled": Enabled = Enum.TryParse(ReadValue(aReader), out _Flag) ? _Flag : TTrueFalseNone.None; break;
				case "Fixed": Fixed = Enum.TryParse(ReadValue(aReader), out _Flag) ? _Flag : TTrueFalseNone.None; break;
				case "Accepted": Accepted = Enum.TryParse(ReadValue(aReader), out _Flag) ? _Flag : TTrueFalseNone.None; break;
				// PlanError children are added to this list, as with Plans and Plan.
				case "Errors": Errors = new List<ExportMigrateBaselineError>(); break;
				case "PlanError":
					Errors.Add(new ExportMigrateBaselineError
					{
						SQLHandle = TXMLOperator.HtmlDecode(aReader.GetAttribute("SQLHandle")),
						PlanName = TXMLOperator.HtmlDecode(aReader.GetAttribute("PlanName")),
						Message = TXMLOperator.HtmlDecode(aReader.GetAttribute("Message"))
					});
					break;
			}
		}
	}

	/// <summary>
	/// Export to a dump file: Command Name="Export"; result PlansExported and Errors.
	/// </summary>
	public class ExportBaselineStruct : TBaselineSelectionStruct
	{
		public string ConnectionProfile;
		public int PlansExported;

		protected override string CommandName
		{
			get { return "Export"; }
		}

		protected override void WriteFields(XmlWriter aWriter)
		{
			// Written before the base fields. ReadField finds it by name, so its position in the
			// XML does not matter.
			WriteValue(aWriter, "ConnectionProfile", ConnectionProfile);
			base.WriteFields(aWriter);
			// A result field: 0 in a command, and the count set by the engine in its reply.
			WriteValue(aWriter, "PlansExported", PlansExported.ToString());
		}

		protected override void ReadField(XmlReader aReader)
		{
			switch (aReader.Name)
			{
				case "ConnectionProfile": ConnectionProfile = ReadValue(aReader); break;
				case "PlansExported": PlansExported = ReadInt(aReader); break;
				// Every other name, the Plans and Errors children included, goes to the selection
				// fields.
				default: base.ReadField(aReader); break;
			}
		}
	}

	/// <summary>
	/// Migrate from ExportProfile to ImportProfile through DumpFile ("" lets the engine choose):
	/// Command Name="Migrate"; result PlansMigrated and Errors.
	/// </summary>
	public class MigratePlanBaselineStruct : TBaselineSelectionStruct
	{
		public string ExportProfile;
		public string ImportProfile;
		public int PlansMigrated;

		protected override string CommandName
		{
			get { return "Migrate"; }
		}

		protected override void WriteFields(XmlWriter aWriter)
		{
			// The two profiles are the source and target connections that the dump file passes
			// between.
			WriteValue(aWriter, "ExportProfile", ExportProfile);
			WriteValue(aWriter, "ImportProfile", ImportProfile);
			base.WriteFields(aWriter);
			// A result field: the count the engine sets before it replies.
			WriteValue(aWriter, "PlansMigrated", PlansMigrated.ToString());
		}

		protected override void ReadField(XmlReader aReader)
		{
			switch (aReader.Name)
			{
				case "ExportProfile": ExportProfile = ReadValue(aReader); break;
				case "ImportProfile": ImportProfile = ReadValue(aReader); break;
				case "PlansMigrated": PlansMigrated = ReadInt(aReader); break;
				default: base.ReadField(aReader); break;
			}
		}
	}

	/// <summary>
	/// Import from a dump file: Command Name="Import"; result PlansImported.
	/// </summary>
	public class ImportBaselineStruct : TBaselineStruct
	{
		/// <summary>
		/// Unlike export and migrate, import has no selection criteria and no Errors list; only the
		/// dump file is named.
		/// </summary>
		public string ConnectionProfile;
		public string DumpFile;
		public int PlansImported;
		/// <summary>
		/// Has no XML element, so it is not carried by toXML or FillFromXml.
		/// </summary>
		public DateTime LatestDateTime;

		protected override string CommandName
		{
			get { return "Import"; }
		}

		protected override void WriteFields(XmlWriter aWriter)
		{
			WriteValue(aWriter, "ConnectionProfile", ConnectionProfile);
			WriteValue(aWriter, "DumpFile", DumpFile);
			WriteValue(aWriter, "PlansImported", PlansImported.ToString());
		}

		protected override void ReadField(XmlReader aReader)
		{
			switch (aReader.Name)
			{
				case "ConnectionProfile": ConnectionProfile = ReadValue(aReader); break;
				case "DumpFile": DumpFile = ReadValue(aReader); break;
				// Unknown names are ignored; there is no base reader to pass them to.
				case "PlansImported": PlansImported = ReadInt(aReader); break;
			}
		}
	}

	/// <summary>
	/// The DBMS_XPLAN text of one plan: Command Name="UpdateDBMSXPlan" with SQLHandle and
	/// PlanName; result DBMSXPlan.
	/// </summary>
	public class UpdateBaselineDBMSXPlanStruct : TBaselineStruct
	{
		public string ConnectionProfile;
		/// <summary>
		/// Stored in an element named "SQLHandle", the same name the selection structs use.
		/// </summary>
		public string SqlHandle;
		public string PlanName;
		public string DBMSXPlan;

		protected override string CommandName
		{
			get { return "UpdateDBMSXPlan"; }
		}

		protected override void WriteFields(XmlWriter aWriter)
		{
			WriteValue(aWriter, "ConnectionProfile", ConnectionProfile);
			WriteValue(aWriter, "SQLHandle", SqlHandle);
			WriteValue(aWriter, "PlanName", PlanName);
			// Empty in a command; the engine's reply carries the plan text here.
			WriteValue(aWriter, "DBMSXPlan", DBMSXPlan);
		}

		protected override void ReadField(XmlReader aReader)
		{
			switch (aReader.Name)
			{
				case "ConnectionProfile": ConnectionProfile = ReadValue(aReader); break;
				case "SQLHandle": SqlHandle = ReadValue(aReader); break;
				case "PlanName": PlanName = ReadValue(aReader); break;
				case "DBMSXPlan": DBMSXPlan = ReadValue(aReader); break;
			}
		}
	}
}
