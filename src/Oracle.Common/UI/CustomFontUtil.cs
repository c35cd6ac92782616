using System.Drawing;

using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// Hands the custom fonts to the controls that take them: SQL text shows in a fixed-width
	/// font; the other kinds keep the fonts of their screens. The fonts do not change while the
	/// program runs, so a control gets its font when it subscribes.
	/// </summary>
	public static class CustomFontUtil
	{
		private static Font FSQLFont;

		public static void Subscribe(CustomFontUserType aType, IUseCustomFont aUser)
		{
			if ((aType != CustomFontUserType.PL_SQL_TEXT) && (aType != CustomFontUserType.SQLAndPlan))
				return;
			if (FSQLFont == null)
				FSQLFont = new Font(FontFamily.GenericMonospace, 9f);
			aUser.UseCustomFont(aType, FSQLFont);
		}

		public static void Unsubscribe(IUseCustomFont aUser)
		{
		}
	}
}
