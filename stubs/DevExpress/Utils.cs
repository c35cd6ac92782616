// Stand-in for the DevExpress base namespaces (DevExpress.Data, DevExpress.LookAndFeel, DevExpress.Utils,
// DevExpress.Utils.Drawing, DevExpress.Utils.Menu): appearances, look-and-feel and tool tip settings are kept;
// the few that show (font and colours of the controls that use them) are applied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }

	public class SelectionChangedEventArgs : EventArgs
	{
	}

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

	public class UserLookAndFeel
	{
		public string SkinName { get; set; }
		public LookAndFeelStyle Style { get; set; }
		/// <summary>
		/// Stored only: skin name, style and the default flag change nothing drawn in this stub,
		/// unlike DevExpress, where they set how the controls look.
		/// </summary>
		public bool UseDefaultLookAndFeel { get; set; }
	}
}

namespace DevExpress.Utils.Drawing
{
	// Wraps the Graphics a custom draw handler paints on.
	public class GraphicsCache
	{
		public GraphicsCache(Graphics aGraphics) { Graphics = aGraphics; }
		public Graphics Graphics { get; private set; }
	}
}

namespace DevExpress.Utils.Menu
{
	public class DXMenuItem
	{
		public DXMenuItem(string aCaption) { Caption = aCaption; }
		public string Caption { get; set; }
	}
}

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum ToolTipType { Default, Standard, SuperTip }

	#region DXCollection
	// Collection the designer fills with AddRange; the owner hears of each change.
	public class DXCollection<T> : Collection<T>
	{
		internal Action FOnChanged;
		public void AddRange(T[] aItems) { foreach (T item in aItems) Add(item); }
		protected virtual void Changed() { if (FOnChanged != null) FOnChanged(); }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
		protected override void ClearItems() { base.ClearItems(); Changed(); }
		protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
	}
	#endregion

	#region Appearance
	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
	}

	public class AppearanceObject
	{
		private Color FBackColor = Color.Empty;
		private Color FForeColor = Color.Empty;
		private Font FFont;
		internal Action FOnChanged;

		public AppearanceObject()
		{
			Options = new AppearanceOptions();
			TextOptions = new TextOptions();
		}

		public Color BackColor { get { return FBackColor; } set { FBackColor = value; Changed(); } }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get { return FForeColor; } set { FForeColor = value; Changed(); } }
		public Color BorderColor { get; set; }
		public Font Font { get { return FFont; } set { FFont = value; Changed(); } }
		public Image Image { get; set; }
		public LinearGradientMode GradientMode { get; set; }
		public AppearanceOptions Options { get; private set; }
		public TextOptions TextOptions { get; private set; }

		private void Changed() { if (FOnChanged != null) FOnChanged(); }

		// Puts the colours and font that were set on a control.
		internal void ApplyTo(Control aControl)
		{
			if (FBackColor != Color.Empty) aControl.BackColor = FBackColor;
			if (FForeColor != Color.Empty) aControl.ForeColor = FForeColor;
			if (FFont != null) aControl.Font = FFont;
		}

		public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
		{
			TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
			if (TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
			else if (TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
			TextRenderer.DrawText(cache.Graphics, text, FFont ?? Control.DefaultFont, bounds,
				FForeColor == Color.Empty ? SystemColors.ControlText : FForeColor, flags);
		}
	}

	public class SerializableAppearanceObject : AppearanceObject
	{
	}
	#endregion

	#region Tool tips
	public class SuperToolTip
	{
	}

	public class ToolTipController
	{
		public int AutoPopDelay { get; set; }
		public ToolTipType ToolTipType { get; set; }
	}

	public class DefaultToolTipController : Component
	{
		public DefaultToolTipController() { DefaultController = new ToolTipController(); }
		public ToolTipController DefaultController { get; private set; }
		/// <summary>
		/// Empty here, so the value is ignored, whereas in DevExpress it turns HTML formatting of
		/// the control's tool tips on or off.
		/// </summary>
		public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
	}
	#endregion

	#region Images, shortcuts
	// Kept only so a designer's ImageStream compiles; the images themselves go in Images.
	[Serializable]
	public class ImageCollectionStreamer
	{
	}

	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection() { Images = new List<Image>(); }
		public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }
		/// <summary>
		/// Only stored: the images are not loaded from this stream, so Images stays empty until
		/// code adds to it, unlike the DevExpress collection, which restores its images from the
		/// designer's ImageStream.
		/// </summary>
		public ImageCollectionStreamer ImageStream { get; set; }
		public List<Image> Images { get; private set; }
		public void BeginInit() { }
		public void EndInit() { }

		// The image at an index of an ImageCollection or an ImageList, or null.
		internal static Image ImageOf(object aImages, int aIndex)
		{
			if (aIndex < 0) return null;
			ImageCollection collection = aImages as ImageCollection;
			if (collection != null) return aIndex < collection.Images.Count ? collection.Images[aIndex] : null;
			ImageList list = aImages as ImageList;
			if (list != null) return aIndex < list.Images.Count ? list.Images[aIndex] : null;
			return null;
		}
	}

	public class KeyShortcut
	{
		public KeyShortcut(Keys key) { Key = key; }
		public Keys Key { get; private set; }
	}
	#endregion
}
