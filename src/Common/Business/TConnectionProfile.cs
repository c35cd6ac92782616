namespace Quest.Tuning.Common.Business.Connection
{
	/// <summary>
	/// Connection profile strings (user/password@ALIAS).
	/// </summary>
	public static class TConnectionProfile
	{
		/// <summary>
		/// An empty profile names no connection: there is nothing to check or connect.
		/// </summary>
		public static bool IsEmpty(string aProfile)
		{
			return string.IsNullOrEmpty(aProfile);
		}
	}
}
