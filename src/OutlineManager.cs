/*
 * Builds XML command documents for Oracle stored-outline operations and reads XML replies back
 * into fields. Each request class gets a connection profile and operation values from its
 * constructor. Its toXML writes a Command element with Name and Type="Oracle" attributes, a CDATA
 * ConnectionProfile and then the operation's own children, with every string run through
 * TXMLOperator.HtmlEncode. The reply readers (THints, TOutlineReturn and TCategoryList) use
 * TXMLOperator.gotoNode to jump to a named node, scan forward node by node to the end of the
 * document, and decode attributes with HtmlDecode. THints both builds its request and holds the
 * parsed result, so the same object is reused for the reply.
 */
namespace Quest.Tuning.Oracle.OutlineManager
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Text;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Xml;

	using Quest.Tuning.Common;
	using Quest.Tuning.Oracle.Common;

	#region Help Classes
	/// <summary>
	/// Request for the hints of one outline in one category; once FillFromXml runs, it also holds
	/// the returned hint rows in Hints.
	/// </summary>
	public class THints
	{
		/// <summary>
		/// Column names shared by NewOutlineHintsTable and FillFromXml. They are static but not
		/// readonly, so reassigning one changes both the schema and the column the parser writes
		/// to.
		/// </summary>
		public static string C_HINT = "Hint";
		public static string C_HINT_TEXT = "HintText";

		public string ConnectionProfile;
		public string Category;
		public string Outline;
		public Exception ExceptionReturned;
		/// <summary>
		/// Stays null until FillFromXml runs; each call replaces it with a fresh table rather than
		/// appending to the old one.
		/// </summary>
		public DataTable Hints;

		public THints(string aConnProfile, string aCategory, string aOutline)
		{
			ConnectionProfile = aConnProfile;
			Category = aCategory;
			Outline = aOutline;
		}

		/// <summary>
		/// Uses a collection initializer to create a new, empty table with an Int32 Hint column and
		/// a String HintText column on every call.
		/// </summary>
		public static DataTable NewOutlineHintsTable()
		{
			return new DataTable
			{
				Columns =
				{
					{ C_HINT, typeof(Int32) }, { C_HINT_TEXT, typeof(String) }
				}
			};
		}

		/// <summary>
		/// Result shape: &lt;Command Name="GetHints"
		/// Type="Oracle"&gt;&lt;ConnectionProfile/&gt;&lt;Outlines&gt;&lt;Outline&gt;&lt;Name/&gt;&lt;Category/&gt;&lt;/Outline&gt;&lt;/Outlines&gt;&lt;/Command&gt;,
		/// with each value inside CDATA.
		/// </summary>
		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", "GetHints");
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			// Values are HTML-encoded before they go into CDATA, so the receiver has to decode
			// them to get the original text.
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteStartElement("Outlines");
			vWriter.WriteStartElement("Outline");
			vWriter.WriteStartElement("Name");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(Outline));
			vWriter.WriteEndElement(); // Name
			vWriter.WriteStartElement("Category");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(Category));
			vWriter.WriteEndElement(); // Outline Category
			vWriter.WriteEndElement(); // Outline
			vWriter.WriteEndElement(); // Outlines
			vWriter.WriteEndDocument();
			// Close flushes any buffered output into vParams; reading the builder before this
			// could return truncated XML.
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();
			
			return vResult;
		}

		/// <summary>
		/// Locates the first Outlines node and then checks every node after it up to the end of the
		/// document, not only the children of Outlines. A row is added for each Hint element found.
		/// If gotoNode finds no Outlines node, Hints is left as an empty table.
		/// </summary>
		public void FillFromXml(string aXml)
		{
			XmlReader vReader;

			Hints = NewOutlineHintsTable();

			using (vReader = XmlReader.Create(new StringReader(aXml)))
			{
				if (TXMLOperator.gotoNode(vReader, "Outlines"))
					do
					{
						// The do-while tests the current node before Read advances, so the node
						// gotoNode stopped on is also checked. For example, <Hint hint="3"
						// hint_text="x"/> yields one row with Hint 3. A missing or non-numeric
						// hint attribute makes int.Parse throw, and any rows added before the
						// failure stay in Hints.
						if ((vReader.NodeType == XmlNodeType.Element) && (vReader.Name.Equals("Hint")))
						{
							DataRow vRow = Hints.NewRow();
							vRow[C_HINT] = int.Parse(vReader.GetAttribute("hint"));
							vRow[C_HINT_TEXT] = TXMLOperator.HtmlDecode(vReader.GetAttribute("hint_text"));
							Hints.Rows.Add(vRow);
						}
					} while (vReader.Read());
			}
		}
	}

	/// <summary>
	/// Category command whose Name comes from the caller; NewCategory is an optional extra value
	/// that is written only when non-empty.
	/// </summary>
	public class TCategory
	{
		public string ConnectionProfile;
		public string NewCategory = String.Empty;
		public List<TOutlinesRow> Category = new List<TOutlinesRow>();
		public string Command;

		public TCategory(string aConnProfile, List<TOutlinesRow> aCategory, string aCommand)
		{
			ConnectionProfile = aConnProfile;
			// Copies the caller's rows into this object's own list, so later changes to the
			// caller's list do not affect this request; a null aCategory throws from AddRange.
			Category.AddRange(aCategory);
			Command = aCommand;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", Command);
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			// A null NewCategory is not equal to String.Empty, so it would still pass this check
			// and reach HtmlEncode.
			if (NewCategory != String.Empty)
			{
				vWriter.WriteStartElement("NewCategory");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(NewCategory));
				vWriter.WriteEndElement(); // NewCategory
			}
			// An outer Category wrapper holds one nested Category per row, taken from that row's
			// Category only. Rows with categories A, A and B produce three inner elements, because
			// duplicates are kept.
			vWriter.WriteStartElement("Category");
			foreach (TOutlinesRow tor in Category)
			{
				vWriter.WriteStartElement("Category");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(tor.Category));
				vWriter.WriteEndElement(); // Category
			}
			vWriter.WriteEndElement(); // Category
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();
			return vResult;
		}
	}

	/// <summary>
	/// RenameOutline command that gives every listed outline the same NewName.
	/// </summary>
	public class TRenameOutline
	{
		public string ConnectionProfile;
		public List<TOutlinesRow> Outline = new List<TOutlinesRow>();
		public string NewName = String.Empty;

		public TRenameOutline(string aConnProfile, List<TOutlinesRow> aOutline, string aNewName)
		{
			ConnectionProfile = aConnProfile;
			Outline.Clear();
			Outline.AddRange(aOutline);
			NewName = aNewName;
		}
		
		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", "RenameOutline");
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteStartElement("Outlines");
			// Each row becomes its own Outline element, and the shared NewName is repeated in each
			// one; an empty list gives an empty Outlines element.
			foreach (TOutlinesRow tor in Outline)
			{
				vWriter.WriteStartElement("Outline");
				vWriter.WriteStartElement("Name");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(tor.Outline));
				vWriter.WriteEndElement(); // Name
				vWriter.WriteStartElement("NewName");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(NewName));
				vWriter.WriteEndElement(); // NewName
				vWriter.WriteEndElement(); // Outline
			}
			vWriter.WriteEndElement(); // Outlines
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();
			return vResult;
		}
	}

	/// <summary>
	/// MoveOutline command that moves every listed outline to one shared target category.
	/// </summary>
	public class TMoveOutline
	{
		public string ConnectionProfile;
		public List<TOutlinesRow> Outline = new List<TOutlinesRow>();
		public string NewCategory = String.Empty;

		public TMoveOutline(string aConnProfile, List<TOutlinesRow> aOutline, string aNewCategory)
		{
			ConnectionProfile = aConnProfile;
			Outline.AddRange(aOutline);
			NewCategory = aNewCategory;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", "MoveOutline");
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteStartElement("Outlines");
			// Each Outline sends the row's name and current Category together with the shared
			// NewCategory, so one request can move outlines that start in different categories.
			foreach (TOutlinesRow tor in Outline)
			{
				vWriter.WriteStartElement("Outline");
				vWriter.WriteStartElement("Name");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(tor.Outline));
				vWriter.WriteEndElement(); // Name
				vWriter.WriteStartElement("Category");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(tor.Category));
				vWriter.WriteEndElement(); // Outline Category
				vWriter.WriteStartElement("NewCategory");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(NewCategory));
				vWriter.WriteEndElement(); // New category
				vWriter.WriteEndElement(); // Outline
			}
			vWriter.WriteEndElement(); // Outlines
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();
			return vResult;
		}
	}

	/// <summary>
	/// Command whose Name comes from the caller; each outline is sent by name only, and the rows'
	/// categories are not written.
	/// </summary>
	public class TResetDeleteOutline
	{
		public List<TOutlinesRow> Outline = new List<TOutlinesRow>();
		public string ConnectionProfile;
		public string Command = String.Empty;
		public TResetDeleteOutline(string aConnProfile, List<TOutlinesRow> aOutline, string aCommand)
		{
			ConnectionProfile = aConnProfile;
			Outline.Clear();
			Outline.AddRange(aOutline);
			Command = aCommand;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", Command);
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteStartElement("Outlines");
			foreach (TOutlinesRow tor in Outline)
			{
				vWriter.WriteStartElement("Outline");
				vWriter.WriteStartElement("Name");
				vWriter.WriteCData(TXMLOperator.HtmlEncode(tor.Outline));
				vWriter.WriteEndElement(); // Name
				vWriter.WriteEndElement(); // Outline
			}
			vWriter.WriteEndElement(); // Outlines
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();
			return vResult;
		}
	}

	/// <summary>
	/// Interprets a Status reply in one of two shapes: an OutlineProcess result that fills Action,
	/// Outline and Category, or a category listing that fills CategoryList.
	/// </summary>
	public class TOutlineReturn
	{
		public List<string> CategoryList = new List<string>();
		public string Action;
		public string Outline;
		public string Category;

		/// <summary>
		/// Requires Status and then OutlineProcess. From there it reads every remaining element
		/// named Action, Outline or Category, so a later element overwrites an earlier one. It
		/// returns true whenever OutlineProcess is found, even if none of those three elements
		/// appear.
		/// </summary>
		private bool FillFromProcess(string aXml)
		{
			bool vResult = false;
			using (XmlReader vReader = XmlReader.Create(new StringReader(aXml)))
			{
				if (TXMLOperator.gotoNode(vReader, "Status"))
					if (TXMLOperator.gotoNode(vReader, "OutlineProcess"))
					{
						do
						{
							if (vReader.NodeType == XmlNodeType.Element)
							{
								if (vReader.Name.Equals("Action"))
									Action = TXMLOperator.readNodeValue(vReader);
								else if (vReader.Name.Equals("Outline"))
									Outline = TXMLOperator.readNodeValue(vReader);
								else if (vReader.Name.Equals("Category"))
									Category = TXMLOperator.readNodeValue(vReader);
							}
						} while (vReader.Read());
						vResult = true;
					}
				return vResult;
			}
		}

		/// <summary>
		/// Requires Status and then Outlines, and adds the decoded category attribute of each later
		/// Category element to CategoryList, in document order and keeping duplicates.
		/// </summary>
		private bool FillFromCategoryList(string aXml)
		{
			bool vResult = false;
			using (XmlReader vReader = XmlReader.Create(new StringReader(aXml)))
			{
				if (TXMLOperator.gotoNode(vReader, "Status"))
					if (TXMLOperator.gotoNode(vReader, "Outlines"))
					{
						do
						{
							if ((vReader.NodeType == XmlNodeType.Element) && (vReader.Name.Equals("Category")))
								CategoryList.Add(TXMLOperator.HtmlDecode(vReader.GetAttribute("category")));
						} while (vReader.Read());
						vResult = true;
					}
				return vResult;
			}
		}

		/// <summary>
		/// Only CategoryList is cleared, so Action, Outline and Category keep their values from an
		/// earlier reply unless this reply overwrites them. Each helper opens its own reader on
		/// aXml, so the list parse starts from the beginning even after a failed process parse. A
		/// reply with neither shape leaves CategoryList empty.
		/// </summary>
		public void FillFromXml(string aXml)
		{
			CategoryList.Clear();
			if (!FillFromProcess(aXml))
				FillFromCategoryList(aXml);
		}


	}

	/// <summary>
	/// GetCategory request that sends only the connection profile. Unlike TOutlineReturn, its
	/// FillFromXml needs just an Outlines node and no Status node.
	/// </summary>
	public class TCategoryList
	{
		public List<string> CategoryList = new List<string>();
		public string ConnectionProfile;
		public Exception ExceptionReturned = null;

		public TCategoryList(string aConnProfile)
		{
			ConnectionProfile = aConnProfile;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", "GetCategory");
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();
			return vResult;
		}

		public void FillFromXml(string aXml)
		{
			CategoryList.Clear();
			using (XmlReader vReader = XmlReader.Create(new StringReader(aXml)))
			{
				// Scans from the Outlines node to the end of the document and collects the decoded
				// category attribute of every Category element, duplicates included.
				if (TXMLOperator.gotoNode(vReader, "Outlines"))
					do
					{
						if ((vReader.NodeType == XmlNodeType.Element) && (vReader.Name.Equals("Category")))
							CategoryList.Add(TXMLOperator.HtmlDecode(vReader.GetAttribute("category")));
					} while (vReader.Read());
			}
		}
	}

	/// <summary>
	/// Request carrying only the connection profile. The Command Name is built from the class name
	/// without its first character, so TOpenQuery sends "OpenQuery", and renaming the class changes
	/// the command that is sent.
	/// </summary>
	public class TOpenQuery
	{
		public string ConnectionProfile;
		public Exception ExceptionReturned;

		public TOpenQuery(string aConnProfile)
		{
			ConnectionProfile = aConnProfile;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", GetType().Name.Substring(1));
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();

			return vResult;
		}
	}

	/// <summary>
	/// Same shape as TOpenQuery; the Name taken from the class name is "CloseQuery".
	/// </summary>
	public class TCloseQuery
	{
		public string ConnectionProfile;
		public Exception ExceptionReturned;

		public TCloseQuery(string aConnProfile)
		{
			ConnectionProfile = aConnProfile;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", GetType().Name.Substring(1));
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();

			return vResult;

		}
	}

	/// <summary>
	/// SetUseStoredOutline command that carries an on/off flag and the category it applies to.
	/// </summary>
	public class TUseStoredOutlineStruct
	{	
		public string ConnectionProfile;
		public bool UseStoredOutline;
		public string Category;

		public TUseStoredOutlineStruct(string aConnProfile, bool aUseStoredOutline, string aCategory)
		{
			ConnectionProfile = aConnProfile;
			UseStoredOutline = aUseStoredOutline;
			Category = aCategory;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", "SetUseStoredOutline");
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteStartElement("UseStoredOutline");
			// bool.ToString gives "True" or "False", which is upper-cased here to "TRUE" or
			// "FALSE" before it is written as CDATA.
			vWriter.WriteCData(UseStoredOutline.ToString().ToUpper());
			vWriter.WriteEndElement(); // UseStoredOutline
			vWriter.WriteStartElement("Outlines");
			vWriter.WriteStartElement("Outline");
			vWriter.WriteStartElement("Category");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(Category));
			vWriter.WriteEndElement(); // Category
			vWriter.WriteEndElement(); // Outline
			vWriter.WriteEndElement(); // Outlines
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();

			return vResult;
		}
	}

	/// <summary>
	/// Command whose Name comes from the class name, giving "EnableOutline". It carries one outline
	/// name and an on/off flag.
	/// </summary>
	public class TEnableOutline
	{
		public string ConnectionProfile;
		public string Outline;
		public bool Enable;

		public TEnableOutline(string aConnProfile, string aOutline, bool aEnable)
		{
			ConnectionProfile = aConnProfile;
			Outline = aOutline;
			Enable = aEnable;
		}

		public string toXML()
		{
			string vResult;
			StringBuilder vParams = new StringBuilder();
			XmlWriter vWriter = XmlWriter.Create(vParams, TXMLOperator.InterWriteSettings);

			vWriter.WriteStartDocument();
			vWriter.WriteStartElement("Command");
			vWriter.WriteAttributeString("Name", GetType().Name.Substring(1));
			vWriter.WriteAttributeString("Type", "Oracle");
			vWriter.WriteStartElement("ConnectionProfile");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
			vWriter.WriteEndElement(); // ConnectionProfile
			vWriter.WriteStartElement("Outlines");
			vWriter.WriteStartElement("Outline");
			vWriter.WriteStartElement("Name");
			vWriter.WriteCData(TXMLOperator.HtmlEncode(Outline));
			vWriter.WriteEndElement(); // Name
			vWriter.WriteEndElement(); // Outline
			vWriter.WriteEndElement(); // Outlines
			// Enable is written after Outlines has been closed, so it is a direct child of Command
			// rather than part of the outline entry.
			vWriter.WriteStartElement("Enable");
			vWriter.WriteCData(Enable.ToString().ToUpper());
			vWriter.WriteEndElement(); // Enable
			vWriter.WriteEndDocument();
			vWriter.Close();
			vWriter.Dispose();

			vResult = vParams.ToString();

			return vResult;
		}
	}

	/// <summary>
	/// Plain holder for a last-modified time, the stored-outline flag and a category; it has no XML
	/// code of its own.
	/// </summary>
	public class TOutlineConfiguration
	{
		public DateTime LastModified;
		public bool UseStoredOutline;
		public string Category;
		public TOutlineConfiguration(DateTime aLastModified, bool aUseStoredOutline, string aCategory)
		{
			LastModified = aLastModified;
			UseStoredOutline = aUseStoredOutline;
			Category = aCategory;
		}
	}
	#endregion
}
