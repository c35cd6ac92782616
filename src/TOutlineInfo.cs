/*
 * Holds the outlines returned for one connection profile as bindable rows. TOutlines.toXML builds
 * the GetOutlines request for its ConnectionProfile, and FillFromXml parses the reply into a
 * TOutlinesTable, giving each outline the category of the Category element that comes before it.
 * TOutlinesRow raises PropertyChanged when a displayed field changes, so edits made through the
 * table's rename, move, enable and reset methods reach bound views. The table methods match rows
 * by exact, case-sensitive string equality on Category or Outline.
 */
using Quest.Tuning.Common;
using Quest.Tuning.Oracle.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;

namespace Quest.Tuning.Oracle.OutlineManager
{
  // One outline information
  public class TOutlinesRow : INotifyPropertyChanged
  {
    /// <summary>
    /// Raises PropertyChanged with the given name, and does nothing when there are no subscribers.
    /// Each setter below calls it only after storing a value that differs from the old one, so
    /// assigning the same value again raises no event.
    /// </summary>
    void RaisePropertyChaged(string aPropertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(aPropertyName));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private string FCategory;
    public string Category
    {
      get { return FCategory; }
      set
      {
        if (value != FCategory)
        {
          FCategory = value;
          RaisePropertyChaged("Category");
        }
      }
    }

    private string FOutline;
    public string Outline
    {
      get { return FOutline; }
      set
      {
        if (value != FOutline)
        {
          FOutline = value;
          RaisePropertyChaged("Outline");
        }
      }
    }

    private Boolean FEnabled;
    public Boolean Enabled
    {
      get { return FEnabled; }
      set
      {
        if (value != FEnabled)
        {
          FEnabled = value;
          RaisePropertyChaged("Enabled");
        }
      }
    }

    private string FUsed;
    public string Used
    {
      get { return FUsed; }
      set
      {
        if (value != FUsed)
        {
          FUsed = value;
          RaisePropertyChaged("Used");
        }
      }
    }

    private string FCreator;
    public string Creator
    {
      get { return FCreator; }
      set
      {
        if (value != FCreator)
        {
          FCreator = value;
          RaisePropertyChaged("Creator");
        }
      }
    }

    private string FTimestamp;
    public string Timestamp
    {
      get { return FTimestamp; }
      set
      {
        if (value != FTimestamp)
        {
          FTimestamp = value;
          RaisePropertyChaged("Timestamp");
        }
      }
    }

    private string FSQLText;
    public string SQLText
    {
      get { return FSQLText; }
      set
      {
        if (value != FSQLText)
        {
          FSQLText = value;
          RaisePropertyChaged("SQLText");
        }
      }
    }

    private TListOfOutlineProcessing FOutlineProcessing;
    /// <summary>
    /// Unlike the other properties, replacing this list raises no PropertyChanged, so bound views
    /// are not told of the change.
    /// </summary>
    public TListOfOutlineProcessing OutlineProcessing
    {
      get { return FOutlineProcessing; }
      set
      {
        if (value != FOutlineProcessing)
        {
          FOutlineProcessing = value;
        }
      }
    }
  }

  //Table of outlines
  public class TOutlinesTable : System.ComponentModel.BindingList<TOutlinesRow>
  {
    /// <summary>
    /// Returns true when any row in aOutlines has exactly this category name. This is a linear
    /// scan, so DeleteCategory costs table rows times list length.
    /// </summary>
    private Boolean CategoryExists(string aName, List<TOutlinesRow> aOutlines)
    {
      foreach (TOutlinesRow sel in aOutlines)
      {
        if (sel.Category == aName)
          return true;
      }

      return false;
    }

    private Boolean OutlineExists(string aName, List<TOutlinesRow> aOutlines)
    {
      foreach (TOutlinesRow sel in aOutlines)
      {
        if (sel.Outline == aName)
          return true;
      }

      return false;
    }

    // Add an outline selectable.
    public void AddRange(TOutlinesTable aOutlines)
    {
      // Adds the same row objects, not copies, one at a time. A bound list therefore gets one
      // ListChanged per row, and both tables share the rows.
      foreach (TOutlinesRow v in aOutlines)
        this.Add(v);
    }

    /// <summary>
    /// Removes every row whose category matches the category of any row in aOutlines. For example,
    /// passing one row of category A removes all A rows, not only that row.
    /// </summary>
    public void DeleteCategory(List<TOutlinesRow> aOutlines)
    {
      for (Int32 i = this.Count - 1; i >= 0; i--)//Remove in reverse since list size changes
      {
        if (CategoryExists(this[i].Category, aOutlines))
          this.Remove(this[i]);
      }
    }

    /// <summary>
    /// Scans from the end and returns after the first hit, so only the last row with this outline
    /// name is removed and earlier duplicates stay.
    /// </summary>
    public void DeleteOutline(string aOutline)
    {
      for (Int32 i = this.Count - 1; i >= 0; i--)//Remove in reverse since list size changes
      {
        if (this[i].Outline == aOutline)
        {
          this.Remove(this[i]);
          return;
        }
      }
    }

    /// <summary>
    /// Renames every row in the category, and each changed row raises its own Category
    /// notification.
    /// </summary>
    public void RenameCategory(string aOldName, string aNewName)
    {
      foreach (TOutlinesRow v in this)
      {
        if (v.Category == aOldName)
          v.Category = aNewName;
      }
    }

    /// <summary>
    /// Applies to every row with this name, so all duplicates are renamed.
    /// </summary>
    public void RenameOutline(string aOldName, string aNewName)
    {
      foreach (TOutlinesRow O in this)
      {
        if (O.Outline == aOldName)
          O.Outline = aNewName;
      }
    }

    public void EnableOutline(string aName, Boolean aEnable)
    {
      foreach (TOutlinesRow O in this)
      {
        if (O.Outline == aName)
          O.Enabled = aEnable;
      }
    }

    /// <summary>
    /// Categories exist in this table only as row values, so moving the last row out of a category
    /// leaves no row carrying that category.
    /// </summary>
    public void MoveOutline(string aOutline, string aNewCategory)
    {
      foreach (TOutlinesRow O in this)
      {
        if (O.Outline == aOutline)
          O.Category = aNewCategory;
      }
    }

    /// <summary>
    /// Sets Used to rcOutline.No on every row with this outline name.
    /// </summary>
    public void ResetUsedFlag(string aOutline)
    {
      foreach (TOutlinesRow O in this)
      {
        if (O.Outline == aOutline)
          O.Used = rcOutline.No;
      }
    }
  }

  /// <summary>
  /// Request and response holder for the outline list of one connection profile. ExceptionReturned
  /// is not set by this class.
  /// </summary>
  public class TOutlines
  {
    //Colums as in Outline selector form
    public static string C_CATEGORY = "Category";
    public static string C_OUTLINE = "Outline";
    public static string C_ENABLED = "Enabled";
    public static string C_USED = "Used";
    public static string C_CREATOR = "Creator";
    public static string C_TIMESTAMP = "Timestamp";
    public static string C_SQLTEXT = "SQLText";

    public string ConnectionProfile;
    /// <summary>
    /// Created once and reused. FillFromXml clears it in place rather than replacing it, so
    /// bindings to this instance stay valid.
    /// </summary>
    public TOutlinesTable Outlines = new TOutlinesTable();
    public Exception ExceptionReturned;

    public TOutlines(string aConnProfile)
    {
      ConnectionProfile = aConnProfile;
    }

    /// <summary>
    /// Builds the GetOutlines command for the Oracle type. WriteEndDocument closes the still-open
    /// Command element, which leaves the ConnectionProfile element as its only child, holding the
    /// HTML-encoded profile as CDATA.
    /// </summary>
    public String toXML()
    {
      StringBuilder lb = new StringBuilder();
      using (XmlWriter writer = XmlWriter.Create(lb, TXMLOperator.InterWriteSettings))
      {
        writer.WriteStartDocument();

        writer.WriteStartElement("Command");
        writer.WriteAttributeString("Name", "GetOutlines");
        writer.WriteAttributeString("Type", "Oracle");

        writer.WriteStartElement("ConnectionProfile");      //String without xml tag
        writer.WriteCData(TXMLOperator.HtmlEncode(ConnectionProfile));
        writer.WriteEndElement();

        writer.WriteEndDocument();
      }
      return lb.ToString();
    }

    /// <summary>
    /// Load XML input.
    /// </summary>
    /// <param name="aXml">XML input.</param>
    public void FillFromXml(string aXml)
    {
      // These local constants hide the class's static column names. The element read here is
      // OutlineName, not Outline.
      const string C_NODE = "Outlines";
      const string C_CATEGORY = "Category";
      const string C_OUTLINE = "OutlineName";

      // The table is cleared first, so a reply without an Outlines node leaves it empty rather
      // than keeping the old rows.
      Outlines.Clear();
      // A Category element sets this value, and every later OutlineName element inherits it until
      // the next Category. For example, Category A followed by outlines X and Y gives rows X and Y
      // in category A. Outlines that come before any Category get an empty category.
      string CurrCategory = String.Empty;
      using (XmlReader reader = XmlReader.Create(new StringReader(aXml)))
      {
        // Reading starts at the Outlines node, and if none is found nothing is added.
        if (TXMLOperator.gotoNode(reader, C_NODE))
        {
          do
          {
            if (reader.NodeType == XmlNodeType.Element)
            {
              if (reader.Name.Equals(C_CATEGORY))
              {
                CurrCategory = TXMLOperator.HtmlDecode(reader.GetAttribute("category"));
              }
              if (reader.Name.Equals(C_OUTLINE))
              {
                TOutlinesRow Outln = new TOutlinesRow();
                Outln.Category = CurrCategory;
                Outln.Outline = TXMLOperator.HtmlDecode(reader.GetAttribute("outline"));
                // The outline name and SQL text are HTML-decoded, while used, creator and
                // timestamp are stored as written. A missing attribute gives null.
                Outln.Used = reader.GetAttribute("used");
                Outln.Creator = reader.GetAttribute("creator");
                Outln.Timestamp = reader.GetAttribute("timestamp");
                Outln.SQLText = TXMLOperator.HtmlDecode(reader.GetAttribute("sql_text"));
                // Each row starts with an empty processing list rather than null.
                Outln.OutlineProcessing = new TListOfOutlineProcessing();

                Outlines.Add(Outln);
              }
            }
          }
          while (reader.Read());
        }
      }
    }
  }
}
