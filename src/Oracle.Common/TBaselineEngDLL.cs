using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Oracle.ManagedDataAccess.Client;
using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// The engine: runs each command (&lt;Command Name=".." Type="Oracle"&gt;, values HTML-encoded in
	/// CDATA) against the database of its connection profile and answers in the reply shapes the
	/// module's readers parse. A command that fails answers a COMError reply with the database's
	/// message. Outline commands are in TBaselineEngDLL.Outlines.cs, baseline commands in
	/// TBaselineEngDLL.Baselines.cs.
	/// </summary>
	public partial class TBaselineEngDLL : TSQLTuningBaseCOMWrapper
	{
		private static readonly Regex FSimpleName = new Regex(@"^[A-Za-z][A-Za-z0-9_$#]*$");

		/// <summary>
		/// One Outline element of a command.
		/// </summary>
		private class TCommandOutline
		{
			public string Name;
			public string NewName;
			public string Category;
			public string NewCategory;
		}

		public override List<string> Execute(string aXML)
		{
			XmlDocument _Document = new XmlDocument();
			_Document.LoadXml(aXML);
			XmlElement _Command = _Document.DocumentElement;
			string _Name = _Command.GetAttribute("Name");
			string _Profile = Value(_Command, "ConnectionProfile");
			try
			{
				switch (_Name)
				{
					#region outlines
					case "GetCategory":
						return One(GetCategory(_Profile));
					case "OpenQuery":
						return One(OpenQuery(_Profile));
					case "GetOutlines":
						return One(GetOutlines(_Profile));
					case "CloseQuery":
						CloseQuery(_Profile);
						return One(TXMLOperator.Reply(TMessageType.Working, null));
					case "GetHints":
						return One(GetHints(_Profile, Outlines(_Command)));
					case "RenameOutline":
						return One(RenameOutline(_Profile, Outlines(_Command)));
					case "MoveOutline":
					case "DropOutline":
					case "ResetUsedFlag":
						return ChangeOutlines(_Name, _Profile, Outlines(_Command));
					case "SetUseStoredOutline":
						return One(SetUseStoredOutline(_Profile, Value(_Command, "UseStoredOutline") == "TRUE", Outlines(_Command)));
					case "EnableOutline":
						return One(EnableOutline(_Profile, Outlines(_Command), Value(_Command, "Enable") == "TRUE"));
					#endregion

					#region baselines
					case "Export":
						ExportBaselineStruct _Export = new ExportBaselineStruct();
						_Export.FillFromXml(aXML);
						return One(Export(_Export));
					case "Import":
						ImportBaselineStruct _Import = new ImportBaselineStruct();
						_Import.FillFromXml(aXML);
						return One(Import(_Import));
					case "Migrate":
						MigratePlanBaselineStruct _Migrate = new MigratePlanBaselineStruct();
						_Migrate.FillFromXml(aXML);
						return One(Migrate(_Migrate));
					case "UpdateDBMSXPlan":
						UpdateBaselineDBMSXPlanStruct _Plan = new UpdateBaselineDBMSXPlanStruct();
						_Plan.FillFromXml(aXML);
						return One(UpdateDBMSXPlan(_Plan));
					#endregion
				}
				return One(Error("", _Name, "Execute", "Unknown command: " + _Name));
			}
			catch (Exception ex)
			{
				return One(Error("", _Name, "Execute", ex.Message));
			}
		}

		#region command
		/// <summary>
		/// The decoded text of aParent's first child element aName; null when there is none.
		/// </summary>
		private static string Value(XmlElement aParent, string aName)
		{
			foreach (XmlNode _Node in aParent.ChildNodes)
			{
				if ((_Node is XmlElement) && (_Node.Name == aName))
					return TXMLOperator.HtmlDecode(_Node.InnerText);
			}
			return null;
		}

		private static List<TCommandOutline> Outlines(XmlElement aCommand)
		{
			List<TCommandOutline> _Result = new List<TCommandOutline>();
			foreach (XmlElement _Outline in aCommand.SelectNodes("Outlines/Outline"))
			{
				_Result.Add(new TCommandOutline
				{
					Name = Value(_Outline, "Name"),
					NewName = Value(_Outline, "NewName"),
					Category = Value(_Outline, "Category"),
					NewCategory = Value(_Outline, "NewCategory")
				});
			}
			return _Result;
		}
		#endregion

		#region replies
		private static List<string> One(string aReply)
		{
			return new List<string> { aReply };
		}

		/// <summary>
		/// The error reply: Class, Module and Method give where it happened (for outline changes
		/// Class is the outline's category and Method its name).
		/// </summary>
		private string Error(string aClass, string aModule, string aMethod, string aMessage)
		{
			return TNonDispatchCOMError.ErrorReply(String.IsNullOrEmpty(aClass) ? GetType().Name : aClass, aModule, aMethod, aMessage);
		}

		/// <summary>
		/// A Working reply whose payload aWrite writes.
		/// </summary>
		private static string Content(Action<XmlWriter> aWrite)
		{
			StringBuilder _Payload = new StringBuilder();
			using (XmlWriter _Writer = XmlWriter.Create(_Payload, TXMLOperator.InterWriteSettings))
				aWrite(_Writer);
			return TXMLOperator.Reply(TMessageType.Working, _Payload.ToString());
		}
		#endregion

		#region database
		/// <summary>
		/// A name as a quoted identifier, so it is taken as it is; names can't be bound.
		/// </summary>
		private static string Quoted(string aName)
		{
			if (String.IsNullOrEmpty(aName) || aName.Contains("\""))
				throw new ArgumentException("Invalid name: \"" + aName + "\"");
			return "\"" + aName + "\"";
		}

		private static object NullIfEmpty(string aValue)
		{
			return String.IsNullOrEmpty(aValue) ? (object)DBNull.Value : aValue;
		}

		private static void Run(TDBAccessHelper aDB, string aSQL, params OracleParameter[] aParameters)
		{
			using (OracleCommand _Command = aDB.NewCommand(aSQL, aParameters))
				_Command.ExecuteNonQuery();
		}

		/// <summary>
		/// Runs "BEGIN :n := function(..); END;" and gives n.
		/// </summary>
		private static int RunFunction(TDBAccessHelper aDB, string aSQL, params OracleParameter[] aParameters)
		{
			using (OracleCommand _Command = aDB.NewCommand(aSQL, aParameters))
			{
				OracleParameter _Result = _Command.Parameters.Add("n", OracleDbType.Int32, null, ParameterDirection.Output);
				_Command.ExecuteNonQuery();
				return Convert.ToInt32(_Result.Value);
			}
		}
		#endregion
	}
}
