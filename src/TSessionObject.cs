/*
 * Builds the XML messages that drive an outline manager session hosted inside a parent tuning lab
 * window, and parses its status reply. Each message struct writes a LaunchOracleTuningLab root
 * containing the parent handle as decimal text and one WorkflowControllerCommandType naming the
 * action: open, close, resize, ask whether work is in progress, or restore layout. Open and resize
 * also carry the frame size, and open adds the parsing user, SQL text, plan table and connection
 * profile. TOutline_Return reads back the parent handle, the child handle and the work flag, and
 * TSessionObject identifies a session by its parent handle.
 */
using Quest.Tuning.Common;
using System;
using System.Text;

namespace Quest.Tuning.Oracle.OutlineManager
{
  /// <summary>
  /// Display names of the two management modes.
  /// </summary>
  public class ManagerPlanMode
  {
    public const string SessionMode_PlanDeployement = "Manage Plan Control";
    public const string SessionMode_Outlines = "Manage Outlines";
  }

  /// <summary>
  /// Open message. ChildHandle and IsWorkInProgress are carried in the struct but are not written
  /// by toXML.
  /// </summary>
  public struct TOutlineManagerInfo_Open
  {
    public IntPtr ParentHandle;        //parent sql tuning lab handle
    public IntPtr ChildHandle;         //outline manager session handle
    public bool IsWorkInProgress;    //outline manager session work flag        
    public int FrameHeight;            //frame height
    public int FrameWidth;             //frame width
    public string ParsingUser;         //oracle account
    public string SQLText;             //sql text
    public string PlanTable;           //plan table name
    public string ConnectionProfile;   //connection profile

    public string toXML()
    {
      StringBuilder lb = new StringBuilder();
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(lb, TXMLOperator.InterWriteSettings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("LaunchOracleTuningLab");

        writer.WriteStartElement("ParentHandle");
        // IntPtr.ToString gives the handle in decimal, so a handle of 1234 is sent as the text
        // 1234.
        writer.WriteValue(ParentHandle.ToString());
        writer.WriteEndElement();

        // Height and width are nested under ParentFrame as decimal text.
        writer.WriteStartElement("ParentFrame");
        writer.WriteStartElement("Height");
        writer.WriteValue(FrameHeight.ToString());
        writer.WriteEndElement();
        writer.WriteStartElement("Width");
        writer.WriteValue(FrameWidth.ToString());
        writer.WriteEndElement();
        writer.WriteEndElement();

        writer.WriteStartElement("WorkflowControllerCommandType");
        writer.WriteValue("OpenOutlineManager");
        writer.WriteEndElement();

        writer.WriteStartElement("ParsingUser");
        // User, SQL text and plan table are HTML-encoded inside CDATA. The connection profile
        // below is written as plain element text, escaped only by the writer.
        writer.WriteCData(TXMLOperator.HtmlEncode(ParsingUser));
        writer.WriteEndElement();

        writer.WriteStartElement("SQLText");
        writer.WriteCData(TXMLOperator.HtmlEncode(SQLText));
        writer.WriteEndElement();

        writer.WriteStartElement("PlanTable");
        writer.WriteCData(TXMLOperator.HtmlEncode(PlanTable));
        writer.WriteEndElement();

        writer.WriteStartElement("ConnectionInfo");
        writer.WriteValue(ConnectionProfile);    
        writer.WriteEndElement();

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      return lb.ToString();
    }
  }

  /// <summary>
  /// Close message, carrying only the parent handle and the CloseTuningLab command.
  /// </summary>
  struct TOutlineManagerInfo_Close
  {
    public IntPtr ParentHandle;        //parent sql tuning lab handle
    
    public string toXML()
    {
      StringBuilder lb = new StringBuilder();
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(lb, TXMLOperator.InterWriteSettings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("LaunchOracleTuningLab");

        writer.WriteStartElement("ParentHandle");
        writer.WriteValue(ParentHandle.ToString());
        writer.WriteEndElement();

        writer.WriteStartElement("WorkflowControllerCommandType");
        writer.WriteValue("CloseTuningLab");
        writer.WriteEndElement();

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      return lb.ToString();
    }
  }

  /// <summary>
  /// Resize message, carrying the parent handle, the new frame size and the ResizeOutlineManager
  /// command. The user, SQL text, plan table and profile fields are not written.
  /// </summary>
  struct TOutlineManagerInfo_Resize
  {
    public IntPtr ParentHandle;        //parent sql tuning lab handle
    public int FrameHeight;            //frame height
    public int FrameWidth;             //frame width
    public string ParsingUser;         //oracle account
    public string SQLText;             //sql text
    public string PlanTable;           //plan table name
    public string ConnectionProfile;   //connection profile

    public string toXML()
    {
      StringBuilder lb = new StringBuilder();
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(lb, TXMLOperator.InterWriteSettings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("LaunchOracleTuningLab");

        writer.WriteStartElement("ParentHandle");
        writer.WriteValue(ParentHandle.ToString());
        writer.WriteEndElement();

        writer.WriteStartElement("ParentFrame");
        writer.WriteStartElement("Height");
        writer.WriteValue(FrameHeight.ToString());
        writer.WriteEndElement();
        writer.WriteStartElement("Width");
        writer.WriteValue(FrameWidth.ToString());
        writer.WriteEndElement();
        writer.WriteEndElement();

        writer.WriteStartElement("WorkflowControllerCommandType");
        writer.WriteValue("ResizeOutlineManager");
        writer.WriteEndElement();

        writer.WriteEndElement();
      }

      return lb.ToString();
    }
  }

  /// <summary>
  /// Work-in-progress query. TOutline_Return reads an IsOutlineWorking element, the same name this
  /// command uses.
  /// </summary>
  struct TOutlineManagerInfo_CheckIsWorking
  {
    public IntPtr ParentHandle;        //parent sql tuning lab handle

    public string toXML()
    {
      StringBuilder lb = new StringBuilder();
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(lb, TXMLOperator.InterWriteSettings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("LaunchOracleTuningLab");

        writer.WriteStartElement("ParentHandle");
        writer.WriteValue(ParentHandle.ToString());
        writer.WriteEndElement();

        writer.WriteStartElement("WorkflowControllerCommandType");
        writer.WriteValue("IsOutlineWorking");
        writer.WriteEndElement();

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      return lb.ToString();
    }
  }

  /// <summary>
  /// Session record identified by its parent window handle. ForSQLLab and OpenedOutlineObject are
  /// set by callers.
  /// </summary>
  public class TSessionObject : ISessionObject
  {
    public IntPtr ParentHandle;
    public TOutlineManagerInfo_Open OpenedOutlineObject;
    public Boolean ForSQLLab;

    public TSessionObject()
    {
      // A new session has a zero parent handle until a caller assigns one.
      ParentHandle = IntPtr.Zero;
      ForSQLLab = false;
    }

    /// <summary>
    /// Compares against a bare IntPtr, not against another TSessionObject. Passing a handle equal
    /// to ParentHandle returns true. Any other object returns false, including another session that
    /// has the same handle.
    /// </summary>
    public override bool Equals(object obj)
    {
      Boolean Result = false;

      //Session differ by parent IntPtr only
      if (obj is System.IntPtr)
      {
        IntPtr SessionP = (IntPtr)obj;
        if (SessionP == this.ParentHandle)
        {
          Result = true;
        }
      }

      return Result;
    }
  }

  /// <summary>
  /// Parsed status reply from the outline manager.
  /// </summary>
  public class TOutline_Return
  {
    public IntPtr ParentHandle;
    public IntPtr ChildHandle;
    public Boolean IsWorkInProgress;

    public TOutline_Return()
    {
      // Both handles start at -1, so a reply that omits PHnd or CHnd, or leaves them empty, keeps
      // -1.
      ParentHandle = new IntPtr(-1);
      ChildHandle = new IntPtr(-1);
    }


    /// <summary>
    /// Load XML input.
    /// </summary>
    /// <param name="aXML">XML input.</param>
    public void LoadFromXML(string aXML)
    {
      string S;
      int I;

      using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(aXML)))
      {
        // Only elements at or after the Status node are examined, and without that node nothing
        // changes.
        if (TXMLOperator.gotoNode(reader, "Status"))
        {
          do
          {
            if (reader.NodeType == System.Xml.XmlNodeType.Element)
            {
              if (reader.Name == "PHnd")
              {
                S = TXMLOperator.readNodeValue(reader);
                // An empty value keeps the current handle. Otherwise the text is parsed as a
                // 32-bit integer.
                if (S != "")
                {
                  I = -1;
                  int.TryParse(S, out I);
                  ParentHandle = new IntPtr(I);
                }
              }
              else if (reader.Name == "CHnd")
              {
                S = TXMLOperator.readNodeValue(reader);
                if (S != "")
                {
                  I = -1;
                  int.TryParse(S, out I);
                  ChildHandle = new IntPtr(I);
                }
              }
              else if (reader.Name == "IsOutlineWorking")
              {
                // Boolean.Parse accepts only true or false, in any letter case and with
                // surrounding whitespace. A missing WorkInProg attribute or any other text throws,
                // which ends the load.
                IsWorkInProgress = Boolean.Parse(reader.GetAttribute("WorkInProg"));
              }
            }
          }
          while (reader.Read());
        }
      }
    }
  }

  /// <summary>
  /// Restore-layout message, carrying the parent handle and the RestoreOutlineLayout command.
  /// </summary>
  struct TOutline_RestoreLayout
  {
    public IntPtr ParentHandle;        //parent sql tuning lab handle

    public string toXML()
    {
      StringBuilder lb = new StringBuilder();
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(lb, TXMLOperator.InterWriteSettings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("LaunchOracleTuningLab");

        writer.WriteStartElement("ParentHandle");
        writer.WriteValue(ParentHandle.ToString());
        writer.WriteEndElement();

        writer.WriteStartElement("WorkflowControllerCommandType");
        writer.WriteValue("RestoreOutlineLayout");
        writer.WriteEndElement();

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      return lb.ToString();
    }
  }
}
