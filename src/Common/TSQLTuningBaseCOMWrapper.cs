using System.Collections.Generic;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// Base of an engine. It takes one command XML (&lt;Command Name=".." Type="Oracle"&gt;) and gives
	/// back its replies in order, each a Status reply (see TXMLOperator): Working with content or a
	/// COMError (TNonDispatchCOMError.ErrorReply), or Invalid. Waiting and Complete are the
	/// dispatcher's. Calls to one engine are serialized by the controller.
	/// </summary>
	public abstract class TSQLTuningBaseCOMWrapper
	{
		public abstract List<string> Execute(string aXML);
	}
}
