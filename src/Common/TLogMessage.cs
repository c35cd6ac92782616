using System;
using System.IO;

namespace Quest.Tuning.Common.Business.DebugLog
{
	public enum LogCategory
	{
		Debug,
		Informational,
		DEV_Warning,
		EnterExit,
		UIAction
	}
}

namespace Quest.Tuning.Common
{
	/// <summary>
	/// Category of an error sent to the log.
	/// </summary>
	public enum CategoryConstants
	{
		Programming
	}
}

namespace Quest.Tuning.Common.Log
{
	/// <summary>
	/// The log file: OutlineManager.log in the user's local application data folder.
	/// </summary>
	public static class TLogFile
	{
		private static readonly object FLock = new object();

		public static string FileName
		{
			get
			{
				return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OutlineManager"), "OutlineManager.log");
			}
		}

		/// <summary>
		/// A log that cannot be written is skipped; logging never stops the program.
		/// </summary>
		public static void Write(string aKind, string aMessage)
		{
			try
			{
				lock (FLock)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(FileName));
					File.AppendAllText(FileName, String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, aKind, aMessage, Environment.NewLine));
				}
			}
			catch (Exception)
			{
			}
		}
	}
}

namespace Quest.Tuning.Common.DebugLog
{
	using Quest.Tuning.Common.Business.DebugLog;
	using Quest.Tuning.Common.Log;

	public static class TLogMessage
	{
		public static void SendLog(LogCategory aCategory, string aMessage)
		{
			TLogFile.Write(aCategory.ToString(), aMessage);
		}

		public static void SendError(CategoryConstants aCategory, string aMessage)
		{
			TLogFile.Write("Error " + aCategory, aMessage);
		}
	}
}
