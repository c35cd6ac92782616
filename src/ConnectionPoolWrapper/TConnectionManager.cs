using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.ConnectionPoolWrapper
{
	/// <summary>
	/// Connection profiles: the classic "user/password@ALIAS" string.
	/// </summary>
	public static class TConnectionManager
	{
		private static readonly List<string> FConnectionProfiles = new List<string>();

		#region Profiles
		/// <summary>
		/// The profiles that have logged on so far, oldest first (the choices of ucChooseConnection).
		/// </summary>
		public static List<string> ConnectionProfiles
		{
			get
			{
				lock (FConnectionProfiles)
					return new List<string>(FConnectionProfiles);
			}
		}

		/// <summary>
		/// Splits "user/password@ALIAS" at the first '/' and the last '@'; false when a part is missing.
		/// </summary>
		public static bool ParseProfile(string aProfile, out string aUser, out string aPassword, out string aAlias)
		{
			aUser = aPassword = aAlias = string.Empty;
			if (string.IsNullOrEmpty(aProfile))
				return false;
			int lSlash = aProfile.IndexOf('/');
			int lAt = aProfile.LastIndexOf('@');
			if (lSlash <= 0 || lAt < lSlash)
				return false;
			aUser = aProfile.Substring(0, lSlash).Trim();
			aPassword = aProfile.Substring(lSlash + 1, lAt - lSlash - 1);
			aAlias = aProfile.Substring(lAt + 1).Trim();
			return aUser.Length > 0 && aAlias.Length > 0;
		}

		/// <summary>
		/// An open connection for the profile; throws OracleException when the logon is refused.
		/// </summary>
		public static OracleConnection OpenConnection(string aProfile)
		{
			string lUser, lPassword, lAlias;
			if (!ParseProfile(aProfile, out lUser, out lPassword, out lAlias))
				throw new ArgumentException("Invalid connection profile.");
			var lConnection = new OracleConnection(string.Format("User Id={0};Password=\"{1}\";Data Source={2}",
				lUser, lPassword.Replace("\"", "\"\""), lAlias));
			try
			{
				lConnection.Open();
			}
			catch
			{
				lConnection.Dispose();
				throw;
			}
			lock (FConnectionProfiles)
			{
				if (!FConnectionProfiles.Contains(aProfile))
					FConnectionProfiles.Add(aProfile);
			}
			return lConnection;
		}
		#endregion

		#region Checks
		/// <summary>
		/// True when the profile logs on.
		/// </summary>
		public static bool FormCheckProfile(string aConnectionProfile)
		{
			try
			{
				using (OpenConnection(aConnectionProfile))
					return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// The number of profiles that do not log on: 0 when all are valid.
		/// </summary>
		public static int IsConnectionProfileValid(string[] aProfiles, TBaseCommon.ProductModule aModule)
		{
			int lInvalid = 0;
			foreach (string lProfile in aProfiles)
			{
				if (!FormCheckProfile(lProfile))
					lInvalid++;
			}
			return lInvalid;
		}

		/// <summary>
		/// The profile as shown to the user, without its password: "user@ALIAS".
		/// </summary>
		public static string ReverseConnectionString(string aProfile)
		{
			string lUser, lPassword, lAlias;
			if (!ParseProfile(aProfile, out lUser, out lPassword, out lAlias))
				return aProfile;
			return lUser + "@" + lAlias;
		}
		#endregion
	}
}
