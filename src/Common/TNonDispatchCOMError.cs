using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Quest.Tuning.Common.Business
{
	/// <summary>
	/// Kind of an engine error.
	/// </summary>
	public enum TErrType
	{
		Error,
		Warning
	}
}

namespace Quest.Tuning.Common
{
	using Quest.Tuning.Common.Business;

	/// <summary>
	/// An engine error carried in a reply:
	/// &lt;Status Type="Working"&gt;&lt;COMError Type="Error" Class=".." Module=".." Method=".."&gt;message&lt;/COMError&gt;&lt;/Status&gt;
	/// The message is plain element text. No content reply holds a COMError element.
	/// </summary>
	public class TNonDispatchCOMError
	{
		public const string C_COMERROR = "COMError";

		public TErrType Type;
		public string Class = "";
		public string Method = "";
		public string Module = "";
		public string Message = "";

		/// <summary>
		/// True when aXML holds a COMError element; its attributes and text fill the fields.
		/// </summary>
		public bool loadXML(string aXML)
		{
			using (XmlReader _Reader = XmlReader.Create(new StringReader(aXML)))
			{
				if (!TXMLOperator.gotoNode(_Reader, C_COMERROR))
					return false;
				TErrType _Type;
				Type = Enum.TryParse(_Reader.GetAttribute("Type"), out _Type) ? _Type : TErrType.Error;
				Class = _Reader.GetAttribute("Class") ?? "";
				Module = _Reader.GetAttribute("Module") ?? "";
				Method = _Reader.GetAttribute("Method") ?? "";
				Message = TXMLOperator.readNodeValue(_Reader);
				return true;
			}
		}

		/// <summary>
		/// Writes the Working reply that carries one error, as loadXML reads it.
		/// </summary>
		public static string ErrorReply(string aClass, string aModule, string aMethod, string aMessage)
		{
			StringBuilder _Error = new StringBuilder();
			using (XmlWriter _Writer = XmlWriter.Create(_Error, TXMLOperator.InterWriteSettings))
			{
				_Writer.WriteStartElement(C_COMERROR);
				_Writer.WriteAttributeString("Type", TErrType.Error.ToString());
				_Writer.WriteAttributeString("Class", aClass ?? "");
				_Writer.WriteAttributeString("Module", aModule ?? "");
				_Writer.WriteAttributeString("Method", aMethod ?? "");
				_Writer.WriteString(aMessage ?? "");
				_Writer.WriteEndElement();
			}
			return TXMLOperator.Reply(TMessageType.Working, _Error.ToString());
		}
	}
}
