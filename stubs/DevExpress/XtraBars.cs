// Stand-in for the DevExpress bars (DevExpress.XtraBars): a BarManager puts each Bar's item links into a ToolStrip
// inside the BarDockControl of the bar's side; a PopupMenu shows its links as a context menu. Items show caption
// and image, honour Enabled / Visibility / Checked and raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem aItem, BarItemLink aLink) { Item = aItem; Link = aLink; }
		public BarItem Item { get; private set; }
		public BarItemLink Link { get; private set; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ShowToolbarsContextMenuEventArgs : EventArgs
	{
		public ShowToolbarsContextMenuEventArgs(BarItemLinkCollection aItemLinks) { ItemLinks = aItemLinks; }
		public BarItemLinkCollection ItemLinks { get; private set; }
	}

	public delegate void ShowToolbarsContextMenuEventHandler(object sender, ShowToolbarsContextMenuEventArgs e);

	#region Items
	public class BarItem : Component
	{
		private string FCaption = "";
		private bool FEnabled = true;
		private int FImageIndex = -1;
		private BarItemPaintStyle FPaintStyle;
		private BarItemVisibility FVisibility;
		internal List<BarItemLink> FLinks = new List<BarItemLink>();

		public BarItem() { Links = new BarItemLinkReadOnlyCollection(FLinks); }

		public int Id { get; set; }
		public string Name { get; set; }
		public BarManager Manager { get; internal set; }
		public BarItemLinkReadOnlyCollection Links { get; private set; }
		public string Caption { get { return FCaption; } set { FCaption = value ?? ""; Changed(); } }
		public string Hint { get; set; }
		public bool Enabled { get { return FEnabled; } set { FEnabled = value; Changed(); } }
		public int ImageIndex { get { return FImageIndex; } set { FImageIndex = value; Changed(); } }
		public BarItemPaintStyle PaintStyle { get { return FPaintStyle; } set { FPaintStyle = value; Changed(); } }
		public BarItemVisibility Visibility { get { return FVisibility; } set { FVisibility = value; Changed(); } }

		public event ItemClickEventHandler ItemClick;

		protected void Changed() { foreach (BarItemLink link in FLinks) link.Update(); }

		internal virtual void PerformClick(BarItemLink aLink)
		{
			if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, aLink));
		}
	}

	public class BarButtonItem : BarItem
	{
		public BarButtonStyle ButtonStyle { get; set; }
	}

	public class BarCheckItem : BarItem
	{
		private bool FChecked;

		public bool Checked
		{
			get { return FChecked; }
			set
			{
				if (FChecked == value) return;
				FChecked = value;
				Changed();
				if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, null));
			}
		}

		public event ItemClickEventHandler CheckedChanged;

		internal override void PerformClick(BarItemLink aLink)
		{
			Checked = !Checked;
			base.PerformClick(aLink);
		}
	}

	public class BarSubItem : BarItem
	{
	}

	public class BarStaticItem : BarItem
	{
		public BarStaticItem() { ItemAppearance = new BarItemAppearance(); }

		public BorderStyles Border { get; set; }
		/// <summary>
		/// Border, ItemAppearance and TextAlignment are only kept: the label a link builds for this
		/// item shows caption, image and state, without the border, colours or alignment DevExpress
		/// applies.
		/// </summary>
		public BarItemAppearance ItemAppearance { get; private set; }
		public StringAlignment TextAlignment { get; set; }
	}

	public class BarItems : DXCollection<BarItem>
	{
		private BarManager FManager;

		internal BarItems(BarManager aManager) { FManager = aManager; }

		public BarItem this[string name]
		{
			get
			{
				foreach (BarItem item in this) if (item.Name == name) return item;
				return null;
			}
		}

		protected override void InsertItem(int index, BarItem item) { item.Manager = FManager; base.InsertItem(index, item); }
	}
	#endregion

	#region Links
	// One place an item shows in: a tool strip button, a menu item or a label.
	public class BarItemLink
	{
		private BarItemPaintStyle FUserPaintStyle;
		private bool FUserPaintStyleSet;
		private ToolStripItem FToolItem;
		private bool FInMenu;

		internal BarItemLink(BarItem aItem) { Item = aItem; aItem.FLinks.Add(this); }

		public BarItem Item { get; private set; }
		public bool BeginGroup { get; set; }
		public int ImageIndex { get { return Item.ImageIndex; } }

		public BarItemPaintStyle UserPaintStyle
		{
			get { return FUserPaintStyleSet ? FUserPaintStyle : Item.PaintStyle; }
			set { FUserPaintStyle = value; FUserPaintStyleSet = true; Update(); }
		}

		internal ToolStripItem CreateToolItem(bool aInMenu)
		{
			FInMenu = aInMenu;
			// A BarSubItem becomes a drop-down button with no entries on a toolbar and a plain
			// item in a menu, whereas in DevExpress it opens a submenu of its own links.
			if (Item is BarStaticItem) FToolItem = new ToolStripLabel();
			else if (aInMenu) FToolItem = new ToolStripMenuItem();
			else if (Item is BarSubItem) FToolItem = new ToolStripDropDownButton();
			else FToolItem = new ToolStripButton();
			FToolItem.Click += delegate { if (Item.Enabled) Item.PerformClick(this); };
			Update();
			return FToolItem;
		}

		internal void Detach() { Item.FLinks.Remove(this); }

		internal void Update()
		{
			if (FToolItem == null) return;
			FToolItem.Text = Item.Caption;
			FToolItem.ToolTipText = string.IsNullOrEmpty(Item.Hint) ? Item.Caption : Item.Hint;
			FToolItem.Enabled = Item.Enabled;
			FToolItem.Visible = Item.Visibility != BarItemVisibility.Never && Item.Visibility != BarItemVisibility.OnlyInCustomizing;
			FToolItem.Image = Item.Manager == null ? null : ImageCollection.ImageOf(Item.Manager.Images, Item.ImageIndex);
			BarItemPaintStyle style = UserPaintStyle;
			if (FInMenu || style == BarItemPaintStyle.CaptionGlyph) FToolItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			else if (style == BarItemPaintStyle.Caption || FToolItem.Image == null) FToolItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			else FToolItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BarCheckItem check = Item as BarCheckItem;
			if (check != null)
			{
				if (FToolItem is ToolStripButton) ((ToolStripButton)FToolItem).Checked = check.Checked;
				if (FToolItem is ToolStripMenuItem) ((ToolStripMenuItem)FToolItem).Checked = check.Checked;
			}
		}
	}

	public class BarItemLinkCollection : List<BarItemLink>
	{
		public BarItemLink Add(BarItem item)
		{
			BarItemLink link = new BarItemLink(item);
			base.Add(link);
			return link;
		}

		// Puts the links into a tool strip or menu, a separator before each group.
		internal void FillInto(ToolStripItemCollection aItems, bool aInMenu)
		{
			foreach (BarItemLink link in this)
			{
				if (link.BeginGroup && aItems.Count > 0) aItems.Add(new ToolStripSeparator());
				aItems.Add(link.CreateToolItem(aInMenu));
			}
		}

		internal void DetachAll() { foreach (BarItemLink link in this) link.Detach(); Clear(); }
	}

	public class BarItemLinkReadOnlyCollection
	{
		private List<BarItemLink> FLinks;

		internal BarItemLinkReadOnlyCollection(List<BarItemLink> aLinks) { FLinks = aLinks; }

		public int Count { get { return FLinks.Count; } }
		public BarItemLink this[int index] { get { return FLinks[index]; } }
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) : this(item, false) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }

		public BarItem Item { get; private set; }
		public bool BeginGroup { get; private set; }
	}

	public class LinksInfo : DXCollection<LinkPersistInfo>
	{
		// Fresh links for each persisted entry.
		internal BarItemLinkCollection CreateLinks()
		{
			BarItemLinkCollection links = new BarItemLinkCollection();
			foreach (LinkPersistInfo info in this) links.Add(info.Item).BeginGroup = info.BeginGroup;
			return links;
		}
	}
	#endregion

	#region Bars
	public class OptionsBar
	{
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
		public bool DrawSizeGrip { get; set; }
		public bool UseWholeRow { get; set; }
	}

	public class Bar : Component
	{
		public Bar()
		{
			LinksPersistInfo = new LinksInfo();
			LinksPersistInfo.FOnChanged = delegate { if (Manager != null) Manager.Rebuild(); };
			OptionsBar = new OptionsBar();
			DockStyle = BarDockStyle.Top;
		}

		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }
		public LinksInfo LinksPersistInfo { get; private set; }
		public OptionsBar OptionsBar { get; private set; }
		public BarManager Manager { get; internal set; }
	}

	public class Bars : DXCollection<Bar>
	{
		private BarManager FManager;

		internal Bars(BarManager aManager) { FManager = aManager; }

		protected override void InsertItem(int index, Bar item) { item.Manager = FManager; base.InsertItem(index, item); }
	}

	// Holds the tool strips of the bars docked at its side.
	public class BarDockControl : Control
	{
		public BarDockControl() { Appearance = new AppearanceObject(); }

		public AppearanceObject Appearance { get; private set; }
		internal BarManager Manager { get; set; }
	}

	public class BarDockControls : List<BarDockControl>
	{
		private BarManager FManager;

		internal BarDockControls(BarManager aManager) { FManager = aManager; }

		public new void Add(BarDockControl control)
		{
			base.Add(control);
			control.Manager = FManager;
			FManager.Rebuild();
		}
	}
	#endregion

	#region Manager
	public class BarManager : Component, ISupportInitialize
	{
		private int FInit;
		private object FImages;
		private List<BarItemLinkCollection> FBarLinks = new List<BarItemLinkCollection>();

		public BarManager()
		{
			Bars = new Bars(this);
			Bars.FOnChanged = Rebuild;
			Items = new BarItems(this);
			DockControls = new BarDockControls(this);
			AllowShowToolbarsPopup = true;
		}

		public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

		public Bars Bars { get; private set; }
		public BarItems Items { get; private set; }
		public BarDockControls DockControls { get; private set; }
		public Control Form { get; set; }
		public object Images { get { return FImages; } set { FImages = value; foreach (BarItem item in Items) foreach (BarItemLink link in item.FLinks) link.Update(); } }
		public int MaxItemId { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public bool AllowShowToolbarsPopup { get; set; }
		public BarAndDockingController Controller { get; set; }

		public event ShowToolbarsContextMenuEventHandler ShowToolbarsContextMenu;

		public void BeginInit() { FInit++; }
		public void EndInit() { if (--FInit <= 0) { FInit = 0; Rebuild(); } }

		// Puts every bar into a tool strip in the dock control of its side (the first free one when none docks there).
		internal void Rebuild()
		{
			if (FInit > 0) return;
			foreach (BarItemLinkCollection links in FBarLinks) links.DetachAll();
			FBarLinks.Clear();
			foreach (BarDockControl dock in DockControls)
			{
				foreach (Control control in new List<Control>(System.Linq.Enumerable.Cast<Control>(dock.Controls)))
					if (control is ToolStrip) { dock.Controls.Remove(control); control.Dispose(); }
				dock.Height = 0;
			}
			// Bars are laid out in collection order, and DockRow and DockCol are never read,
			// whereas DevExpress places each bar by its row and column.
			foreach (Bar bar in Bars)
			{
				BarDockControl dock = DockFor(bar.DockStyle);
				if (dock == null) continue;
				BarItemLinkCollection links = bar.LinksPersistInfo.CreateLinks();
				FBarLinks.Add(links);
				// Every strip stretches across its dock control whatever OptionsBar.UseWholeRow
				// says, and docks to the top even for bars at the left or right side, whereas
				// DevExpress shows those bars vertically and stretches only bars set to use the
				// whole row.
				ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text, Stretch = true };
				links.FillInto(strip.Items, false);
				strip.MouseUp += ToolStrip_MouseUp;
				dock.Controls.Add(strip);
				strip.BringToFront();
				dock.Height = dock.Controls.Count * strip.Height;
			}
		}

		private BarDockControl DockFor(BarDockStyle aStyle)
		{
			// None and Standalone fall back to the top side here, whereas in DevExpress None makes
			// the bar float and Standalone puts it in a standalone bar dock control.
			DockStyle want = aStyle == BarDockStyle.Bottom ? DockStyle.Bottom : aStyle == BarDockStyle.Left ? DockStyle.Left : aStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
			foreach (BarDockControl dock in DockControls) if (dock.Dock == want) return dock;
			foreach (BarDockControl dock in DockControls)
				if (dock.Dock == DockStyle.None) { dock.Dock = want; return dock; }
			return null;
		}

		private void ToolStrip_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || !AllowShowToolbarsPopup) return;
			// The list starts empty, so a menu appears only when a handler adds links, whereas in
			// DevExpress the arguments arrive already filled with the toolbars menu entries.
			BarItemLinkCollection links = new BarItemLinkCollection();
			if (ShowToolbarsContextMenu != null) ShowToolbarsContextMenu(this, new ShowToolbarsContextMenuEventArgs(links));
			if (links.Count == 0) return;
			PopupMenu.ShowLinks(links, ((Control)sender).PointToScreen(e.Location));
		}
	}

	public class BarAndDockingController : Component, ISupportInitialize
	{
		public BarAndDockingController() { AppearancesBar = new BarAppearances(); LookAndFeel = new UserLookAndFeel(); PropertiesBar = new BarPropertiesBar(); }
		public BarAndDockingController(IContainer container) : this() { if (container != null) container.Add(this); }

		public BarAppearances AppearancesBar { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public BarPropertiesBar PropertiesBar { get; private set; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class BarAppearances
	{
		public BarAppearances() { BarAppearance = new BarItemAppearance(); }
		public BarItemAppearance BarAppearance { get; private set; }
	}

	public class BarItemAppearance
	{
		public BarItemAppearance() { Normal = new AppearanceObject(); }
		public AppearanceObject Normal { get; private set; }
	}

	public class BarPropertiesBar
	{
		public bool AllowLinkLighting { get; set; }
	}
	#endregion

	#region Popup menu
	public class PopupMenu : Component, ISupportInitialize
	{
		public PopupMenu() { LinksPersistInfo = new LinksInfo(); }
		public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }

		public LinksInfo LinksPersistInfo { get; private set; }
		public BarManager Manager { get; set; }
		public string Name { get; set; }

		public void BeginInit() { }
		public void EndInit() { }

		// Shows the links at a screen point.
		public void ShowPopup(Point aScreenPoint) { ShowLinks(LinksPersistInfo.CreateLinks(), aScreenPoint); }

		internal static void ShowLinks(BarItemLinkCollection aLinks, Point aScreenPoint)
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			aLinks.FillInto(menu.Items, true);
			menu.Closed += delegate { menu.BeginInvoke(new MethodInvoker(delegate { aLinks.DetachAll(); menu.Dispose(); })); };
			menu.Show(aScreenPoint);
		}
	}
	#endregion
}
