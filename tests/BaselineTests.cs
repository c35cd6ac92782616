/*
 * xUnit tests that drive the Baselines page through a UITestHost, reaching its private controls by
 * reflection and checking the grid against the database behind it. Each test starts with Open,
 * then acts as a user would (button and menu clicks, check-box cells, scrolling, tab switches) and
 * pumps messages before asserting. Scalar, Column, Count and Run open their own connections by
 * profile to read or change baselines and settings directly. A test that changes data undoes it
 * either in a finally block, through TDBAccessHelper or Run, or by a second action that restores
 * the value.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Oracle.ManagedDataAccess.Client;
using Xunit;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	/// <summary>
	/// The Baselines page from the start's main window against the Oracle stand-in
	/// (ORCL11: 6 baselines over 4 SQL handles; ORCL12: 3). Tests that change baselines put them back.
	/// </summary>
	public class BaselineTests
	{
		/// <summary>
		/// Profile in user/password@alias form, passed to TConnectionManager.OpenConnection and
		/// TDBAccessHelper for the direct reads and restores.
		/// </summary>
		private const string C_TUNER11 = "TUNER/tuner@ORCL11";
		/// <summary>
		/// The handle of C_PLAN; filtering by it gives 2 rows.
		/// </summary>
		private const string C_HANDLE = "SQL_1a2b3c4d5e6f7003";
		/// <summary>
		/// C_PLAN starts enabled: the check-box and VIEWER tests read YES for it before changing
		/// anything.
		/// </summary>
		private const string C_PLAN = "SQL_PLAN_1nkwd3pbvv803b2c3d4e5";

		#region helpers
		/// <summary>
		/// GetField with these flags does not return private fields declared on a base class, so
		/// aField must be declared on the object's own runtime type; a wrong name gives null here
		/// and a NullReferenceException on GetValue.
		/// </summary>
		private static T F<T>(object aObject, string aField)
		{
			return (T)aObject.GetType().GetField(aField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(aObject);
		}

		// Opens a session through the connection dialog and waits for the page's first row and its plan.
		private static ucBaselines Open(UITestHost aHost, string aUser, string aAlias)
		{
			// The password is the user name in lower case, so "TUNER" logs on with "tuner", the
			// same credentials as C_TUNER11.
			aHost.CreateSession(aUser, aUser.ToLower(), aAlias);
			ucBaselines _Page = aHost.Find<ucBaselines>();
			// The test starts only once both the grid has rows and the plan pane has text; the
			// description names what was awaited.
			aHost.WaitUntil(() => View(_Page).DataRowCount > 0 && PlanText(_Page).Length > 0, "the baselines of " + aAlias);
			return _Page;
		}

		private static GridView View(ucBaselines aPage)
		{
			return F<GridView>(aPage, "gridViewBaselines");
		}

		private static string PlanText(ucBaselines aPage)
		{
			// The plan pane's text is that of the TextBox inside the ucExplainPlan1 control.
			return UITestHost.Find<TextBox>(F<Control>(aPage, "ucExplainPlan1")).Text;
		}

		private static object Cell(ucBaselines aPage, int aRow, string aColumn)
		{
			// aRow is a GridView row handle and aColumn one of the BaselineSession column names.
			return View(aPage).GetDataRow(aRow)[aColumn];
		}

		// Clicks an item of a popup menu as shown.
		private static void ClickMenu(ucBaselines aPage, string aMenu, string aItem)
		{
			// The item is read before the popup is shown; only after showing it is the last entry
			// of its private FLinks list taken and that link's ToolStripItem clicked.
			BarItem _Item = F<BarItem>(aPage, aItem);
			F<PopupMenu>(aPage, aMenu).ShowPopup(new Point(10, 10));
			IList _Links = F<IList>(_Item, "FLinks");
			F<ToolStripItem>(_Links[_Links.Count - 1], "FToolItem").PerformClick();
			// Pumping lets the click's handlers run before the caller asserts.
			UITestHost.Pump();
		}

		private static void Click(ucBaselines aPage, string aButton)
		{
			// PerformClick does nothing on a disabled Button, so a disabled one fails here with
			// its name instead of later at an unrelated assertion.
			Assert.True(F<Button>(aPage, aButton).Enabled, aButton + " is enabled");
			F<Button>(aPage, aButton).PerformClick();
			UITestHost.Pump();
		}

		private static string Scalar(string aProfile, string aSQL, string aValue)
		{
			using (OracleConnection _Connection = TConnectionManager.OpenConnection(aProfile))
			using (OracleCommand _Command = new OracleCommand(aSQL, _Connection))
			{
				// Every query passed here must use :p, since it is always bound.
				_Command.Parameters.Add("p", aValue);
				// ExecuteScalar gives null when no row matches and Convert.ToString turns that
				// into an empty string, which the delete test reads as "plan gone".
				return Convert.ToString(_Command.ExecuteScalar());
			}
		}

		private static string Column(string aColumn, string aPlan)
		{
			// aColumn is put into the SQL text unbound; the callers pass only BaselineSession
			// column names or PLAN_NAME.
			return Scalar(C_TUNER11, "SELECT " + aColumn + " FROM DBA_SQL_PLAN_BASELINES WHERE PLAN_NAME = :p", aPlan);
		}

		private static int Count(string aProfile)
		{
			// Scalar always binds :p, so the count's query carries it too; the migration test
			// expects 3 on ORCL12.
			return int.Parse(Scalar(aProfile, "SELECT COUNT(*) FROM DBA_SQL_PLAN_BASELINES WHERE PLAN_NAME <> :p", ""));
		}

		// A user's click on a check-box cell.
		private static void ClickCell(ucBaselines aPage, int aRow, string aColumn)
		{
			// The GridView is shown through a DataGridView found inside gridBaselines.
			DataGridView _Grid = UITestHost.Find<DataGridView>(F<Control>(aPage, "gridBaselines"));
			object _Column = F<object>(aPage, aColumn);
			// The column to click is the shown one whose Tag is the page's column object named
			// aColumn; if none matches, nothing is clicked.
			foreach (DataGridViewColumn _Shown in _Grid.Columns)
				if (_Shown.Tag == _Column)
					typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Grid,
						new object[] { new DataGridViewCellMouseEventArgs(_Shown.Index, aRow, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
			// OnCellMouseClick is raised directly with a left click 5 pixels into the cell, the
			// event a user's click raises.
			UITestHost.Pump();
		}

		private static int RowOf(ucBaselines aPage, string aPlan)
		{
			// Finds the plan by name over all loaded rows; -1 when it is not in the grid, which
			// the delete test asserts.
			for (int i = 0; i < View(aPage).DataRowCount; i++)
				if ((string)Cell(aPage, i, BaselineSession.C_PLAN_NAME) == aPlan)
					return i;
			return -1;
		}
		#endregion

		[Fact]
		public void OpeningAConnectionListsItsBaselinesWithTheFirstOnesTextPlanAndStatistics()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// ORCL11 starts with 6 baselines, and the SQL editor shows the text of row 0.
				Assert.Equal(6, View(_Page).DataRowCount);
				Assert.Equal(View(_Page).GetDataRow(0)[BaselineSession.C_SQL_TEXT], F<SQLTextEditorCtrl>(_Page, "sqlEditor").SQLText);
				Assert.Contains("Plan hash value", PlanText(_Page));
				// Joining the messages puts any unexpected one into the failure text instead of
				// only a count.
				Assert.Equal(string.Empty, String.Join(" | ", _Host.Messages));
			}
		}

		[Fact]
		public void ScrollingPagesInTheNextRows()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// The current session is reached through the private FSessions, so that a Filter
				// reads only 4 of the 6 rows per page.
				object _Sessions = F<object>(_Page, "FSessions");
				((BaselineSession)_Sessions.GetType().GetProperty("CurrentSession").GetValue(_Sessions)).PageSize = 4;
				// Rows half the grid tall: a page of 4 is more than the view shows.
				DataGridView _Grid = UITestHost.Find<DataGridView>(F<Control>(_Page, "gridBaselines"));
				_Grid.RowTemplate.Height = _Grid.Height / 2;
				// Filter reads again with the new page size: 4 rows.
				Click(_Page, "btnFilter");
				Assert.Equal(4, View(_Page).DataRowCount);

				// The user scrolls down a row.
				ScrollBar _Bar = (ScrollBar)typeof(DataGridView).GetProperty("VerticalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Grid);
				_Bar.Value = _Grid.Rows[0].Height;
				typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Bar, new object[] { new ScrollEventArgs(ScrollEventType.SmallIncrement, 0, _Bar.Value) });
				UITestHost.Pump();
				Assert.Equal(6, View(_Page).DataRowCount);

				// A click on the last row, then Filter: the list is read again from its first page.
				_Grid.CurrentCell = _Grid.Rows[5].Cells[0];
				UITestHost.Pump();
				Click(_Page, "btnFilter");
				Assert.Equal(4, View(_Page).DataRowCount);
				Assert.Equal(string.Empty, String.Join(" | ", _Host.Messages));
			}
		}

		[Fact]
		public void FilterBySQLTextOrHandleShowsTheMatchingBaselines()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// "from emp" matches 3 of the 6 baselines.
				F<TextEdit>(_Page, "edtSQLText").Text = "from emp";
				Click(_Page, "btnFilter");
				Assert.Equal(3, View(_Page).DataRowCount);

				// Index 1 filters by SQL handle and shows the handle combo.
				F<RadioGroup>(_Page, "grpFilterCrireria").SelectedIndex = 1;
				ComboBoxEdit _Handles = F<ComboBoxEdit>(_Page, "comboxSQLHandle");
				Assert.True(_Handles.Visible);
				// The list is opened and closed once, as a user would before choosing, and then
				// holds the 4 handles of ORCL11.
				_Handles.DroppedDown = true;
				UITestHost.Pump();
				_Handles.DroppedDown = false;
				Assert.Equal(4, _Handles.Items.Count);
				_Handles.SelectedItem = C_HANDLE;
				Click(_Page, "btnFilter");
				Assert.Equal(2, View(_Page).DataRowCount);
				// Both rows of the filtered grid belong to C_HANDLE; row 1 is checked.
				Assert.Equal(C_HANDLE, Cell(_Page, 1, BaselineSession.C_SQL_HANDLE));
			}
		}

		[Fact]
		public void RefreshReadsTheBaselinesAgain()
		{
			using (UITestHost _Host = new UITestHost())
			using (TDBAccessHelper _DB = new TDBAccessHelper(C_TUNER11))
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				try
				{
					// The plan is disabled behind the page's back, so the grid still shows it
					// enabled until Refresh reads again.
					_DB.AlterPlanBaselineEnabled(C_HANDLE, C_PLAN, false, true);
					Assert.Equal(true, Cell(_Page, RowOf(_Page, C_PLAN), BaselineSession.C_ENABLED));
					ClickMenu(_Page, "popBaselines", "btnRefreshBaseline");
					Assert.Equal(6, View(_Page).DataRowCount);
					Assert.Equal(false, Cell(_Page, RowOf(_Page, C_PLAN), BaselineSession.C_ENABLED));
				}
				finally
				{
					// Re-enabled even when an assertion failed, since later tests expect C_PLAN
					// enabled.
					_DB.AlterPlanBaselineEnabled(C_HANDLE, C_PLAN, true, true);
				}
			}
		}

		[Fact]
		public void FocusingABaselineShowsItsTextPlanAndStatistics()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				int _Row = RowOf(_Page, C_PLAN);
				View(_Page).FocusedRowHandle = _Row;
				// The plan pane changes after the focus does, so the test waits for this plan's
				// hash value before checking text and statistics.
				_Host.WaitUntil(() => PlanText(_Page).Contains("Plan hash value: 2289560149"), "the focused baseline's plan");
				Assert.Equal(Cell(_Page, _Row, BaselineSession.C_SQL_TEXT), F<SQLTextEditorCtrl>(_Page, "sqlEditor").SQLText);
				ListView _Statistics = UITestHost.Find<ListView>(F<Control>(_Page, "ucBaselineStatisticsTreeList1"));
				// The first statistic's value as the list shows it, with a thousands separator.
				Assert.Equal("3,717", _Statistics.Items[0].SubItems[1].Text);
			}
		}

		[Fact]
		public void PopupItemsChangeTheSelectedBaselines()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// "ORDER_LINES" narrows the grid so rows 0 and 1 are the ones changed.
				F<TextEdit>(_Page, "edtSQLText").Text = "ORDER_LINES";
				Click(_Page, "btnFilter");
				// SelectRow(1) adds row 1 to the focused row 0, so two rows are selected.
				View(_Page).SelectRow(1);
				// The right button goes down on a selected row, as it does to open the menu.
				DataGridView _Grid = UITestHost.Find<DataGridView>(F<Control>(_Page, "gridBaselines"));
				Rectangle _Cell = _Grid.GetCellDisplayRectangle(1, 0, false);
				// A right mouse-down on row 0's cell at column 1, raised through reflection; the
				// assertion below proves it keeps both rows selected.
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, _Cell.X + 5, _Cell.Y + 5, 0) });
				UITestHost.Pump();
				Assert.Equal(2, View(_Page).GetSelectedRows().Length);
				// Each step holds the menu item, the column it changes and the text the database
				// should then hold. Each pair undoes the one before, so both baselines end
				// enabled, not fixed and auto-purged.
				string[][] _Steps = {
					new[] { "btnDisableSelectedBaseline", BaselineSession.C_ENABLED, "NO" }, new[] { "btnEnableSelectedBaseline", BaselineSession.C_ENABLED, "YES" },
					new[] { "btnFixSelectedBaseline", BaselineSession.C_FIXED, "YES" }, new[] { "btnNotFixSelectedBaseline", BaselineSession.C_FIXED, "NO" },
					new[] { "btnNotAutoPurgeSelectedBaseline", BaselineSession.C_AUTOPURGE, "NO" }, new[] { "btnAutoPurgeSelectedBaseline", BaselineSession.C_AUTOPURGE, "YES" } };
				foreach (string[] _Step in _Steps)
				{
					ClickMenu(_Page, "popBaselines", _Step[0]);
					for (int i = 0; i < 2; i++)
					{
						// The database holds YES or NO text, while the grid cell holds a bool.
						Assert.Equal(_Step[2], Column(_Step[1], (string)Cell(_Page, i, BaselineSession.C_PLAN_NAME)));
						Assert.Equal(_Step[2] == "YES", Cell(_Page, i, _Step[1]));
					}
				}
				// No message may appear for any of the six changes.
				Assert.Empty(_Host.Messages);
			}
		}

		[Fact]
		public void CheckBoxCellsChangeTheirBaseline()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				int _Row = RowOf(_Page, C_PLAN);
				// Each pair is the page's column field and the BaselineSession column it edits.
				string[][] _Cells = { new[] { "grdcolEnabled", BaselineSession.C_ENABLED }, new[] { "grdcolFixed", BaselineSession.C_FIXED }, new[] { "grdcolAutoPurge", BaselineSession.C_AUTOPURGE } };
				foreach (string[] _Cell in _Cells)
				{
					// Each cell is clicked twice: the first click flips the database value and the
					// grid's bool (NO becomes YES and true), the second puts the old value back.
					string _Was = Column(_Cell[1], C_PLAN);
					ClickCell(_Page, _Row, _Cell[0]);
					Assert.NotEqual(_Was, Column(_Cell[1], C_PLAN));
					Assert.Equal(_Was == "NO", Cell(_Page, _Row, _Cell[1]));
					ClickCell(_Page, _Row, _Cell[0]);
					Assert.Equal(_Was, Column(_Cell[1], C_PLAN));
				}
			}
		}

		[Fact]
		public void DeleteDropsTheSelectedBaselinesAfterTheYes()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// A staging table keeps a copy of C_PLAN so the delete can be undone; it is made
				// before the try, so the finally runs only once it exists.
				Run("BEGIN DBMS_SPM.CREATE_STGTAB_BASELINE('BLTEST_STGTAB', NULL, NULL); END;");
				try
				{
					// Packs C_PLAN, bound to :p, into the staging table; Run binds :n as the
					// function's output.
					Run("BEGIN :n := DBMS_SPM.PACK_STGTAB_BASELINE('BLTEST_STGTAB', NULL, NULL, :p, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); END;");
					View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
					ClickMenu(_Page, "popBaselines", "btnDeleteSelectedBaseline");
					// Exactly one message, the delete warning, appears before the plan is dropped.
					Assert.Equal("Warning: " + rcBaseline.DeleteSelectedPlans, Assert.Single(_Host.Messages));
					// An empty result means the plan is gone from the database; the grid drops
					// from 6 rows to 5.
					Assert.Equal(string.Empty, Column("PLAN_NAME", C_PLAN));
					Assert.Equal(5, View(_Page).DataRowCount);
					Assert.Equal(-1, RowOf(_Page, C_PLAN));
				}
				finally
				{
					// Unpacks the saved plan and drops the staging table, so ORCL11 has its 6
					// baselines again.
					Run("BEGIN :n := DBMS_SPM.UNPACK_STGTAB_BASELINE('BLTEST_STGTAB', NULL, NULL, :p, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); END;");
					Run("DROP TABLE BLTEST_STGTAB");
				}
			}
		}

		private static void Run(string aSQL)
		{
			using (OracleConnection _Connection = TConnectionManager.OpenConnection(C_TUNER11))
			using (OracleCommand _Command = new OracleCommand(aSQL, _Connection))
			{
				// Only the parameters found in the text are bound: :p always gets C_PLAN and :n an
				// Int32 output, so statements without them run with none.
				if (aSQL.Contains(":p"))
					_Command.Parameters.Add("p", C_PLAN);
				if (aSQL.Contains(":n"))
					_Command.Parameters.Add("n", OracleDbType.Int32, null, System.Data.ParameterDirection.Output);
				_Command.ExecuteNonQuery();
			}
		}

		[Fact]
		public void AutoCaptureAndUseBaselinesAreSetInTheirPopups()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// Both popups live in the configuration control ucConfigBaseline1, and their
				// controls are named by the same suffix.
				ucConfigBaseline _Config = F<ucConfigBaseline>(_Page, "ucConfigBaseline1");
				string _Parameter = "SELECT VALUE FROM V$SYSTEM_PARAMETER WHERE NAME = :p";
				try
				{
					foreach (string _Name in new[] { "AutoCapture", "UseBaseline" })
					{
						F<PopupContainerEdit>(_Config, "popedit" + _Name).ShowPopup();
						// AutoCapture gets option 0, shown as True; UseBaseline gets option 1,
						// shown as False; the two parameters are then read from
						// V$SYSTEM_PARAMETER.
						F<RadioGroup>(_Config, "radgrp" + _Name).SelectedIndex = _Name == "AutoCapture" ? 0 : 1;
						F<Button>(_Config, "btn" + _Name).PerformClick();
						UITestHost.Pump();
						Assert.Equal(_Name == "AutoCapture" ? rcBaseline.True : rcBaseline.False, F<PopupContainerEdit>(_Config, "popedit" + _Name).Text);
					}
					Assert.Equal("TRUE", Scalar(C_TUNER11, _Parameter, "optimizer_capture_sql_plan_baselines"));
					Assert.Equal("FALSE", Scalar(C_TUNER11, _Parameter, "optimizer_use_sql_plan_baselines"));
				}
				finally
				{
					// Puts both back even on failure: capture off, use on.
					using (TDBAccessHelper _DB = new TDBAccessHelper(C_TUNER11))
						Assert.True(_DB.SetAutoCaptureBaseline(false) && _DB.SetUseBaseline(true));
				}
			}
		}

		[Fact]
		public void SpaceBudgetAndPlanRetentionAreSetWithinTheirRanges()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				Control _Space = F<Control>(_Page, "ucSpaceUsage1");
				string _Config = "SELECT PARAMETER_VALUE FROM DBA_SQL_MANAGEMENT_CONFIG WHERE PARAMETER_NAME = :p";
				// The first child control's labels are joined to find the budget line: 10% of a
				// 2,000 MB SYSAUX is 200 MB.
				Assert.Contains("Space budget 200 MB of SYSAUX 2,000 MB", String.Join("|", Array.ConvertAll(_Space.Controls[0].Controls.Cast<Control>().ToArray(), c => c.Text)));
				try
				{
					UITestHost.Find<TextBox>(_Space, "txtSpaceBudgetPercent").Text = "20";
					UITestHost.Find<Button>(_Space, "btnSetSpaceBudgetPercent").PerformClick();
					// 600 weeks is refused and the box shows 53 again, the value the finally also
					// restores; 60 is then accepted.
					UITestHost.Find<TextBox>(_Space, "txtPlanRetentionWeeks").Text = "600";
					UITestHost.Find<Button>(_Space, "btnSetPlanRetentionWeeks").PerformClick();
					Assert.Equal("53", UITestHost.Find<TextBox>(_Space, "txtPlanRetentionWeeks").Text);
					UITestHost.Find<TextBox>(_Space, "txtPlanRetentionWeeks").Text = "60";
					UITestHost.Find<Button>(_Space, "btnSetPlanRetentionWeeks").PerformClick();
					Assert.Equal("20", Scalar(C_TUNER11, _Config, "SPACE_BUDGET_PERCENT"));
					Assert.Equal("60", Scalar(C_TUNER11, _Config, "PLAN_RETENTION_WEEKS"));
					// 20% of 2,000 MB gives 400 MB once the budget is read again.
					Assert.Contains("Space budget 400 MB of SYSAUX 2,000 MB", String.Join("|", Array.ConvertAll(_Space.Controls[0].Controls.Cast<Control>().ToArray(), c => c.Text)));
				}
				finally
				{
					using (TDBAccessHelper _DB = new TDBAccessHelper(C_TUNER11))
						Assert.True(_DB.SetSpaceBudgetPercent(10) && _DB.SetPlanRetentionWeeks(53));
				}
			}
		}

		private static string DumpFile(string aName)
		{
			string _File = Path.Combine(Path.GetTempPath(), aName + ".DMP");
			// Removes an earlier dump of the same name so a test reads only what this run wrote;
			// File.Delete does nothing when the file is absent.
			File.Delete(_File);
			return _File;
		}

		// Exports to the dump file aName and waits for the end: the button is disabled while the export runs,
		// which may end before Click returns.
		private static string Export(UITestHost aHost, ucBaselines aPage, string aName)
		{
			string _File = DumpFile(aName);
			F<TextEdit>(aPage, "txtEdtFilePathExport").Text = _File;
			bool _Disabled = false;
			// _Disabled stays true once any disable is seen, so the wait below needs a disable and
			// a later enable, not only the enabled state from before the click.
			F<Button>(aPage, "btnEIMExport").EnabledChanged += (s, e) => _Disabled |= !((Button)s).Enabled;
			Click(aPage, "btnEIMExport");
			aHost.WaitUntil(() => _Disabled && F<Button>(aPage, "btnEIMExport").Enabled, "the end of the export");
			return _File;
		}

		[Fact]
		public void ExportWritesTheCurrentBaselineToTheDumpFile()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
				string _File = Export(_Host, _Page, "bltest_export");
				// Only the focused baseline is exported: 1 plan, whose name appears in the dump's
				// text.
				Assert.StartsWith("1 plan(s) exported", F<Label>(_Page, "lblExportMsg").Text);
				Assert.Contains(C_PLAN, File.ReadAllText(_File));
			}
		}

		[Fact]
		public void ImportPutsBackTheBaselinesOfTheDumpFile()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
				string _File = Export(_Host, _Page, "bltest_import");
				// The plan is deleted after its export, so the import has something to put back.
				using (TDBAccessHelper _DB = new TDBAccessHelper(C_TUNER11))
					Assert.True(_DB.DeletePlanBaseline(C_HANDLE, C_PLAN, true));

				// Tab index 1 holds the import controls.
				F<DevExpress.XtraTab.XtraTabControl>(_Page, "tabControlHeader").SelectedTabPageIndex = 1;
				F<TextEdit>(_Page, "txtEdtFilePathImport").Text = _File;
				Click(_Page, "btnEIMImport");
				// A message together with a hidden progress bar marks the end of the import.
				_Host.WaitUntil(() => F<Label>(_Page, "lblImportMsg").Text.Length > 0 && !F<Control>(_Page, "progressBarImport").Visible, "the import");
				Assert.StartsWith("1 plan(s) imported", F<Label>(_Page, "lblImportMsg").Text);
				// Column gives the plan's name again only if the import restored it in the
				// database.
				Assert.Equal(C_PLAN, Column("PLAN_NAME", C_PLAN));
			}
		}

		[Fact]
		public void MigrateCopiesTheCurrentBaselineToTheChosenConnection()
		{
			const string C_TUNER12 = "TUNER/tuner@ORCL12";
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
				// Tab index 2 holds the migration controls.
				F<DevExpress.XtraTab.XtraTabControl>(_Page, "tabControlHeader").SelectedTabPageIndex = 2;
				// A 10g connection has no SQL management privilege: the migration is refused.
				TConnectionManager.OpenConnection("TUNER/tuner@ORCL10").Dispose();
				F<ucChooseConnection>(_Page, "ucChooseConnMigrate").lkpConnection.EditValue = "TUNER/tuner@ORCL10";
				Click(_Page, "btnEIMMigrate");
				Assert.Contains(_Host.Messages, m => m.Contains("does not have the privilege to migrate"));
				TConnectionManager.OpenConnection(C_TUNER12).Dispose();
				// The ORCL12 profile is likewise opened once before it is chosen.
				F<ucChooseConnection>(_Page, "ucChooseConnMigrate").lkpConnection.EditValue = C_TUNER12;
				try
				{
					Click(_Page, "btnEIMMigrate");
					_Host.WaitUntil(() => F<Label>(_Page, "lblMigrateMsg").Text.Length > 0 && !F<Control>(_Page, "progressBarMigrate").Visible, "the migration");
					Assert.StartsWith("1 plan(s) migrated", F<Label>(_Page, "lblMigrateMsg").Text);
					Assert.Equal(C_PLAN, Scalar(C_TUNER12, "SELECT PLAN_NAME FROM DBA_SQL_PLAN_BASELINES WHERE PLAN_NAME = :p", C_PLAN));
				}
				finally
				{
					// The migrated copy is deleted from ORCL12 even on failure.
					using (TDBAccessHelper _DB = new TDBAccessHelper(C_TUNER12))
						_DB.DeletePlanBaseline(C_HANDLE, C_PLAN, false);
				}
				// Checked after the finally, so a delete that failed is reported: ORCL12 holds its
				// 3 baselines again.
				Assert.Equal(3, Count(C_TUNER12));
			}
		}

		[Fact]
		public void Before11gThePageSaysBaselinesAreNotSupportedAndLinksToOutlines()
		{
			using (UITestHost _Host = new UITestHost())
			{
				// ORCL10 opens on the outlines tab, index 1 of the header; index 0 then shows the
				// not-supported control instead of the page.
				_Host.CreateSession("TUNER", "tuner", "ORCL10");
				DevExpress.XtraTab.XtraTabControl _Header = UITestHost.Find<DevExpress.XtraTab.XtraTabControl>(_Host.MainForm, "xtraTabControl2");
				_Host.WaitUntil(() => _Header.SelectedTabPageIndex == 1, "the outlines of ORCL10");
				_Header.SelectedTabPageIndex = 0;
				UITestHost.Pump();
				ucBaselineNotSupport _NotSupported = _Host.Find<ucBaselineNotSupport>();
				Assert.True(_NotSupported.Visible);
				Assert.False(_Host.Find<ucBaselines>().Visible);
				Control _Link = F<Control>(_NotSupported, "hyperLinkEdit2");
				// OnClick on the link is raised through reflection, as a click would; it brings
				// the header back to index 1.
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Link, new object[] { EventArgs.Empty });
				UITestHost.Pump();
				Assert.Equal(1, _Header.SelectedTabPageIndex);
			}
		}

		[Fact]
		public void TheEditorsButtonsHandTheStatementToSQLLabAndTheQueue()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
				// RegisterAll gives the receiving modules: index 0 gets SQL Lab requests, index 1
				// the queue; their lists are cleared so counts start at zero.
				Quest.Tuning.Modules.TModuleStandIn[] _Modules = Quest.Tuning.Modules.TModuleStandIn.RegisterAll();
				_Modules[0].Received.Clear();
				_Modules[1].Received.Clear();
				SQLTextEditorCtrl _Editor = F<SQLTextEditorCtrl>(_Page, "sqlEditor");
				// Two buttons go to SQL Lab and one to the queue, hence 2 and 1 received.
				foreach (string _Button in new[] { "btnOptimizeInSQLab", "btnOptimizeInSQLabBaseline", "btnOptimizeInQueue" })
					F<ToolStripItem>(_Editor, _Button).PerformClick();
				UITestHost.Pump();
				string _Text = (string)Cell(_Page, RowOf(_Page, C_PLAN), BaselineSession.C_SQL_TEXT);
				Assert.Equal(2, _Modules[0].Received.Count);
				Assert.Contains("mode " + LabMode.LM_OPTSQLLAB + ", connection " + C_TUNER11 + ", schema TUNER, statement " + _Text, _Modules[0].Received[0]);
				Assert.Contains("mode " + LabMode.LM_OPLAB_BL_TO_SQL_PROFILES, _Modules[0].Received[1]);
				Assert.Contains("object SALES." + C_PLAN + ", statement " + _Text, Assert.Single(_Modules[1].Received));
				Assert.Empty(_Host.Messages);

				// While the database refuses the logon, SQL Lab gets nothing and the wait ends.
				using (OracleConnection _Connection = TConnectionManager.OpenConnection(C_TUNER11))
				using (OracleCommand _Command = new OracleCommand("SET PASSWORD = PASSWORD('refused')", _Connection))
				{
					// Changing TUNER's password makes new logons fail; ClearAllPools drops pooled
					// connections so the next open really logs on.
					_Command.ExecuteNonQuery();
					MySqlConnector.MySqlConnection.ClearAllPools();
					try
					{
						F<ToolStripItem>(_Editor, "btnOptimizeInSQLab").PerformClick();
						UITestHost.Pump();
					}
					finally
					{
						// The old password is set again on the connection that is still open, even
						// if the click threw.
						_Command.CommandText = "SET PASSWORD = PASSWORD('tuner')";
						_Command.ExecuteNonQuery();
					}
				}
				// SQL Lab still has only its 2 earlier requests, and the wait cursor is gone.
				Assert.Equal(2, _Modules[0].Received.Count);
				Assert.Equal(Cursors.Default, _Page.Cursor);

				// With no row in the grid, the queue gets the statement without an object.
				F<TextEdit>(_Page, "edtSQLText").Text = "no such statement";
				Click(_Page, "btnFilter");
				F<ToolStripItem>(_Editor, "btnOptimizeInQueue").PerformClick();
				UITestHost.Pump();
				Assert.Contains("object ., statement", _Modules[1].Received[1]);
			}
		}

		[Fact]
		public void WithoutManagingRightsTheStatusCannotBeChanged()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "VIEWER", "ORCL11");
				// VIEWER sees the privilege notice over the grid and cannot use the disable item.
				Assert.True(F<Control>(_Page, "pnlPrivilegeNotice_Grid").Visible);
				Assert.Equal(rcBaseline.YouDoNotHavePrivilegeForManagingSQLPlanBaselineStatus, F<Control>(_Page, "lblPrivilegeNotice_Grid").Text);
				Assert.False(F<BarItem>(_Page, "btnDisableSelectedBaseline").Enabled);
				// Clicking the Enabled cell leaves the database at YES.
				ClickCell(_Page, RowOf(_Page, C_PLAN), "grdcolEnabled");
				Assert.Equal("YES", Column(BaselineSession.C_ENABLED, C_PLAN));
				F<TextEdit>(_Page, "txtEdtFilePathExport").Text = DumpFile("bltest_viewer");
				Click(_Page, "btnEIMExport");
				// The export is refused with exactly one warning.
				Assert.Equal("Warning: " + rcBaseline.YouDoNotHavePrivilegeForExport, Assert.Single(_Host.Messages));
			}
		}
		#region custom export criteria, queue hand-off, clear sorting, check boxes after an export, plan pane
		// Clicks Clear Sorting in a column header's menu.
		private static void ClearSorting(ucBaselines aPage)
		{
			// Invokes the delegate behind the view's private GridMenuItemClick event with a column
			// menu item captioned rcBaseline.ClearSorting, as a click on that header menu entry
			// would.
			GridView _View = View(aPage);
			((MulticastDelegate)typeof(GridView).GetField("GridMenuItemClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_View)).DynamicInvoke(_View,
				new GridMenuItemClickEventArgs(GridMenuType.Column, new DevExpress.Utils.Menu.DXMenuItem(rcBaseline.ClearSorting), null));
			UITestHost.Pump();
		}

		private static void SwitchTo(UITestHost aHost, string aTab)
		{
			// Clicks the radio button that is the first control of the session tab whose TabName
			// matches, such as "TUNER@ORCL12"; an unknown name clicks nothing.
			Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl _Tabs = aHost.Find<ucManagePlanSessionTabMidUI>().SessionTabControl;
			for (int i = 0; i < _Tabs.PageCount; i++)
				if (_Tabs.GetTabPage(i).TabName == aTab)
					((RadioButton)_Tabs.GetTabPage(i).Controls[0]).PerformClick();
			UITestHost.Pump();
		}

		[Fact]
		public void TheCustomSQLTextDoesNotStartWithTheFilterHint()
		{
			using (UITestHost _Host = new UITestHost())
			{
				Open(_Host, "TUNER", "ORCL12");
				// A ManagePlanFromLab request for ORCL11 and C_HANDLE, sent while ORCL12 is open,
				// shows the 2 baselines of that handle.
				TOutlineManagerController.getOutlineManagerController(null).ProcessControllerRequest(WorkflowControllerCommandType.ManagePlanFromLab, new WFCToManagePlan { ConnectionProfile = C_TUNER11, SQLHandle = C_HANDLE });
				ucBaselines _Page = _Host.Find<ucBaselines>();
				_Host.WaitUntil(() => View(_Page).DataRowCount == 2, "the baselines of the handle");
				// The custom SQL text box is empty, not the filter hint, so the custom export with
				// selection 3 takes all 6 plans.
				Assert.Equal(string.Empty, F<TextEdit>(_Page, "edtSQLText_CustomExport").Text);
				F<RadioGroup>(_Page, "radioGroupSelection").SelectedIndex = 3;
				Export(_Host, _Page, "bltest_custom_text");
				Assert.StartsWith("6 plan(s) exported", F<Label>(_Page, "lblExportMsg").Text);
			}
		}

		[Fact]
		public void ACustomRunByHandleIsShownByHandleAfterASessionSwitch()
		{
			using (UITestHost _Host = new UITestHost())
			{
				Open(_Host, "TUNER", "ORCL12");
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// Selection 3 with radFilter 1 exports by handle: the 2 plans of C_HANDLE.
				F<RadioGroup>(_Page, "radioGroupSelection").SelectedIndex = 3;
				F<RadioGroup>(_Page, "radFilter").SelectedIndex = 1;
				F<ComboBoxEdit>(_Page, "cmbSQLHandle_CustomExport").Text = C_HANDLE;
				Export(_Host, _Page, "bltest_custom_handle");
				Assert.StartsWith("2 plan(s) exported", F<Label>(_Page, "lblExportMsg").Text);
				// Switching sessions away and back must keep the handle filter, its visible combo
				// and the chosen handle.
				SwitchTo(_Host, "TUNER@ORCL12");
				SwitchTo(_Host, "TUNER@ORCL11");
				Assert.Equal(1, F<RadioGroup>(_Page, "radFilter").SelectedIndex);
				Assert.True(F<ComboBoxEdit>(_Page, "cmbSQLHandle_CustomExport").Visible);
				Assert.Equal(C_HANDLE, F<ComboBoxEdit>(_Page, "cmbSQLHandle_CustomExport").Text);
			}
		}

		[Fact]
		public void TheQueueTakesTheStatementWithNoBaselineFocused()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				Quest.Tuning.Modules.TModuleStandIn[] _Modules = Quest.Tuning.Modules.TModuleStandIn.RegisterAll();
				_Modules[1].Received.Clear();
				F<TextEdit>(_Page, "edtSQLText").Text = "no such statement";
				Click(_Page, "btnFilter");
				// Text that matches nothing leaves the grid empty and no baseline focused.
				Assert.Equal(0, View(_Page).DataRowCount);
				F<ToolStripItem>(F<SQLTextEditorCtrl>(_Page, "sqlEditor"), "btnOptimizeInQueue").PerformClick();
				// The queue still gets one request, with an empty object, and the cursor is
				// restored.
				Assert.Contains("object ., statement ", Assert.Single(_Modules[1].Received));
				Assert.Equal(Cursors.Default, _Page.Cursor);
			}
		}

		[Fact]
		public void ClearSortingWithTheFilterHintShowsAllBaselines()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				// The filter box starts with the hint text; Clear Sorting does not filter by it,
				// so all 6 rows stay.
				Assert.Equal(rcBaseline.InputSQLTextForFilter, F<TextEdit>(_Page, "edtSQLText").Text);
				ClearSorting(_Page);
				Assert.Equal(6, View(_Page).DataRowCount);
			}
		}

		[Fact]
		public void AfterAnExportTheCheckBoxCellsStillChangeTheirBaseline()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
				Export(_Host, _Page, "bltest_check_cells");
				// After the export the disable item is enabled again for the focused baseline.
				Assert.True(F<BarItem>(_Page, "btnDisableSelectedBaseline").Enabled);
				// The Enabled cell still toggles the database: NO, then YES again.
				ClickCell(_Page, RowOf(_Page, C_PLAN), "grdcolEnabled");
				Assert.Equal("NO", Column(BaselineSession.C_ENABLED, C_PLAN));
				ClickCell(_Page, RowOf(_Page, C_PLAN), "grdcolEnabled");
				Assert.Equal("YES", Column(BaselineSession.C_ENABLED, C_PLAN));
			}
		}

		[Fact]
		public void TheCustomHandleListHoldsOnlyTheFocusedConnectionsHandles()
		{
			using (UITestHost _Host = new UITestHost())
			{
				Open(_Host, "TUNER", "ORCL12");
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				ComboBoxEdit _Handles = F<ComboBoxEdit>(_Page, "cmbSQLHandle_CustomExport");
				_Handles.DroppedDown = true;
				UITestHost.Pump();
				_Handles.DroppedDown = false;
				// ORCL11's list holds its 4 handles once dropped down.
				Assert.Equal(4, _Handles.Items.Count);
				SwitchTo(_Host, "TUNER@ORCL12");
				// The switch to ORCL12 empties the list; dropping it down again fills it with
				// ORCL12's 2 handles only.
				Assert.Empty(_Handles.Items);
				_Handles.DroppedDown = true;
				UITestHost.Pump();
				_Handles.DroppedDown = false;
				Assert.Equal(new object[] { "SQL_2b3c4d5e6f708001", "SQL_2b3c4d5e6f708002" }, _Handles.Items.Cast<object>().ToArray());
			}
		}
		[Fact]
		public void APlanThatCannotBeReadShowsWhyNotThePreviousPlan()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "TUNER", "ORCL11");
				Assert.Contains("Plan hash value", PlanText(_Page));
				// The stand-in's plan lines go missing: DBMS_XPLAN fails.
				Run("RENAME TABLE STANDIN_PLAN_LINES TO BLTEST_PLAN_LINES");
				try
				{
					// With the plan lines table renamed, focusing another baseline makes the pane
					// show the ORA-00942 error (the server's missing-table error 1146, as
					// OracleException.From maps it) instead of keeping the plan shown before.
					View(_Page).FocusedRowHandle = RowOf(_Page, C_PLAN);
					_Host.WaitUntil(() => !PlanText(_Page).Contains("Plan hash value"), "the plan pane to change");
					Assert.StartsWith("ORA-00942", PlanText(_Page));
				}
				finally
				{
					// Renamed back even on failure so later plans can be read.
					Run("RENAME TABLE BLTEST_PLAN_LINES TO STANDIN_PLAN_LINES");
				}
			}
		}
		[Fact]
		public void WhoMayViewPlansSeesThePlanOfTheFocusedBaseline()
		{
			using (UITestHost _Host = new UITestHost())
			{
				ucBaselines _Page = Open(_Host, "VIEWER", "ORCL11");
				// VIEWER may not manage status but does see plans: the pane is visible with a plan
				// and the plan notice is hidden.
				Assert.True(F<Control>(_Page, "ucExplainPlan1").Visible);
				Assert.False(F<Control>(_Page, "pnlPrivilegeNotice_Plan").Visible);
				Assert.Contains("Plan hash value", PlanText(_Page));
			}
		}
		#endregion
	}
}
