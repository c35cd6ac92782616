/*
 * Drives the Outlines page of the main window through its grid, tool bar buttons, cell editor and
 * dialogs, and checks each result both in the grid rows and in DBA_OUTLINES on ORCL11. The
 * constructor seeds the test outlines before the window starts, and Dispose closes the window and
 * then deletes every OLTEST% row. OpenOutlines sets FPage and FView, and the other page helpers
 * read those fields, so each test calls it first. Private controls and bar items are reached by
 * reflection through Field, so the names passed in must match the page's own field names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ActiproSoftware.UIStudio.Dock;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Oracle.ManagedDataAccess.Client;
using Xunit;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Modules;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using TabComponent = Quest.Tuning.Common.TabComponent;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	/// <summary>
	/// The Outlines page, in the start's window on a TUNER@ORCL11 session, against the Oracle stand-in.
	/// Each test works on outlines of its own (OLTEST%) and removes them afterwards.
	/// </summary>
	public class OutlineTests : IDisposable
	{
		private const string C_ORCL11 = "TUNER/tuner@ORCL11";

		/// <summary>
		/// FPage and FView stay null until OpenOutlines sets them; Handle, Row, Focus, Click and
		/// TypeInCell dereference them.
		/// </summary>
		private readonly UITestHost FHost;
		private ucManageOutlinesMidUI FPage;
		private GridView FView;

		public OutlineTests()
		{
			// Removes rows left behind by an earlier run that stopped before Dispose, so the
			// seeded OLTEST_A and OLTEST_B are the only OLTEST% outlines when a test starts.
			Execute("DELETE FROM DBA_OUTLINE_HINTS WHERE NAME LIKE 'OLTEST%'");
			Execute("DELETE FROM DBA_OUTLINES WHERE NAME LIKE 'OLTEST%'");
			Execute("INSERT INTO DBA_OUTLINES (NAME, OWNER, CATEGORY, USED, SQL_TEXT, ENABLED) VALUES "
				+ "('OLTEST_A', 'HR', 'OLTEST', 'USED', 'SELECT A FROM T', 'ENABLED'), ('OLTEST_B', 'HR', 'OLTEST', 'UNUSED', 'SELECT B FROM T', 'ENABLED')");
			// Only OLTEST_A gets hints, two of them, at join positions 0 and 1;
			// FocusedOutlineShowsItsSQLTextAndHints expects exactly two nodes, with FULL(T) in the
			// first one.
			Execute("INSERT INTO DBA_OUTLINE_HINTS (NAME, OWNER, NODE, STAGE, JOIN_POS, HINT) VALUES ('OLTEST_A', 'HR', 1, 1, 0, 'FULL(T)'), ('OLTEST_A', 'HR', 1, 1, 1, 'NO_EXPAND')");
			FHost = new UITestHost();
		}

		public void Dispose()
		{
			// xUnit calls Dispose after every test, even a failed one, so the OLTEST% rows are
			// removed whatever the test did; the window is closed before the delete.
			FHost.Dispose();
			Execute("DELETE FROM DBA_OUTLINE_HINTS WHERE NAME LIKE 'OLTEST%'");
			Execute("DELETE FROM DBA_OUTLINES WHERE NAME LIKE 'OLTEST%'");
		}

		#region helpers
		private static void Execute(string aSQL)
		{
			// Each statement runs on its own connection opened from the profile string, apart from
			// any session the window holds, and the connection is disposed straight after.
			using (OracleConnection _Connection = TConnectionManager.OpenConnection(C_ORCL11))
			using (OracleCommand _Command = new OracleCommand(aSQL, _Connection))
				_Command.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the first column of the first row as a string. When aName is given, it is bound
		/// to the :name placeholder. Convert.ToString turns a missing row (null) or a DBNull into
		/// "", which is why the tests compare with "" to show that a row is gone.
		/// </summary>
		private static string Scalar(string aSQL, string aName = null)
		{
			using (OracleConnection _Connection = TConnectionManager.OpenConnection(C_ORCL11))
			using (OracleCommand _Command = new OracleCommand(aSQL, _Connection))
			{
				if (aName != null)
					_Command.Parameters.Add("name", aName);
				return Convert.ToString(_Command.ExecuteScalar());
			}
		}

		private static int Count()
		{
			// Counts every outline in the view, not only the OLTEST% ones, because the grid lists
			// the whole view.
			return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM DBA_OUTLINES"));
		}

		private static string Column(string aColumn, string aName)
		{
			// aColumn is pasted into the SQL text, so it must be a plain column name; only the
			// outline name is bound. For example, Column("CATEGORY", "OLTEST_R") runs SELECT
			// CATEGORY FROM DBA_OUTLINES WHERE NAME = :name.
			return Scalar("SELECT " + aColumn + " FROM DBA_OUTLINES WHERE NAME = :name", aName);
		}

		/// <summary>
		/// Opens a session on ORCL11 and clicks the Outlines header tab; waits for aOutline.
		/// </summary>
		private void OpenOutlines(string aOutline = "OLTEST_B")
		{
			FHost.CreateSession("TUNER", "tuner", "ORCL11");
			UITestHost.Find<TabControl>(FHost.MainForm, "xtraTabControl2").SelectedIndex = 1;
			FPage = FHost.Find<ucManageOutlinesMidUI>();
			// The saved layout may show another tool window there.
			Field<ToolWindow>(FPage, "tlwCategoryOutline").Activate(false);
			FView = (GridView)UITestHost.Find<DevExpressGridControl>(FPage, "gridOutlines").MainView;
			// The grid fills in the background, so this polls until aOutline has a row before any
			// test reads the grid.
			FHost.WaitUntil(() => Handle(aOutline) >= 0, aOutline + " listed");
		}

		private int Handle(string aOutline)
		{
			// Only data rows are searched. A result of -1 means the outline isn't listed, and the
			// waits use that to detect added or dropped rows.
			for (int i = 0; i < FView.DataRowCount; i++)
				if (Row(i).Outline == aOutline)
					return i;
			return -1;
		}

		private TOutlinesRow Row(int aHandle)
		{
			return (TOutlinesRow)FView.GetRow(aHandle);
		}

		private TOutlinesRow Focus(string aOutline)
		{
			// Pumping after the focus change lets the page react to it, for example by loading the
			// SQL text and hints, before the row is read back.
			FView.FocusedRowHandle = Handle(aOutline);
			UITestHost.Pump();
			// The row object itself is returned, so a test can watch its Outline, Category or Used
			// change after a later action.
			return Row(FView.FocusedRowHandle);
		}

		private void Click(string aItem, bool aPump = true)
		{
			// The item's first link is its tool bar button.
			object _Link = Field<System.Collections.IList>(Field<BarItem>(FPage, aItem), "FLinks")[0];
			// The ToolStripItem is taken from the link's private FToolItem field, and clicking it
			// runs the same handler as a click on the button.
			Field<ToolStripItem>(_Link, "FToolItem").PerformClick();
			// With aPump false, the messages that the click queues are left waiting, so the caller
			// can do something first, as RefreshedRowsGoToTheirSessionAfterASwitch does when it
			// switches sessions before the refresh's replies are handled.
			if (aPump)
				UITestHost.Pump();
		}

		private static T Field<T>(object aObject, string aName)
		{
			// Only fields declared on the object's own runtime type are found this way, not
			// private fields of its base classes. A name that doesn't match makes GetField return
			// null, and the call then throws NullReferenceException.
			return (T)aObject.GetType().GetField(aName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(aObject);
		}

		private void ClickSQLButton(string aText)
		{
			// Clicks every item with that text in the SQL editor's tool strip, then pumps once so
			// the handlers' follow-up messages run.
			foreach (ToolStripItem _Item in UITestHost.Find<ToolStrip>(UITestHost.Find<SQLTextEditorCtrl>(FPage, "sqlTextEditorCtrl1")).Items)
				if (_Item.Text == aText)
					_Item.PerformClick();
			UITestHost.Pump();
		}

		/// <summary>
		/// Types into the open cell editor and leaves it, as a click elsewhere in the grid does, or presses Enter.
		/// </summary>
		private void TypeInCell(string aText, bool aEnter = false)
		{
			DataGridView _Grid = UITestHost.Find<DataGridView>(UITestHost.Find<DevExpressGridControl>(FPage, "gridOutlines"));
			// The open cell editor is taken to be the grid's last child control; the assertion
			// below fails when no editor is open and focused.
			Control _Editor = _Grid.Controls[_Grid.Controls.Count - 1];
			Assert.True(_Editor.Focused, "cell editor open");
			_Editor.Text = aText;
			if (aEnter)
			{
				// Enter goes through the message loop's key preprocessing, as a key press does.
				Message _Key = Message.Create(_Editor.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
				// When the editor's preprocessing doesn't handle the key, it is passed to the
				// editor's WndProc by reflection, as the message loop would dispatch it.
				if (_Editor.PreProcessControlMessage(ref _Key) != PreProcessControlState.MessageProcessed)
					typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Editor, new object[] { _Key });
			}
			else
				_Editor.Parent.Focus();
			// Pumping lets the commit that follows leaving the editor, or pressing Enter, finish
			// before the caller checks the row.
			UITestHost.Pump();
		}
		#endregion

		[Fact]
		public void OutlinesListByCategoryAndRefreshShowsNewOnes()
		{
			OpenOutlines();
			Assert.Equal("Category", FView.GroupedColumns[0].FieldName);
			Assert.Equal("OLTEST", Row(Handle("OLTEST_A")).Category);
			// The grid lists every outline in DBA_OUTLINES, so its data row count equals the
			// table's full count.
			Assert.Equal(Count(), FView.DataRowCount);

			// OLTEST_C is inserted outside the window, with a category of its own; it only shows
			// up after btnRefresh reloads the list.
			Execute("INSERT INTO DBA_OUTLINES (NAME, OWNER, CATEGORY, USED, SQL_TEXT, ENABLED) VALUES ('OLTEST_C', 'HR', 'OLTEST2', 'UNUSED', 'SELECT C FROM T', 'ENABLED')");
			Click("btnRefresh");
			FHost.WaitUntil(() => Handle("OLTEST_C") >= 0, "OLTEST_C after refresh");
			Assert.Equal("OLTEST2", Row(Handle("OLTEST_C")).Category);
		}

		// Closing another session closes that session's query, not the one this grid pages through.
		[Fact]
		public void LaterBatchesLoadWhenTheGridScrollsNearTheEndAfterAnotherSessionCloses()
		{
			// The controller singleton's first engine is shared by every session and every later
			// test, so the smaller batch size set below is set back to 100 in finally.
			TBaselineEngDLL _Engine = (TBaselineEngDLL)TOutlineManagerController.getOutlineManagerController(null).Engines[0];
			// Thirty more rows plus the two seeded ones make at least 32 outlines, which is more
			// than one batch of 20.
			for (int i = 0; i < 30; i++)
				Execute("INSERT INTO DBA_OUTLINES (NAME, OWNER, CATEGORY, USED, SQL_TEXT, ENABLED) VALUES ('OLTEST_P" + i.ToString("00") + "', 'HR', 'OLTEST', 'UNUSED', 'SELECT 1 FROM T', 'ENABLED')");
			_Engine.BatchSize = 20;
			try
			{
				// ORCL10 is opened first, so it is tab page 0; OpenOutlines then opens ORCL11,
				// which keeps the focus while page 0 is closed below.
				FHost.CreateSession("TUNER", "tuner", "ORCL10");
				OpenOutlines("OLTEST_A");
				// The first batch holds exactly BatchSize rows, so the count stops at 20 until the
				// grid asks for more.
				FHost.WaitUntil(() => FView.DataRowCount == 20, "first batch");
				TabComponent.ucSessionTabHeaderControl _Tabs = FHost.Find<ucManagePlanSessionTabMidUI>().SessionTabControl;
				((Button)_Tabs.GetTabPage(0).Controls[1]).PerformClick();
				// Only ORCL11's tab is left after the close button (Controls[1]) of ORCL10's tab
				// is clicked.
				Assert.Equal(1, _Tabs.PageCount);
				// The user drags the scroll bar's thumb down.
				VScrollBar _Bar = UITestHost.Find<VScrollBar>(UITestHost.Find<DevExpressGridControl>(FPage, "gridOutlines"));
				_Bar.Value = 200;
				// Setting Value does not raise Scroll, so OnScroll is called by reflection with a
				// ThumbPosition event, as happens when the user lets go of the thumb.
				typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 200) });
				// Passes only if the later batches still come from the query that ORCL11's grid
				// pages through, bringing the grid up to the table's full count.
				FHost.WaitUntil(() => FView.DataRowCount == Count(), "second batch");
			}
			finally
			{
				_Engine.BatchSize = 100;
			}
		}

		[Fact]
		public void FocusedOutlineShowsItsSQLTextAndHints()
		{
			OpenOutlines();
			// Focusing OLTEST_B first makes the move to OLTEST_A a real focus change, so the SQL
			// editor and the hint tree must reload for it.
			Focus("OLTEST_B");
			Focus("OLTEST_A");
			Assert.Equal("SELECT A FROM T", UITestHost.Find<SQLTextEditorCtrl>(FPage, "sqlTextEditorCtrl1").SQLText);
			TreeList _Hints = UITestHost.Find<TreeList>(FPage, "trlstOutlineHints");
			Assert.Equal(2, _Hints.Nodes.Count);
			// Column 1 of a hint node holds the hint text.
			Assert.Equal("FULL(T)", Convert.ToString(_Hints.Nodes[0].GetValue(1)));
		}

		[Fact]
		public void RenameInTheDialogWhenGroupedByOutline()
		{
			OpenOutlines();
			// The user groups by the Outline column from its header's menu.
			DataGridView _Grid = UITestHost.Find<DataGridView>(UITestHost.Find<DevExpressGridControl>(FPage, "gridOutlines"));
			// Row -1 asks for the header cell of column 1; a right button release 5 pixels inside
			// it opens that header's context menu.
			System.Drawing.Rectangle _Header = _Grid.GetCellDisplayRectangle(1, -1, false);
			typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, _Header.X + 5, _Header.Y + 5, 0) });
			// The menu is found in ToolStripManager's private static list of weak references,
			// taking only a ContextMenuStrip that is visible.
			foreach (WeakReference _Menu in (System.Collections.IEnumerable)typeof(ToolStripManager).GetField("toolstrips", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null))
				if ((_Menu.Target is ContextMenuStrip) && ((ContextMenuStrip)_Menu.Target).Visible)
					foreach (ToolStripItem _Item in ((ContextMenuStrip)_Menu.Target).Items)
						if (_Item.Text == "Group By This Column")
							_Item.PerformClick();
			// Outline must be the last grouped column, because grouping by it is added after the
			// grouping by Category.
			Assert.Equal("Outline", FView.GroupedColumns[FView.GroupCount - 1].FieldName);
			TOutlinesRow _Row = Focus("OLTEST_A");
			// The answer is registered before Click, which opens the dialog. It types OLTEST_R and
			// presses the dialog's accept button.
			FHost.Answer<RenameDialog>(d => { UITestHost.Find<TextBox>(d).Text = "OLTEST_R"; ((Button)d.AcceptButton).PerformClick(); });
			Click("btnRenameOutline");
			FHost.WaitUntil(() => _Row.Outline == "OLTEST_R", "renamed row");
			// The renamed outline keeps its category.
			Assert.Equal("OLTEST", Column("CATEGORY", "OLTEST_R"));
		}

		[Fact]
		public void RenameInTheCell()
		{
			OpenOutlines();
			TOutlinesRow _Row = Focus("OLTEST_A");
			// Here the grid is not grouped by Outline, and the button opens the cell editor;
			// TypeInCell asserts that it is open.
			Click("btnRenameOutline");
			// An empty name is refused once and the editor opens again on the same row.
			TypeInCell("", true);
			FHost.WaitUntil(() => FHost.Messages.Count > 0, "the message");
			// Exactly one message is recorded for the empty name.
			Assert.Equal(new[] { "Error: The outline name cannot be empty." }, FHost.Messages);
			TypeInCell("OLTEST_S", true);
			// Checked without a wait: by the time TypeInCell's pump returns, the rename has
			// reached the row and the table.
			Assert.Equal("OLTEST_S", _Row.Outline);
			Assert.Equal("OLTEST", Column("CATEGORY", "OLTEST_S"));
			// The old name has no row left, so Column returns "".
			Assert.Equal("", Column("CATEGORY", "OLTEST_A"));
		}

		[Fact]
		public void ChangeCategoryInTheDialog()
		{
			OpenOutlines();
			TOutlinesRow _Row = Focus("OLTEST_A");
			// The category is typed in lower case as oltest2, and both the row and the table end
			// up with OLTEST2, so the new category is stored in upper case.
			FHost.Answer<ChangeCategoryDialog>(d => { UITestHost.Find<ComboBoxEdit>(d).Text = "oltest2"; UITestHost.Find<SimpleButton>(d, "buttonOk").PerformClick(); });
			Click("btnMoveOutline");
			FHost.WaitUntil(() => _Row.Category == "OLTEST2", "moved row");
			Assert.Equal("OLTEST2", Column("CATEGORY", "OLTEST_A"));
		}

		[Fact]
		public void ChangeCategoryInTheCell()
		{
			OpenOutlines();
			TOutlinesRow _Row = Focus("OLTEST_A");
			// The Category column is focused through its private field, and ShowEditor opens its
			// cell editor. TypeInCell without Enter then leaves the editor by focusing the grid,
			// which also commits the change.
			FView.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(FPage, "grdcolCategory");
			FView.ShowEditor();
			TypeInCell("OLTEST3");
			FHost.WaitUntil(() => _Row.Category == "OLTEST3", "moved row");
			Assert.Equal("OLTEST3", Column("CATEGORY", "OLTEST_A"));
		}

		[Fact]
		public void DropAfterConfirmation()
		{
			OpenOutlines();
			Focus("OLTEST_A");
			Click("btnDropOutline");
			FHost.WaitUntil(() => Handle("OLTEST_A") < 0, "dropped row");
			// The confirmation text goes through the host's message recording, and the drop goes
			// ahead after it.
			Assert.Contains(FHost.Messages, m => m.Contains("delete the selected outlines"));
			Assert.Equal("", Column("NAME", "OLTEST_A"));
			// After the drop, the focus is on another row, and the SQL editor shows that row's
			// text rather than the dropped outline's text.
			Assert.Equal(Row(FView.FocusedRowHandle).SQLText, UITestHost.Find<SQLTextEditorCtrl>(FPage, "sqlTextEditorCtrl1").SQLText);
		}

		[Fact]
		public void ResetUsedFlag()
		{
			OpenOutlines();
			TOutlinesRow _Row = Focus("OLTEST_A");
			Click("btnResetUsedFlag");
			// The grid shows the flag as NO while the table holds UNUSED; ToUpper covers either
			// letter case in the grid.
			FHost.WaitUntil(() => _Row.Used.ToUpper() == "NO", "used flag reset");
			Assert.Equal("UNUSED", Column("USED", "OLTEST_A"));
		}

		[Fact]
		public void ResetUsedFlagSendsOnlyTheUsedOutlines()
		{
			OpenOutlines();
			List<string> _Sent = new List<string>();
			// The static dispatcher is wrapped so that the names in every TResetDeleteOutline are
			// recorded, while the saved dispatcher still does the work; finally puts it back even
			// when the wait fails.
			TExecuteInController _Dispatch = BaseUserControlMidLvl.ExecuteInController_Dispatcher;
			BaseUserControlMidLvl.ExecuteInController_Dispatcher = (a, m) =>
			{
				if (m is TResetDeleteOutline)
					_Sent.AddRange(((TResetDeleteOutline)m).Outline.ConvertAll(r => r.Outline));
				return _Dispatch(a, m);
			};
			try
			{
				TOutlinesRow _Row = Focus("OLTEST_A");
				// OLTEST_B is selected as well as the focused OLTEST_A, but it is already UNUSED,
				// so only OLTEST_A should be sent.
				FView.SelectRow(Handle("OLTEST_B"));
				Click("btnResetUsedFlag");
				FHost.WaitUntil(() => _Row.Used.ToUpper() == "NO", "used flag reset");
			}
			finally
			{
				BaseUserControlMidLvl.ExecuteInController_Dispatcher = _Dispatch;
			}
			Assert.Equal(new[] { "OLTEST_A" }, _Sent);
		}

		// The rows of a refresh go to the session that asked for them, though the user has
		// switched to another session before they arrive.
		[Fact]
		public void RefreshedRowsGoToTheirSessionAfterASwitch()
		{
			OpenOutlines();
			// The new ORCL10 session takes the focus; it has no OLTEST_A, which is how the wait
			// tells its rows apart from ORCL11's.
			FHost.CreateSession("TUNER", "tuner", "ORCL10");
			FHost.WaitUntil(() => FView.DataRowCount > 0 && Handle("OLTEST_A") < 0, "ORCL10's outlines");
			// ORCL10's row count is kept to show that ORCL11's refreshed rows don't end up in it.
			int _Count10 = FView.DataRowCount;
			TabComponent.ucSessionTabHeaderControl _Tabs = FHost.Find<ucManagePlanSessionTabMidUI>().SessionTabControl;
			((RadioButton)_Tabs.GetTabPage(0).Controls[0]).PerformClick();
			FHost.WaitUntil(() => Handle("OLTEST_A") >= 0, "ORCL11's outlines again");

			// Without a pump, the refresh is still pending when ORCL10 (page 1) is selected.
			Click("btnRefresh", false);
			((RadioButton)_Tabs.GetTabPage(1).Controls[0]).PerformClick();
			// The replies reach the window while ORCL10 shows.
			for (System.Diagnostics.Stopwatch _Watch = System.Diagnostics.Stopwatch.StartNew(); _Watch.ElapsedMilliseconds < 2000; System.Threading.Thread.Sleep(20))
				UITestHost.Pump();
			// Pumping for two seconds, every 20 ms, lets the replies arrive while ORCL10 shows;
			// its row count must not change.
			Assert.Equal(_Count10, FView.DataRowCount);
			((RadioButton)_Tabs.GetTabPage(0).Controls[0]).PerformClick();
			FHost.WaitUntil(() => Handle("OLTEST_A") >= 0, "ORCL11's refreshed outlines");
			// ORCL11's refresh is done, so it refreshes again.
			Execute("INSERT INTO DBA_OUTLINES (NAME, OWNER, CATEGORY, USED, SQL_TEXT, ENABLED) VALUES ('OLTEST_C', 'HR', 'OLTEST', 'UNUSED', 'SELECT C FROM T', 'ENABLED')");
			Click("btnRefresh");
			FHost.WaitUntil(() => Handle("OLTEST_C") >= 0, "OLTEST_C after the second refresh");
		}

		[Fact]
		public void SwitchingSessionsBringsBackTheFocusedOutline()
		{
			OpenOutlines();
			Focus("OLTEST_B");
			// OLTEST_B must not be the first row; otherwise the default focus on handle 0 would
			// look the same as a restored focus.
			Assert.NotEqual(0, FView.FocusedRowHandle);
			FHost.CreateSession("TUNER", "tuner", "ORCL10");
			FHost.WaitUntil(() => FView.DataRowCount > 0 && Handle("OLTEST_A") < 0, "ORCL10's outlines");
			((RadioButton)FHost.Find<ucManagePlanSessionTabMidUI>().SessionTabControl.GetTabPage(0).Controls[0]).PerformClick();
			FHost.WaitUntil(() => Handle("OLTEST_A") >= 0, "ORCL11's outlines again");
			Assert.Equal(Handle("OLTEST_B"), FView.FocusedRowHandle);
			Assert.Equal("SELECT B FROM T", UITestHost.Find<SQLTextEditorCtrl>(FPage, "sqlTextEditorCtrl1").SQLText);
		}

		[Fact]
		public void SetUseStoredOutlinesToACategory()
		{
			OpenOutlines();
			// The configure tool window replaces the category tool window, and finally activates
			// the category tool window again.
			Field<ToolWindow>(FPage, "tlwConfigure").Activate(true);
			ucConfigOutline _Config = UITestHost.Find<ucConfigOutline>(FPage, "ucConfigOutline1");
			PopupContainerEdit _Value = UITestHost.Find<PopupContainerEdit>(_Config, "popeditUseStoredOutlines");
			try
			{
				_Value.ShowPopup();
				UITestHost.Pump();
				// Checking radTrue, choosing a category and clicking Set sets use_stored_outlines
				// to that category.
				UITestHost.Find<CheckEdit>(_Value.Properties.PopupControl, "radTrue").Checked = true;
				LookUpEdit _Category = UITestHost.Find<LookUpEdit>(_Value.Properties.PopupControl, "lookUpEdit_Category");
				_Category.Focus();
				_Category.SelectedItem = "OLTEST";
				Button _Set = UITestHost.Find<Button>(_Value.Properties.PopupControl, "btnSetUseStoredOutline");
				// Moving focus to the button and pumping lets the focus-change handlers run before
				// the click.
				_Set.Focus();
				UITestHost.Pump();
				_Set.PerformClick();
				UITestHost.Pump();
				// The system parameter now holds the chosen category.
				Assert.Equal("OLTEST", Scalar("SELECT VALUE FROM V$SYSTEM_PARAMETER WHERE NAME = :name", "use_stored_outlines"));
				Assert.Contains("OLTEST", UITestHost.Find<Control>(_Config, "lblLastModified").Text);
				// Opened again, the popup asks for a fresh choice.
				_Value.ShowPopup();
				UITestHost.Pump();
				// Neither choice is checked and Set stays disabled until the user picks again.
				Assert.False(UITestHost.Find<CheckEdit>(_Value.Properties.PopupControl, "radTrue").Checked);
				Assert.False(UITestHost.Find<CheckEdit>(_Value.Properties.PopupControl, "radFALSE").Checked);
				Assert.False(_Set.Enabled);
			}
			finally
			{
				// Puts the parameter back to FALSE even when an assertion fails, so later tests
				// start from it.
				Execute("UPDATE V$SYSTEM_PARAMETER SET VALUE = 'FALSE' WHERE NAME = 'use_stored_outlines'");
				Field<ToolWindow>(FPage, "tlwCategoryOutline").Activate(false);
			}
		}

		[Fact]
		public void SQLEditorHandsTheStatementToSQLLabAndTheQueue()
		{
			// The registered modules record what they are handed; index 0 gets the SQL Lab
			// hand-offs and index 1 the queue's, as the assertions read them.
			TModuleStandIn[] _Modules = TModuleStandIn.RegisterAll();
			OpenOutlines();
			Focus("OLTEST_A");
			ClickSQLButton("Optimize in SQL Lab");
			ClickSQLButton("Optimize Baseline in SQL Lab");
			ClickSQLButton("Optimize in Queue");
			// Only the queue, whose button is clicked last, is waited for; the two SQL Lab
			// hand-offs are then the last two entries of module 0.
			FHost.WaitUntil(() => _Modules[1].Received.Count > 0, "the queue's hand-off");
			// The first SQL Lab hand-off carries the optimize mode, the ORCL11 profile, an empty
			// schema and the focused outline's SQL text.
			Assert.Contains("mode " + LabMode.OptimizeSQL + ", connection " + C_ORCL11 + ", schema , statement SELECT A FROM T", _Modules[0].Received[_Modules[0].Received.Count - 2]);
			Assert.Contains("mode " + LabMode.SQLTranslate, _Modules[0].Received[_Modules[0].Received.Count - 1]);
			// The queue gets the outline as category.name together with its statement.
			Assert.Contains("object OLTEST.OLTEST_A, statement SELECT A FROM T", _Modules[1].Received[_Modules[1].Received.Count - 1]);
		}
	}
}
