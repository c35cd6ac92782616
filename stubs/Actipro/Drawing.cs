// Stand-in for the Actipro docking controls: ActiproSoftware.Drawing (the parts the module uses).
using System.Drawing;

namespace ActiproSoftware.Drawing
{
	/// <summary>A plain color fill; a tool window paints its background with it.</summary>
	public class SolidColorBackgroundFill
	{
		private Color FColor;

		public SolidColorBackgroundFill(Color color)
		{
			FColor = color;
		}

		public Color Color { get { return FColor; } }
	}
}
