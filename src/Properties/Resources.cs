// The module's images: each is a blank, transparent placeholder.
using System.Drawing;

namespace Quest.Tuning.Oracle.OutlineManager.Properties
{
	/// <summary>
	/// Each image is made on first read and cached in its field, so later reads return the same
	/// Bitmap object.
	/// </summary>
	public static class Resources
	{
		#region Fields
		private static Bitmap FQso_open;
		private static Bitmap FQso_warning;
		private static Bitmap FQso_warning_16;
		#endregion

		#region Properties
		public static Bitmap qso_open { get { return FQso_open ?? (FQso_open = Blank(16)); } }
		public static Bitmap qso_warning { get { return FQso_warning ?? (FQso_warning = Blank(32)); } }
		public static Bitmap qso_warning_16 { get { return FQso_warning_16 ?? (FQso_warning_16 = Blank(16)); } }
		#endregion

		/// <summary>
		/// A square of aSize pixels with an alpha channel, cleared to fully transparent.
		/// </summary>
		private static Bitmap Blank(int aSize)
		{
			Bitmap lBitmap = new Bitmap(aSize, aSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			using (Graphics lGraphics = Graphics.FromImage(lBitmap))
				lGraphics.Clear(Color.Transparent);
			return lBitmap;
		}
	}
}
