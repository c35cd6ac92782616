/*
 * Serves the outline commands against DBA_OUTLINES and DBA_OUTLINE_HINTS: it lists categories,
 * pages through outlines, reads one outline's hints, and runs rename, move, drop, reset-used,
 * enable or disable, and the USE_STORED_OUTLINES setting. Paging keeps an open reader per
 * connection profile in FCursors. OpenQuery must come before GetOutlines, each GetOutlines call
 * continues where the reader stopped, and CloseQuery disposes the reader. The other commands open
 * their own TDBAccessHelper and dispose it when the call ends. Replies are built through Content
 * or TXMLOperator.Reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

using Oracle.ManagedDataAccess.Client;
using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// Outline commands, on DBA_OUTLINES and DBA_OUTLINE_HINTS.
	/// </summary>
	public partial class TBaselineEngDLL
	{
		/// <summary>
		/// Ordering by CATEGORY and then NAME keeps each category's rows together, so GetOutlines
		/// can write a Category element only when the category changes from one row to the next.
		/// </summary>
		private const string C_OUTLINES = "SELECT CATEGORY, NAME, USED, OWNER, TIMESTAMP, SQL_TEXT FROM DBA_OUTLINES ORDER BY CATEGORY, NAME";

		/// <summary>
		/// Rows a GetOutlines reply carries at most.
		/// </summary>
		public int BatchSize = 100;

		/// <summary>
		/// The open outline query of each connection profile (OpenQuery .. CloseQuery).
		/// </summary>
		private readonly Dictionary<string, TDBAccessHelper> FCursors = new Dictionary<string, TDBAccessHelper>();

		#region list
		/// <summary>
		/// Gives the distinct categories in sorted order, or an empty list when there are no
		/// outlines. ChangeOutlines also relies on this sort to compare the lists before and after
		/// a change.
		/// </summary>
		private static List<string> Categories(TDBAccessHelper aDB)
		{
			List<string> _Result = new List<string>();
			using (OracleCommand _Command = aDB.NewCommand("SELECT DISTINCT CATEGORY FROM DBA_OUTLINES ORDER BY CATEGORY"))
			using (OracleDataReader _Reader = _Command.ExecuteReader())
			{
				while (_Reader.Read())
					_Result.Add(Convert.ToString(_Reader.GetValue(0)));
			}
			return _Result;
		}

		/// <summary>
		/// &lt;Outlines&gt;&lt;Category category=".."/&gt;..&lt;/Outlines&gt;
		/// </summary>
		private static string CategoryReply(List<string> aCategories)
		{
			return Content(aWriter =>
			{
				aWriter.WriteStartElement("Outlines");
				foreach (string _Category in aCategories)
				{
					aWriter.WriteStartElement("Category");
					aWriter.WriteAttributeString("category", TXMLOperator.HtmlEncode(_Category));
					aWriter.WriteEndElement();
				}
				aWriter.WriteEndElement();
			});
		}

		private string GetCategory(string aProfile)
		{
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
				return CategoryReply(Categories(_DB));
		}

		/// <summary>
		/// Opens the profile's outline query again from the start.
		/// </summary>
		private string OpenQuery(string aProfile)
		{
			// Closing first makes a repeated OpenQuery restart from the first row, and it disposes
			// the profile's earlier reader instead of overwriting it in the dictionary.
			CloseQuery(aProfile);
			TDBAccessHelper _DB = new TDBAccessHelper(aProfile);
			try
			{
				_DB.OpenDataReader(C_OUTLINES);
			}
			catch
			{
				// If the query fails to open, the helper is disposed and the exception reaches
				// Execute's catch. The profile then has no entry, because CloseQuery has already
				// removed it.
				_DB.Dispose();
				throw;
			}
			FCursors[aProfile] = _DB;
			return TXMLOperator.Reply(TMessageType.Working, null);
		}

		private void CloseQuery(string aProfile)
		{
			TDBAccessHelper _DB;
			// A profile with no open query is left as it is, so CloseQuery can be called at any
			// time.
			if (FCursors.TryGetValue(aProfile, out _DB))
			{
				FCursors.Remove(aProfile);
				_DB.Dispose();
			}
		}

		/// <summary>
		/// The next BatchSize outlines of the open query, a Category element before the first of
		/// each category; an empty Outlines when the query is done or not open.
		/// </summary>
		private string GetOutlines(string aProfile)
		{
			TDBAccessHelper _DB;
			// With no entry, _DB stays null and the reply is an empty Outlines instead of an
			// error.
			FCursors.TryGetValue(aProfile, out _DB);
			OracleDataReader _Reader = (_DB == null) ? null : _DB.DataReader;
			return Content(aWriter =>
			{
				aWriter.WriteStartElement("Outlines");
				// _Category starts at null on every call, so the first row of each batch gets a
				// Category element even when it continues the previous batch's category. For
				// example, with BatchSize 100 and 150 rows in category A, both the first and the
				// second batch begin with Category A.
				string _Category = null;
				// Read is tested last, so a full batch stops without consuming row BatchSize+1.
				// That row is left for the next call. A BatchSize of 0 or less reads no rows.
				for (int i = 0; (_Reader != null) && (i < BatchSize) && _Reader.Read(); i++)
				{
					string _RowCategory = Convert.ToString(_Reader["CATEGORY"]);
					if (_RowCategory != _Category)
					{
						_Category = _RowCategory;
						aWriter.WriteStartElement("Category");
						aWriter.WriteAttributeString("category", TXMLOperator.HtmlEncode(_Category));
						aWriter.WriteEndElement();
					}
					object _Timestamp = _Reader["TIMESTAMP"];
					aWriter.WriteStartElement("OutlineName");
					aWriter.WriteAttributeString("outline", TXMLOperator.HtmlEncode(Convert.ToString(_Reader["NAME"])));
					// Only the exact value USED gives YES. Any other value, including a null that
					// Convert.ToString turns into an empty string, gives NO.
					aWriter.WriteAttributeString("used", (Convert.ToString(_Reader["USED"]) == "USED") ? "YES" : "NO");
					aWriter.WriteAttributeString("creator", Convert.ToString(_Reader["OWNER"]));
					// A DateTime is written in an invariant 24-hour format, for example 2001-02-03
					// 14:05:06. Any other value is passed through Convert.ToString.
					aWriter.WriteAttributeString("timestamp", (_Timestamp is DateTime) ? ((DateTime)_Timestamp).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(_Timestamp));
					aWriter.WriteAttributeString("sql_text", TXMLOperator.HtmlEncode(Convert.ToString(_Reader["SQL_TEXT"])));
					aWriter.WriteEndElement();
				}
				aWriter.WriteEndElement();
			});
		}

		/// <summary>
		/// The hints of one outline, numbered from 1 in the order Oracle applies them.
		/// </summary>
		private string GetHints(string aProfile, List<TCommandOutline> aOutlines)
		{
			// Only the first outline is read. An empty list throws here, and Execute answers that
			// with an error reply. The join limits the hints to the outline's own category.
			List<string> _Hints = new List<string>();
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
			using (OracleCommand _Command = _DB.NewCommand("SELECT h.HINT FROM DBA_OUTLINE_HINTS h JOIN DBA_OUTLINES o ON o.NAME = h.NAME "
				+ "WHERE h.NAME = :name AND o.CATEGORY = :category ORDER BY h.STAGE, h.NODE, h.JOIN_POS",
				new OracleParameter("name", aOutlines[0].Name), new OracleParameter("category", aOutlines[0].Category)))
			using (OracleDataReader _Reader = _Command.ExecuteReader())
			{
				while (_Reader.Read())
					_Hints.Add(Convert.ToString(_Reader.GetValue(0)));
			}
			return Content(aWriter =>
			{
				aWriter.WriteStartElement("Outlines");
				for (int i = 0; i < _Hints.Count; i++)
				{
					aWriter.WriteStartElement("Hint");
					// The number comes from the loop index, so the third hint in STAGE, NODE,
					// JOIN_POS order gets "3".
					aWriter.WriteAttributeString("hint", (i + 1).ToString(CultureInfo.InvariantCulture));
					aWriter.WriteAttributeString("hint_text", TXMLOperator.HtmlEncode(_Hints[i]));
					aWriter.WriteEndElement();
				}
				aWriter.WriteEndElement();
			});
		}
		#endregion

		#region changes
		/// <summary>
		/// Sync: the first failing rename answers its error.
		/// </summary>
		private string RenameOutline(string aProfile, List<TCommandOutline> aOutlines)
		{
			// The renames run in order on one connection. The first one that throws stops the
			// rest, earlier renames stay done, and Execute answers with the error.
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
			{
				foreach (TCommandOutline _Outline in aOutlines)
					Run(_DB, "ALTER OUTLINE " + Quoted(_Outline.Name) + " RENAME TO " + Quoted(_Outline.NewName));
			}
			return TXMLOperator.Reply(TMessageType.Working, null);
		}

		/// <summary>
		/// MoveOutline, DropOutline, ResetUsedFlag: one Working reply per outline (its result, or
		/// its error with the category as Class and the name as Method), then the category list
		/// when the outlines' categories changed.
		/// </summary>
		private List<string> ChangeOutlines(string aCommand, string aProfile, List<TCommandOutline> aOutlines)
		{
			List<string> _Replies = new List<string>();
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
			{
				List<string> _Before = Categories(_DB);
				foreach (TCommandOutline _Outline in aOutlines)
				{
					// Each outline has its own try block, so a failure adds an error reply for
					// that outline and the loop moves on to the next.
					try
					{
						if (aCommand == "MoveOutline")
							Run(_DB, "ALTER OUTLINE " + Quoted(_Outline.Name) + " CHANGE CATEGORY TO " + Quoted(_Outline.NewCategory));
						else if (aCommand == "DropOutline")
							Run(_DB, "DROP OUTLINE " + Quoted(_Outline.Name));
						else
							Run(_DB, "BEGIN DBMS_OUTLN.CLEAR_USED(name => :name); END;", new OracleParameter("name", _Outline.Name));
					}
					catch (Exception ex)
					{
						_Replies.Add(Error(_Outline.Category, aCommand, _Outline.Name, ex.Message));
						continue;
					}
					// A move reports the new category. Drop and reset report the category given in
					// the command, and the element is left out when none was given.
					string _Category = (aCommand == "MoveOutline") ? _Outline.NewCategory : _Outline.Category;
					_Replies.Add(Content(aWriter =>
					{
						aWriter.WriteStartElement("OutlineProcess");
						aWriter.WriteElementString("Action", aCommand);
						aWriter.WriteElementString("Outline", _Outline.Name);
						if (_Category != null)
							aWriter.WriteElementString("Category", _Category);
						aWriter.WriteEndElement();
					}));
				}
				List<string> _After = Categories(_DB);
				// Both lists are sorted, so joining them is enough to compare. For example,
				// dropping the last outline of category B turns "A\nB" into "A", and the new
				// category list is added to the replies.
				if (String.Join("\n", _After) != String.Join("\n", _Before))
					_Replies.Add(CategoryReply(_After));
			}
			return _Replies;
		}

		/// <summary>
		/// USE_STORED_OUTLINES = TRUE, FALSE or a category (TRUE with a category).
		/// </summary>
		private string SetUseStoredOutline(string aProfile, bool aUse, List<TCommandOutline> aOutlines)
		{
			// Only the first outline's category counts. For example, aUse true with category DEV
			// gives DEV, an empty category gives TRUE, and aUse false always gives FALSE.
			string _Category = (aOutlines.Count > 0) ? aOutlines[0].Category : null;
			string _Value = !aUse ? "FALSE" : String.IsNullOrEmpty(_Category) ? "TRUE" : _Category;
			// The value is a name, which can't be bound.
			if (!FSimpleName.IsMatch(_Value))
				throw new ArgumentException("Invalid category name: " + _Value);
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
				Run(_DB, "ALTER SYSTEM SET USE_STORED_OUTLINES = " + _Value);
			return TXMLOperator.Reply(TMessageType.Working, null);
		}

		private string EnableOutline(string aProfile, List<TCommandOutline> aOutlines, bool aEnable)
		{
			// Like RenameOutline, the first failing statement stops the remaining outlines.
			using (TDBAccessHelper _DB = new TDBAccessHelper(aProfile))
			{
				foreach (TCommandOutline _Outline in aOutlines)
					Run(_DB, "ALTER OUTLINE " + Quoted(_Outline.Name) + (aEnable ? " ENABLE" : " DISABLE"));
			}
			return TXMLOperator.Reply(TMessageType.Working, null);
		}
		#endregion
	}
}
