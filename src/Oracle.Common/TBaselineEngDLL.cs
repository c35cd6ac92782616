using System.Collections.Generic;

using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// The engine that runs the module's commands against the database. Not written yet: every
	/// command is answered with an error reply.
	/// </summary>
	public class TBaselineEngDLL : TSQLTuningBaseCOMWrapper
	{
		public override List<string> Execute(string aXML)
		{
			return new List<string> { TNonDispatchCOMError.ErrorReply(GetType().Name, "Engine", "Execute", "The method or operation is not implemented.") };
		}
	}
}
