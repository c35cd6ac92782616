using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;
using Quest.Tuning.MessageBox;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// The help topics of the module's screens.
	/// </summary>
	public static class HelpTopics
	{
		public const string OutlineManagement = "450020";
		public const string BaselineManagement = "450030";
		public const string PLAN_BASELINE_Baseline_Management_Baseline_Management = "450040";
		public const string PLAN_BASELINE_USE_MANUAL_PLAN_BASELINE__Use_Manual_Plan_Baseline = "450050";
		public const string Plan_Baseline_Baseline_Statistics = "450060";
		public const string PLAN_BASELINE_Export_Import_Baselines = "450070";
		public const string PLAN_BASELINE_Execution_Plan = "450080";
	}

	public static class THelpFile
	{
		/// <summary>
		/// F1 on aControl or any control in it opens aTopic (a topic ID) of the help file.
		/// </summary>
		public static void AssignHelpTopicCascade(HelpProvider aProvider, Control aControl, string aTopic)
		{
			aProvider.HelpNamespace = Quest.Tuning.Oracle.Common.TOracleCommon.GetOracleHelpFile();
			aProvider.SetHelpNavigator(aControl, HelpNavigator.TopicId);
			aProvider.SetHelpKeyword(aControl, aTopic);
			aProvider.SetShowHelp(aControl, true);
			foreach (Control _Child in aControl.Controls)
				AssignHelpTopicCascade(aProvider, _Child, aTopic);
		}
	}
}

namespace Quest.Tuning.Oracle.Common
{
	public partial class TOracleCommon
	{
		private const string C_HelpFile = "OracleHelp.chm";
		private const string C_LayoutsResources = "Quest.Tuning.Oracle.Common.Layouts";

		private static ResourceManager FLayoutsRM;

		/// <summary>
		/// The default layouts shipped with the program; null when there are none.
		/// </summary>
		public static ResourceManager rsLayoutsRM
		{
			get
			{
				Assembly _Assembly = typeof(TOracleCommon).Assembly;
				if ((FLayoutsRM == null) && (_Assembly.GetManifestResourceInfo(C_LayoutsResources + ".resources") != null))
					FLayoutsRM = new ResourceManager(C_LayoutsResources, _Assembly);
				return FLayoutsRM;
			}
		}

		/// <summary>
		/// The help file, next to the program.
		/// </summary>
		public static string GetOracleHelpFile()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, C_HelpFile);
		}

		/// <summary>
		/// Opens a topic of the help file; without the file the user is told it is not installed.
		/// </summary>
		public static void ShowOracleHelpTopic(Control aOwner, int aTopicID)
		{
			string _HelpFile = GetOracleHelpFile();
			if (File.Exists(_HelpFile))
			{
				try
				{
					Help.ShowHelp(aOwner, _HelpFile, HelpNavigator.TopicId, aTopicID.ToString());
					return;
				}
				catch (Exception ex)
				{
					TLogMessage.SendLog(LogCategory.DEV_Warning, "Help could not be shown: " + ex.Message);
				}
			}
			ShowMessage.Information(String.Format("Help topic {0} cannot be shown: the help file {1} is not installed.", aTopicID, _HelpFile), MessageBoxButtons.OK);
		}
	}
}
