/*
 * Exercises sessions in the main window on ORCL10, ORCL11 and ORCL12: creating, switching, closing
 * and reopening them, the header tab each one starts on, controller requests that open or close
 * sessions, and the grid layout saved when the window closes. Each test builds its own UITestHost
 * inside a using block. The helpers read the window's state: the session tabs, the header tab, and
 * the Outlines and Baselines grids. Outlines and BaselineRows return an empty list or -1 while
 * their page is hidden, so waits on them pass only once the right page shows. The expected counts
 * are read straight from the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Oracle.ManagedDataAccess.Client;
using Xunit;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using TabComponent = Quest.Tuning.Common.TabComponent;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	// The start and the sessions, in the start's window against the Oracle stand-in.
	public class SessionTests
	{
		private const string C_TUNER10 = "TUNER/tuner@ORCL10";

		private static TabComponent.ucSessionTabHeaderControl Tabs(UITestHost aHost)
		{
			return aHost.Find<ucManagePlanSessionTabMidUI>().SessionTabControl;
		}

		private static TabComponent.ucSessionTabHeaderControl.SessionTabPage Tab(UITestHost aHost, string aName)
		{
			// Returns null when no tab has that name; a test uses this to show that a closed tab
			// is gone.
			for (int i = 0; i < Tabs(aHost).PageCount; i++)
				if (Tabs(aHost).GetTabPage(i).TabName == aName)
					return Tabs(aHost).GetTabPage(i);
			return null;
		}

		// The header tabs: Baselines (0) and Outlines (1).
		private static TabControl Header(UITestHost aHost)
		{
			return UITestHost.Find<TabControl>(aHost.MainForm, "xtraTabControl2");
		}

		private static GridView Grid(Control aParent, string aName)
		{
			return (GridView)UITestHost.Find<DevExpressGridControl>(aParent, aName).MainView;
		}

		// The outline names on the Outlines page, when it shows.
		private static List<string> Outlines(UITestHost aHost)
		{
			List<string> lNames = new List<string>();
			ucManageOutlinesMidUI lPage = aHost.Find<ucManageOutlinesMidUI>();
			if ((lPage == null) || !lPage.Visible)
				return lNames;
			GridView lView = Grid(lPage, "gridOutlines");
			for (int i = 0; i < lView.RowCount; i++)
				lNames.Add(((TOutlinesRow)lView.GetRow(i)).Outline);
			return lNames;
		}

		private static int BaselineRows(UITestHost aHost)
		{
			ucBaselines lPage = aHost.Find<ucBaselines>();
			// The value is -1, not 0, for a hidden page, so a wait for a database count of 0 can't
			// pass before the Baselines page shows.
			return ((lPage == null) || !lPage.Visible) ? -1 : Grid(lPage, "gridBaselines").RowCount;
		}

		private static int Count(string aProfile, string aSQL)
		{
			// Each count uses its own connection from the profile string, apart from the window's
			// sessions.
			using (OracleConnection lConnection = TConnectionManager.OpenConnection(aProfile))
			using (OracleCommand lCommand = new OracleCommand(aSQL, lConnection))
				return Convert.ToInt32(lCommand.ExecuteScalar());
		}

		private static object Request(WorkflowControllerCommandType aCommand, object aMessage)
		{
			// Sends a workflow command straight to the controller singleton, bypassing the
			// window's controls.
			return TOutlineManagerController.getOutlineManagerController(null).ProcessControllerRequest(aCommand, aMessage);
		}

		[Fact]
		public void CreateSessionOn10gListsItsOutlinesWithGettingOutlinesInTheStatusBar()
		{
			using (UITestHost lHost = new UITestHost())
			{
				List<string> lStatus = new List<string>();
				ucOraStatusBar lBar = UITestHost.Find<ucOraStatusBar>(lHost.MainForm);
				Assert.Equal(DockStyle.Bottom, lBar.Parent.Dock);
				// Every label in the status bar's first child records each text change, so the
				// test can check the exact order in which the status texts appear.
				foreach (Control lLabel in lBar.Controls[0].Controls)
					lLabel.TextChanged += delegate { lStatus.Add(lLabel.Text); };

				lHost.CreateSession("TUNER", "tuner", "ORCL10");
				// Waits until the page lists every outline that ORCL10 has.
				lHost.WaitUntil(() => Outlines(lHost).Count == Count(C_TUNER10, "SELECT COUNT(*) FROM DBA_OUTLINES"), "the outlines of ORCL10");
				Assert.Equal("TUNER@ORCL10", Tabs(lHost).SelectedPage.TabName);
				// The ORCL10 session opens on header index 1, Outlines.
				Assert.Equal(1, Header(lHost).SelectedIndex);
				lHost.WaitUntil(() => lStatus.Contains(""), "the status cleared");
				// The status shows the getting-outlines text once and is then cleared, with no
				// other text in between.
				Assert.Equal(new[] { rcOutline.GettingOutline, "" }, lStatus.ToArray());
			}
		}

		[Fact]
		public void WrongPasswordKeepsTheDialogWithTheDatabasesMessage()
		{
			using (UITestHost lHost = new UITestHost())
			{
				string lMessage = null;
				lHost.Answer<Quest.Tuning.Oracle.Common.frmRequestConnection>(f =>
				{
					UITestHost.Find<Control>(f, "txtUser").Text = "TUNER";
					UITestHost.Find<Control>(f, "txtPassword").Text = "wrong";
					UITestHost.Find<Control>(f, "txtAlias").Text = "ORCL11";
					UITestHost.Find<Button>(f, "btnOK").PerformClick();
					// If OK left the dialog open, its message label is read before Cancel closes
					// it; if the dialog had closed, lMessage would stay null and the check below
					// would fail.
					lMessage = f.Visible ? UITestHost.Find<Control>(f, "lblMessage").Text : null;
					f.CancelButton.PerformClick();
				});
				((IButtonControl)UITestHost.Find<Control>(lHost.MainForm, "btnCreateSession")).PerformClick();

				Assert.Contains("ORA-01017", lMessage);
				// No session tab is created, and the description page still shows.
				Assert.Equal(0, Tabs(lHost).PageCount);
				Assert.True(lHost.Find<ucManagePlanDescMidUI2>().Visible);
			}
		}

		[Fact]
		public void SwitchSessionsAndHeaderTabs()
		{
			using (UITestHost lHost = new UITestHost())
			{
				lHost.CreateSession("TUNER", "tuner", "ORCL10");
				lHost.WaitUntil(() => Outlines(lHost).Count > 0, "the outlines of ORCL10");
				lHost.CreateSession("TUNER", "tuner", "ORCL12");
				lHost.WaitUntil(() => BaselineRows(lHost) == Count("TUNER/tuner@ORCL12", "SELECT COUNT(*) FROM DBA_SQL_PLAN_BASELINES"), "the baselines of ORCL12");
				// ORCL12 opens on header index 0, Baselines.
				Assert.Equal(0, Header(lHost).SelectedIndex);

				((RadioButton)Tab(lHost, "TUNER@ORCL10").Controls[0]).PerformClick();
				lHost.WaitUntil(() => Outlines(lHost).Count > 0, "ORCL10's outlines again");
				// On ORCL10 the Baselines header shows ucBaselineNotSupport instead of the
				// baselines grid.
				Header(lHost).SelectedIndex = 0;
				UITestHost.Pump();
				Assert.True(lHost.Find<ucBaselineNotSupport>().Visible);
				Assert.False(lHost.Find<ucBaselines>().Visible);
			}
		}

		// Closing a tab that has not the focus closes its own session, so reopening that
		// connection reads the outlines again.
		[Fact]
		public void ClosingAnotherTabClosesItsSessionAndReopeningReadsAgain()
		{
			using (UITestHost lHost = new UITestHost())
			using (OracleConnection lConnection = TConnectionManager.OpenConnection(C_TUNER10))
			{
				// The separate connection opened above is used to insert an outline while ORCL10's
				// session is closed.
				lHost.CreateSession("TUNER", "tuner", "ORCL10");
				lHost.WaitUntil(() => Outlines(lHost).Count > 0, "the outlines of ORCL10");
				lHost.CreateSession("TUNER", "tuner", "ORCL12");
				lHost.WaitUntil(() => BaselineRows(lHost) > 0, "the baselines of ORCL12");

				((Button)Tab(lHost, "TUNER@ORCL10").Controls[1]).PerformClick();
				// The close button (Controls[1]) is clicked on ORCL10's tab while ORCL12's tab is
				// selected.
				Assert.Null(Tab(lHost, "TUNER@ORCL10"));
				try
				{
					new OracleCommand("INSERT INTO DBA_OUTLINES (NAME, OWNER, CATEGORY, USED, TIMESTAMP, SQL_TEXT) VALUES ('SESSTEST_NEW', 'HR', 'DEFAULT', 'UNUSED', SYSDATE, 'SELECT 1 FROM DUAL')", lConnection).ExecuteNonQuery();
					lHost.CreateSession("TUNER", "tuner", "ORCL10");
					// The new outline appearing shows that the reopened session read the table
					// again instead of reusing the closed session's rows.
					lHost.WaitUntil(() => Outlines(lHost).Contains("SESSTEST_NEW"), "the new outline after reopening");
				}
				finally
				{
					// The inserted row is removed even if the wait fails.
					new OracleCommand("DELETE FROM DBA_OUTLINES WHERE NAME = 'SESSTEST_NEW'", lConnection).ExecuteNonQuery();
				}
			}
		}

		// A closed session's header tab is forgotten; a reopened 11g connection starts on Baselines.
		[Fact]
		public void ReopenedConnectionStartsOnItsDefaultHeaderTab()
		{
			using (UITestHost lHost = new UITestHost())
			{
				lHost.CreateSession("TUNER", "tuner", "ORCL12");
				lHost.WaitUntil(() => BaselineRows(lHost) > 0, "the baselines of ORCL12");
				// ORCL12 is switched to the Outlines header before its tab is closed.
				Header(lHost).SelectedIndex = 1;
				lHost.WaitUntil(() => Outlines(lHost).Count > 0, "the outlines of ORCL12");
				((Button)Tabs(lHost).SelectedPage.Controls[1]).PerformClick();
				Assert.True(lHost.Find<ucManagePlanDescMidUI2>().Visible);

				lHost.CreateSession("TUNER", "tuner", "ORCL12");
				// The reopened connection is back on index 0, so the header choice was not kept
				// after the close.
				Assert.Equal(0, Header(lHost).SelectedIndex);
			}
		}

		[Fact]
		public void WorkflowCloseClosesAllSessions()
		{
			using (UITestHost lHost = new UITestHost())
			{
				lHost.CreateSession("TUNER", "tuner", "ORCL10");
				lHost.CreateSession("TUNER", "tuner", "ORCL11");
				Assert.Equal(2, Tabs(lHost).PageCount);

				// WorkflowClose closes both sessions without any click, and the description page
				// returns.
				Request(WorkflowControllerCommandType.WorkflowClose, null);
				Assert.Equal(0, Tabs(lHost).PageCount);
				Assert.True(lHost.Find<ucManagePlanDescMidUI2>().Visible);
			}
		}

		[Fact]
		public void OpenFromSQLLabShowsTheBaselinesOfTheHandle()
		{
			using (UITestHost lHost = new UITestHost())
			{
				// The request opens an ORCL12 session on Baselines, and its grid shows only the
				// baselines with that SQL handle, as the filtered count checks.
				Request(WorkflowControllerCommandType.ManagePlanFromLab, new WFCToManagePlan { ConnectionProfile = "TUNER/tuner@ORCL12", SQLHandle = "SQL_2b3c4d5e6f708002" });
				Assert.Equal("TUNER@ORCL12", Tabs(lHost).SelectedPage.TabName);
				lHost.WaitUntil(() => BaselineRows(lHost) == Count("TUNER/tuner@ORCL12", "SELECT COUNT(*) FROM DBA_SQL_PLAN_BASELINES WHERE SQL_HANDLE = 'SQL_2b3c4d5e6f708002'"), "the baselines of the handle");
				Assert.Equal(0, Header(lHost).SelectedIndex);
			}
		}

		[Fact]
		public void StartWithWorkspaceOpensTheSessionWithoutTheDialog()
		{
			using (UITestHost lHost = new UITestHost())
			{
				bool lAsked = false;
				// The answer only records whether the connection dialog appeared;
				// StartWithWorkspace, given a profile, must open the session without it.
				lHost.Answer<Quest.Tuning.Oracle.Common.frmRequestConnection>(f => { lAsked = true; f.Close(); });
				Request(WorkflowControllerCommandType.StartWithWorkspace, new QAITRequest(new TOraProfile(C_TUNER10)));
				lHost.WaitUntil(() => Outlines(lHost).Count > 0, "the outlines of ORCL10");
				Assert.Equal("TUNER@ORCL10", Tabs(lHost).SelectedPage.TabName);
				Assert.False(lAsked);
			}
		}

		private static DevExpress.XtraGrid.Columns.GridColumn UsedColumn(UITestHost aHost)
		{
			// Looks for the Used column by its name in the outlines grid anywhere in the main
			// form, and returns null when it is not there.
			foreach (DevExpress.XtraGrid.Columns.GridColumn lColumn in Grid(aHost.MainForm, "gridOutlines").Columns)
				if (lColumn.Name == "grdcolUsed")
					return lColumn;
			return null;
		}

		[Fact]
		public void ClosingTheWindowWithASessionEndsTheProgramAndSavesTheLayoutThatTheNextWindowLoads()
		{
			bool lClosed = false;
			using (UITestHost lHost = new UITestHost())
			{
				lHost.CreateSession("TUNER", "tuner", "ORCL10");
				lHost.WaitUntil(() => Outlines(lHost).Count > 0, "the outlines of ORCL10");
				UsedColumn(lHost).Width = 123;
				// Disposing the host closes the form, so lClosed shows that FormClosed ran.
				lHost.MainForm.FormClosed += delegate { lClosed = true; };
			}
			Assert.True(lClosed);

			try
			{
				using (UITestHost lHost = new UITestHost())
				{
					lHost.CreateSession("TUNER", "tuner", "ORCL10");
					// The second window loads the saved layout, so the width of 123 set in the
					// first window comes back.
					Assert.Equal(123, UsedColumn(lHost).Width);
				}
			}
			finally
			{
				// Restores the default layout even when the check fails, so later tests start from
				// default column widths.
				ucManagePlanBaseUI.ResetDefaultLayout();
			}
			// ResetDefaultLayout must also remove the saved outlines grid layout file.
			Assert.False(File.Exists(Path.Combine(SaveLoadLayout.LayoutFolder, "OutlineManagerOutlinesGrid.xml")));
		}
	}
}
