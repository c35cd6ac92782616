// Stand-in for the DevExpress tab control (DevExpress.XtraTab): a WinForms TabControl whose pages are XtraTabPages,
// with SelectedTabPage(Index), SelectedPageChanged (previous and new page) and header visibility.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
	public class PageAppearance
	{
		public PageAppearance() { PageClient = new AppearanceObject(); Header = new AppearanceObject(); }
		public AppearanceObject PageClient { get; private set; }
		public AppearanceObject Header { get; private set; }
	}

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage aPrevPage, XtraTabPage aPage) { PrevPage = aPrevPage; Page = aPage; }
		public XtraTabPage PrevPage { get; private set; }
		public XtraTabPage Page { get; private set; }
	}

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	public class XtraTabPage : TabPage
	{
		public XtraTabPage()
		{
			Appearance = new PageAppearance();
			UseVisualStyleBackColor = true;
		}

		public new PageAppearance Appearance { get; private set; }
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		private XtraTabPage FPrevPage;
		private DefaultBoolean FShowTabHeader = DefaultBoolean.Default;
		private Size FItemSize;

		public XtraTabControl()
		{
			Appearance = new AppearanceObject();
			LookAndFeel = new UserLookAndFeel();
		}

		public new AppearanceObject Appearance { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public Rectangle PageClientBounds { get { return DisplayRectangle; } }

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { SelectedTab = value; }
		}

		public int SelectedTabPageIndex
		{
			get { return SelectedIndex; }
			set
			{
				int prev = SelectedIndex;
				SelectedIndex = value;
				// Without a handle the WinForms control changes the page silently; this one still tells.
				if (!IsHandleCreated && SelectedIndex != prev) OnSelectedIndexChanged(EventArgs.Empty);
			}
		}

		// False hides the page headers (the pages are then switched by code).
		public DefaultBoolean ShowTabHeader
		{
			get { return FShowTabHeader; }
			set
			{
				if (FShowTabHeader == value) return;
				if (FShowTabHeader != DefaultBoolean.False) FItemSize = ItemSize;
				FShowTabHeader = value;
				bool hide = value == DefaultBoolean.False;
				// Unlike DevExpress, which removes the header strip, hiding here turns the headers
				// into fixed flat buttons of 0 by 1 pixels. The ItemSize saved just above is put
				// back when the headers are shown again.
				base.Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
				SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
				ItemSize = hide ? new Size(0, 1) : FItemSize;
			}
		}

		public event TabPageChangedEventHandler SelectedPageChanged;

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			XtraTabPage page = SelectedTabPage;
			XtraTabPage prev = FPrevPage;
			FPrevPage = page;
			if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (FPrevPage == null) FPrevPage = SelectedTabPage;
		}

		public virtual void BeginInit() { }
		public virtual void EndInit() { FPrevPage = SelectedTabPage; }
	}
}
