/*
 * Builds a strip of session tabs out of plain WinForms panels placed beside DevExpress buttons,
 * and keeps the tab list, the strip's controls and the selection in step. Creating, closing,
 * deleting and clearing each raise an event first, then read Cancel from the event arguments. If
 * nothing cancelled, they change FPages and FTabStrip together and raise an After event. Selection
 * always goes through the SelectedPage setter, which unchecks the old toggle, checks the new one
 * and reports the change. Each title's CheckedChanged handler feeds a user's click back into that
 * setter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using Quest.Tuning.Common.DevExpressCtrls;

namespace Quest.Tuning.Common.TabComponent
{
	/// <summary>
	/// The strip of session tabs: a create button and one tab per session, each with a close button.
	/// The session behind a tab is its TagObject; the owner decides in the events whether a tab comes or goes.
	/// </summary>
	public class ucSessionTabHeaderControl : BaseXtraUserControl
	{
		#region Types
		public class CommonActionEventArgs : EventArgs
		{
			/// <summary>
			/// All handlers of one event share this object, and the control reads it only after
			/// every handler has run, so the last value written decides.
			/// </summary>
			public bool Cancel { get; set; }
			public string TabName { get; set; }
			public object TagObject { get; set; }
		}

		public class TabPageChangedEventArgs : EventArgs
		{
			public TabPageChangedEventArgs(SessionTabPage aSelectedTab)
			{
				SelectedTab = aSelectedTab;
			}

			/// <summary>
			/// This is null when closing or deleting the last tab leaves nothing to select.
			/// </summary>
			public SessionTabPage SelectedTab { get; private set; }
		}

		/// <summary>
		/// One tab: a toggle button with the name and a close button.
		/// </summary>
		public class SessionTabPage : FlowLayoutPanel
		{
			/// <summary>
			/// Appearance.Button turns the radio button into a toggle button; Checked marks the
			/// selected tab.
			/// </summary>
			internal readonly RadioButton FTitle = new RadioButton();
			internal readonly Button FClose = new Button();

			internal SessionTabPage(string aTabName, object aTagObject)
			{
				TagObject = aTagObject;
				AutoSize = true;
				WrapContents = false;
				Margin = new Padding(0, 2, 2, 0);
				FTitle.Appearance = System.Windows.Forms.Appearance.Button;
				FTitle.AutoSize = true;
				FTitle.MinimumSize = new Size(0, 23);
				FTitle.Text = aTabName;
				FTitle.Margin = new Padding(0);
				FClose.Text = "x";
				// The height matches the title's minimum of 23, so both parts of a tab line up.
				FClose.Size = new Size(22, 23);
				FClose.Margin = new Padding(0);
				Controls.Add(FTitle);
				Controls.Add(FClose);
			}

			/// <summary>
			/// This is fixed at creation; handlers identify the session by it, not by the tab's
			/// position.
			/// </summary>
			public object TagObject { get; private set; }
			public string TabName { get { return FTitle.Text; } }
		}

		public delegate void CreateTabEventHandler(object sender, CommonActionEventArgs e);
		public delegate void RemoveTabEventHandler(object sender, CommonActionEventArgs e);
		public delegate void AfterRemoveTabEventHandler(object sender, CommonActionEventArgs e);
		public delegate void DeleteTabEventHandler(object sender, CommonActionEventArgs e);
		public delegate void AfterDeleteTabEventHandler(object sender, CommonActionEventArgs e);
		public delegate void TabSelectedPageChangeEventHandler(object sender, TabPageChangedEventArgs e);
		/// <summary>
		/// The list events get one argument object per tab, in tab order, so a handler can cancel
		/// the whole removal through any element.
		/// </summary>
		public delegate void RemoveAllTabEventHandler(object sender, List<CommonActionEventArgs> e);
		public delegate void AfterRemoveAllTabEventHandler(object sender, List<CommonActionEventArgs> e);
		public delegate void BeforeRemoveAllTabEventHandler(object sender, List<CommonActionEventArgs> e);
		#endregion

		#region Fields
		public DevExpressSimpleButton btnCreate;
		public DevExpressSimpleButton btnCreatePopup;
		public DevExpressSimpleButton btnCreatePlanExplorer;
		public DevExpressSimpleButton btnOpen;
		public DevExpressSimpleButton btnSave;
		public BarItem btnDeleteSession;
		public BarItem popRenameTab;

		private readonly FlowLayoutPanel FTabStrip = new FlowLayoutPanel();
		private readonly FlowLayoutPanel FButtons = new FlowLayoutPanel();
		/// <summary>
		/// Holds the tabs in creation order, the same order as FTabStrip.Controls; GetTabPage and
		/// the choice of the next selection use it.
		/// </summary>
		private readonly List<SessionTabPage> FPages = new List<SessionTabPage>();
		private SessionTabPage FSelectedPage;
		private readonly UserLookAndFeel FLookAndFeel = new UserLookAndFeel();
		#endregion

		#region Events
		public event CreateTabEventHandler OnCreateTab;
		public event RemoveTabEventHandler OnRemoveTab;
		public event AfterRemoveTabEventHandler OnAfterRemoveTab;
		public event DeleteTabEventHandler OnDeleteTab;
		public event AfterDeleteTabEventHandler OnAfterDeleteTab;
		public event TabSelectedPageChangeEventHandler OnTabSelectedPageChanged;
		public event RemoveAllTabEventHandler OnRemoveAllTab;
		public event AfterRemoveAllTabEventHandler OnAfterRemoveAllTab;
		public event BeforeRemoveAllTabEventHandler OnBeforeRemoveAllTab;
		#endregion

		public ucSessionTabHeaderControl()
		{
			btnCreate = NewButton("New");
			btnCreatePopup = NewButton("New...");
			btnCreatePlanExplorer = NewButton("Plan Explorer");
			btnOpen = NewButton("Open");
			btnSave = NewButton("Save");
			// Only create has work here; the owner shows the others if it wants them.
			btnCreatePopup.Visible = btnCreatePlanExplorer.Visible = btnOpen.Visible = btnSave.Visible = false;
			btnDeleteSession = new BarButtonItem { Caption = "Delete Session" };
			popRenameTab = new BarButtonItem { Caption = "Rename" };
			btnCreate.Click += delegate { CreateTab(); };
			// Deletes the selected tab; DeleteTab returns at once when none is selected.
			btnDeleteSession.ItemClick += delegate { DeleteTab(FSelectedPage); };

			FButtons.AutoSize = true;
			FButtons.WrapContents = false;
			FButtons.Dock = DockStyle.Right;
			FButtons.Controls.AddRange(new Control[] { btnCreate, btnCreatePopup, btnCreatePlanExplorer, btnOpen, btnSave });
			FTabStrip.Dock = DockStyle.Fill;
			FTabStrip.WrapContents = false;
			FTabStrip.AutoScroll = true;
			Controls.Add(FTabStrip);
			Controls.Add(FButtons);
			Size = new Size(548, 30);
		}

		private static DevExpressSimpleButton NewButton(string aText)
		{
			return new DevExpressSimpleButton { Text = aText, AutoSize = true, Margin = new Padding(0, 2, 2, 0) };
		}

		#region Properties
		public UserLookAndFeel LookAndFeel { get { return FLookAndFeel; } }
		public string SkinName { set { FLookAndFeel.SkinName = value; } }
		public ImageList TabImageList { get; set; }
		public int PageCount { get { return FPages.Count; } }

		public SessionTabPage SelectedPage
		{
			get { return FSelectedPage; }
			set
			{
				// This guard ends the loop. Checking the new toggle raises CheckedChanged, which
				// sets SelectedPage again with the same page and returns here.
				if (value == FSelectedPage)
					return;
				SessionTabPage lOld = FSelectedPage;
				FSelectedPage = value;
				// Each tab is its own container, so the old toggle is released here.
				if (lOld != null && !lOld.IsDisposed)
					lOld.FTitle.Checked = false;
				if (value != null)
					value.FTitle.Checked = true;
				if (OnTabSelectedPageChanged != null)
					OnTabSelectedPageChanged(this, new TabPageChangedEventArgs(value));
			}
		}
		#endregion

		#region Tabs
		public SessionTabPage GetTabPage(int aIndex)
		{
			// Out-of-range indexes, -1 included, give null instead of throwing; DropPage relies on
			// this when the list is empty.
			return aIndex >= 0 && aIndex < FPages.Count ? FPages[aIndex] : null;
		}

		/// <summary>
		/// The owner fills in the name and session, or cancels.
		/// </summary>
		private void CreateTab()
		{
			CommonActionEventArgs lArgs = new CommonActionEventArgs();
			if (OnCreateTab != null)
				OnCreateTab(this, lArgs);
			if (lArgs.Cancel)
				return;
			// A handler that leaves TabName unset gets an empty title; TagObject may stay null.
			SessionTabPage lPage = new SessionTabPage(lArgs.TabName ?? string.Empty, lArgs.TagObject);
			// Only checking selects, so when the setter releases the old toggle it does not undo
			// the selection.
			lPage.FTitle.CheckedChanged += delegate { if (lPage.FTitle.Checked) SelectedPage = lPage; };
			// The close button asks OnRemoveTab, while the menu's delete asks OnDeleteTab; both
			// end in DropPage.
			lPage.FClose.Click += delegate { RemoveTab(lPage); };
			FPages.Add(lPage);
			FTabStrip.Controls.Add(lPage);
			SelectedPage = lPage;
		}

		private static CommonActionEventArgs ArgsOf(SessionTabPage aPage)
		{
			return new CommonActionEventArgs { TabName = aPage.TabName, TagObject = aPage.TagObject };
		}

		private void DropPage(SessionTabPage aPage)
		{
			// The index is read before removal so that the next selection can take the same slot.
			int lIndex = FPages.IndexOf(aPage);
			FPages.Remove(aPage);
			FTabStrip.Controls.Remove(aPage);
			aPage.Dispose();
			if (aPage == FSelectedPage)
			{
				FSelectedPage = null;
				// With A, B, C and B selected, closing B gives min(1, 1) = 1, so C is selected.
				// Closing the only tab gives min(0, -1) = -1, which yields null. Clearing
				// FSelectedPage first keeps the setter from touching the disposed page.
				SelectedPage = GetTabPage(Math.Min(lIndex, FPages.Count - 1));
			}
		}

		private void RemoveTab(SessionTabPage aPage)
		{
			CommonActionEventArgs lArgs = ArgsOf(aPage);
			if (OnRemoveTab != null)
				OnRemoveTab(this, lArgs);
			if (lArgs.Cancel)
				return;
			// The After event gets the same arguments, so it still sees the name and session of
			// the removed tab.
			DropPage(aPage);
			if (OnAfterRemoveTab != null)
				OnAfterRemoveTab(this, lArgs);
		}

		private void DeleteTab(SessionTabPage aPage)
		{
			if (aPage == null)
				return;
			CommonActionEventArgs lArgs = ArgsOf(aPage);
			if (OnDeleteTab != null)
				OnDeleteTab(this, lArgs);
			if (lArgs.Cancel)
				return;
			DropPage(aPage);
			if (OnAfterDeleteTab != null)
				OnAfterDeleteTab(this, lArgs);
		}

		/// <summary>
		/// All tabs go or none: one cancelled tab keeps them all.
		/// </summary>
		public void RemoveAllTab()
		{
			// Both events get this same list, so a cancel set in OnBeforeRemoveAllTab is still
			// seen after OnRemoveAllTab.
			List<CommonActionEventArgs> lArgs = FPages.ConvertAll(ArgsOf);
			if (OnBeforeRemoveAllTab != null)
				OnBeforeRemoveAllTab(this, lArgs);
			if (OnRemoveAllTab != null)
				OnRemoveAllTab(this, lArgs);
			if (lArgs.Exists(a => a.Cancel))
				return;
			// The loop runs over a copy and disposes the pages without calling DropPage. No
			// selection step runs, so OnTabSelectedPageChanged is not raised here.
			foreach (SessionTabPage lPage in FPages.ToArray())
			{
				FTabStrip.Controls.Remove(lPage);
				lPage.Dispose();
			}
			FPages.Clear();
			FSelectedPage = null;
			if (OnAfterRemoveAllTab != null)
				OnAfterRemoveAllTab(this, lArgs);
		}
		#endregion
	}
}
