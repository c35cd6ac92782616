using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// Type of one engine or dispatcher reply, read by TXMLOperator.getMessageType.
	/// </summary>
	public enum TMessageType
	{
		Waiting,
		Working,
		Complete,
		Invalid,
		Error
	}

	/// <summary>
	/// XML helpers shared by the message classes, the dispatcher and the engine.
	/// Reply shape: the root element is Status and its Type attribute is the message type,
	/// e.g. &lt;Status Type="Working"&gt;payload&lt;/Status&gt;. Waiting and Complete are written by
	/// the dispatcher; the engine answers Working (content or a COMError) or Invalid.
	/// </summary>
	public static class TXMLOperator
	{
		public const string C_STATUS = "Status";
		public const string C_TYPE = "Type";

		/// <summary>
		/// No declaration and no indent, so a reply can be nested in another by plain text.
		/// </summary>
		public static XmlWriterSettings InterWriteSettings
		{
			get
			{
				XmlWriterSettings _Settings = new XmlWriterSettings();
				_Settings.OmitXmlDeclaration = true;
				_Settings.Indent = false;
				return _Settings;
			}
		}

		/// <summary>
		/// Entity layer on top of XML escaping: values go into CDATA encoded, and come out decoded.
		/// </summary>
		public static string HtmlEncode(string aText)
		{
			return WebUtility.HtmlEncode(aText);
		}

		public static string HtmlDecode(string aText)
		{
			return WebUtility.HtmlDecode(aText);
		}

		/// <summary>
		/// Reads on, in document order, to the next start element named aNodeName (case-sensitive).
		/// True with the reader on that element; false at the end of the document.
		/// </summary>
		public static bool gotoNode(XmlReader aReader, string aNodeName)
		{
			while (aReader.Read())
			{
				if ((aReader.NodeType == XmlNodeType.Element) && (aReader.Name == aNodeName))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Text and CDATA of the current element, "" when empty. The reader stops on the end element,
		/// so the caller's next Read() reaches the following sibling. The text is not HTML-decoded.
		/// </summary>
		public static string readNodeValue(XmlReader aReader)
		{
			if ((aReader.NodeType != XmlNodeType.Element) || aReader.IsEmptyElement)
				return "";
			StringBuilder _Text = new StringBuilder();
			while (aReader.Read())
			{
				if ((aReader.NodeType == XmlNodeType.Text) || (aReader.NodeType == XmlNodeType.CDATA)
					|| (aReader.NodeType == XmlNodeType.Whitespace) || (aReader.NodeType == XmlNodeType.SignificantWhitespace))
					_Text.Append(aReader.Value);
				else
					break;
			}
			return _Text.ToString();
		}

		/// <summary>
		/// The Type attribute of the root Status element. Anything else, malformed XML included,
		/// is Invalid.
		/// </summary>
		public static TMessageType getMessageType(string aXML)
		{
			try
			{
				using (XmlReader _Reader = XmlReader.Create(new StringReader(aXML)))
				{
					TMessageType _Type;
					if ((_Reader.MoveToContent() == XmlNodeType.Element) && (_Reader.Name == C_STATUS)
						&& Enum.TryParse(_Reader.GetAttribute(C_TYPE), out _Type))
						return _Type;
				}
			}
			catch (XmlException)
			{
			}
			return TMessageType.Invalid;
		}

		/// <summary>
		/// Writes a reply: &lt;Status Type="aType"&gt;aPayload&lt;/Status&gt;; aPayload is XML text or empty.
		/// </summary>
		public static string Reply(TMessageType aType, string aPayload)
		{
			StringBuilder _Result = new StringBuilder();
			using (XmlWriter _Writer = XmlWriter.Create(_Result, InterWriteSettings))
			{
				_Writer.WriteStartElement(C_STATUS);
				_Writer.WriteAttributeString(C_TYPE, aType.ToString());
				if (!String.IsNullOrEmpty(aPayload))
					_Writer.WriteRaw(aPayload);
				_Writer.WriteEndElement();
			}
			return _Result.ToString();
		}
	}
}
