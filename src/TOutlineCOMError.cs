using Tn = Quest.Tuning.Common;
using Bus = Quest.Tuning.Common.Business;
using System.Xml;
using System.IO;
using System;

namespace Quest.Tuning.Oracle.OutlineManager
{
  /// <summary>
  /// Exception in COM
  /// </summary>
  public class TOutlineCOMError : Exception
  {
    #region Constant

    /// <summary>
    /// Internal elements - errors
    /// </summary>
    protected const string C_Errors = "Errors";

    #endregion

    private Bus.TErrType FType;
    private string FModule;
    private string FMessage;

    /// <summary>
    /// Class constructor.
    /// </summary>
    public TOutlineCOMError()
      : base()
    {
    }

    /// <summary>
    /// Error type
    /// </summary>
    public Bus.TErrType Type
    {
      get
      {
        return FType;
      }
    }

    /// <summary>
    /// Error Message
    /// </summary>
    public override string Message
    {
      get
      {
        // Returns only the loaded text; before a successful loadXML this is null, not the base
        // Exception message.
        return FMessage;
      }
    }

    public string FClass;
    public string FMethod;

    /// <summary>
    /// Load XML structure, converting to COM exception object.
    /// </summary>
    /// <param name="aXML">XML Structure with error internal information.</param>
    /// <returns>
    /// True - XML loaded and converted to COM exception object.<br />
    /// False - XML input is not a valid tuning lab COM blob.
    /// </returns>
    public Boolean loadXML(string aXML)
    {
      //Valid COM XML output does not have Errors node
      using (XmlReader reader = XmlReader.Create(new StringReader(aXML)))
      {
        // Every element is scanned, not just the root, so an Errors element anywhere returns false
        // with all fields left unset. Malformed XML throws from the reader.
        reader.MoveToContent();
        do
        {
          if (reader.NodeType == XmlNodeType.Element)
          {
            if (reader.Name == C_Errors)
              return false;
          }
        }
        while (reader.Read());
      }


      Tn.TNonDispatchCOMError lErr = new Tn.TNonDispatchCOMError();
      if (lErr.loadXML(aXML))
      {
        //Transfer error object
        FType = lErr.Type;
        FClass = lErr.Class;
        FMethod = lErr.Method;
        FModule = lErr.Module;
        FMessage = lErr.Message;
        // Source has the form Class.Module.Method, e.g. class X, module Y and method Z give
        // "X.Y.Z".
        Source = this.FClass + "." + this.FModule + "." + this.FMethod;
        return true;
      }
      return false;
    }
  }
}
