using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;

namespace Quest.Tuning.Common.Business.CollectUserStatistics
{
	/// <summary>
	/// Usage events. There is no statistics server to send them to, so they go to the log.
	/// </summary>
	public class UserStatisticsCollector
	{
		public static readonly UserStatisticsCollector Instance = new UserStatisticsCollector();

		private UserStatisticsCollector()
		{
		}

		public void SendFeatureEvent(string aFeatureGroup, string aFeature)
		{
			TLogMessage.SendLog(LogCategory.Informational, "Feature event: " + aFeatureGroup + " / " + aFeature);
		}
	}
}
