using Microsoft.Win32;

using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;

namespace Quest.Tuning.Preferences
{
	/// <summary>
	/// Session mode a new Manage Plans session starts in.
	/// </summary>
	public enum TManagePlanSessionMode
	{
		ManageOutline,
		ManagePlanDeployement
	}

	/// <summary>
	/// User settings in the registry (under Mono the registry is kept in files in the user's folder).
	/// Values are stored as text.
	/// </summary>
	public static class TParaBase
	{
		private static RegistryKey FParameter;

		public static RegistryKey regHKCUParameter
		{
			get
			{
				if (FParameter == null)
					FParameter = Registry.CurrentUser.CreateSubKey(@"Software\OutlineManager\Parameters");
				return FParameter;
			}
		}

		public static bool GetKeyBoolValue(RegistryKey aKey, string aName, bool aDefault)
		{
			bool _Value;
			object _Stored = aKey.GetValue(aName);
			if ((_Stored != null) && bool.TryParse(_Stored.ToString(), out _Value))
				return _Value;
			return aDefault;
		}

		public static string GetKeyStringValue(RegistryKey aKey, string aName, string aDefault)
		{
			object _Stored = aKey.GetValue(aName);
			return (_Stored != null) ? _Stored.ToString() : aDefault;
		}

		public static bool SetKeyValue(RegistryKey aKey, string aName, object aValue)
		{
			try
			{
				aKey.SetValue(aName, aValue.ToString());
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		public static void LogKeyInfo(RegistryKey aKey, string aName, object aValue)
		{
			TLogMessage.SendLog(LogCategory.DEV_Warning, "Could not save " + aKey.Name + "\\" + aName + " = " + aValue);
		}
	}
}
