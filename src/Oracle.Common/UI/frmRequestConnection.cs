/*
 * Builds and runs the logon dialog. The constructor lays out four text boxes and a message label
 * in code, and OnLoad fills in the user and alias last saved for the current module. OK checks the
 * input, rejects a profile already in use and opens a test connection. On success it records the
 * profile and saves the user and alias. Cancel or closing the dialog leaves ActionCanceled true
 * and ConnectionProfile empty. GetDefaultTabName adds a number to a tab name until the name is
 * unique in the given list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quest.Tuning.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// Asks for a connection (user, password, database alias) and a tab name. OK hands back the
	/// "user/password@ALIAS" profile only when it logs on; otherwise the database's message is shown.
	/// </summary>
	public class frmRequestConnection : Form
	{
		public enum CallingFrom
		{
			fromManagePlanMain
		}

		#region Fields
		/// <summary>
		/// Profiles already open elsewhere. A null list is replaced by an empty one, so the OK
		/// check needs no null test.
		/// </summary>
		private readonly List<string> FConnectionProfilesInUse;
		private List<string> FTabList = new List<string>();
		private string FConnectionProfile = string.Empty;
		/// <summary>
		/// Starts as true, so closing the dialog in any way other than a successful OK reports a
		/// cancel.
		/// </summary>
		private bool FActionCanceled = true;
		/// <summary>
		/// Picks the layout file that OnLoad reads and OK writes, so it must be set before the
		/// dialog is shown.
		/// </summary>
		private TOracleCommon.Layouts FCurrentModule;

		private readonly TextBox txtUser = new TextBox { Name = "txtUser" };
		private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", UseSystemPasswordChar = true };
		private readonly TextBox txtAlias = new TextBox { Name = "txtAlias" };
		private readonly TextBox txtTabName = new TextBox { Name = "txtTabName" };
		private readonly Label lblMessage = new Label { Name = "lblMessage", AutoSize = false, ForeColor = Color.Firebrick };
		private readonly Button btnOK = new Button { Name = "btnOK", Text = "OK" };
		/// <summary>
		/// DialogResult.Cancel lets the button close the modal dialog without further code.
		/// </summary>
		private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
		private readonly HelpProvider FHelp = new HelpProvider();
		#endregion

		public frmRequestConnection(List<string> aConnectionProfilesInUse)
		{
			FConnectionProfilesInUse = aConnectionProfilesInUse ?? new List<string>();
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(340, 200);

			// The second column takes all the width the captions leave.
			TableLayoutPanel lTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
			lTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			lTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			AddRow(lTable, "User:", txtUser);
			AddRow(lTable, "Password:", txtPassword);
			AddRow(lTable, "Database:", txtAlias);
			AddRow(lTable, "Tab name:", txtTabName);
			lblMessage.Dock = DockStyle.Fill;
			lTable.Controls.Add(lblMessage);
			// The message spans both columns below the four rows.
			lTable.SetColumnSpan(lblMessage, 2);
			FlowLayoutPanel lButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			lButtons.Controls.Add(btnCancel);
			lButtons.Controls.Add(btnOK);
			Controls.Add(lTable);
			Controls.Add(lButtons);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			btnOK.Click += btnOK_Click;
			btnCancel.Click += delegate { FActionCanceled = true; };
		}

		private static void AddRow(TableLayoutPanel aTable, string aCaption, Control aEdit)
		{
			// Captions and edit boxes alternate, filling the two columns row by row.
			aTable.Controls.Add(new Label { Text = aCaption, AutoSize = true, Anchor = AnchorStyles.Left });
			aEdit.Dock = DockStyle.Fill;
			aTable.Controls.Add(aEdit);
		}

		#region Properties
		public bool ActionCanceled { get { return FActionCanceled; } }
		public TBaseCommon.ProductModule Caller { get; set; }
		public string ConnectionProfile { get { return FConnectionProfile; } }
		public TOracleCommon.Layouts CurrentModule { set { FCurrentModule = value; } }
		public string FormCaption { set { Text = value; } }
		public string TabName { get { return txtTabName.Text; } }
		#endregion

		#region Tab names
		public void AssignTabList(List<string> aTabList)
		{
			FTabList = aTabList ?? new List<string>();
		}

		/// <summary>
		/// The name, numbered when the list has it already; the result is added to the list.
		/// </summary>
		public string GetDefaultTabName(string aTabName, List<string> aTabList)
		{
			string lName = aTabName;
			// Numbering starts at 2. With "Main" and "Main (2)" already in the list, "Main" gives
			// "Main (3)", while a name not in the list comes back unchanged.
			for (int i = 2; aTabList.Contains(lName); i++)
				lName = string.Format("{0} ({1})", aTabName, i);
			// The list itself is changed, so a second call with the same name gets the next
			// number.
			aTabList.Add(lName);
			return lName;
		}
		#endregion

		#region Help and layout
		public void initHelp(CallingFrom aFrom)
		{
			FHelp.HelpNamespace = TOracleCommon.GetOracleHelpFile();
			FHelp.SetShowHelp(this, true);
		}

		// The last user and alias, per module.
		private static string LayoutFile(TOracleCommon.Layouts aLayout)
		{
			// One file per module, for example RequestConnection_OutlineManager.txt under the
			// local application data folder.
			return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				"OutlineManager"), "RequestConnection_" + aLayout + ".txt");
		}

		public static void ResetDefaultLayout(TOracleCommon.Layouts aLayout)
		{
			if (File.Exists(LayoutFile(aLayout)))
				File.Delete(LayoutFile(aLayout));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string lFile = LayoutFile(FCurrentModule);
			if (File.Exists(lFile))
			{
				string[] lLines = File.ReadAllLines(lFile);
				// A file with any other number of lines is ignored, and the fields stay empty.
				if (lLines.Length == 2)
				{
					txtUser.Text = lLines[0];
					txtAlias.Text = lLines[1];
				}
			}
		}
		#endregion

		#region OK
		private void btnOK_Click(object sender, EventArgs e)
		{
			lblMessage.Text = string.Empty;
			// The password may be blank, but the user and the alias may not.
			if (txtUser.Text.Trim() == string.Empty || txtAlias.Text.Trim() == string.Empty)
			{
				lblMessage.Text = "Enter a user and a database.";
				return;
			}
			// The alias is upper-cased, so "orcl" and "ORCL" give the same profile for the in-use
			// check. The password is used exactly as typed.
			string lProfile = string.Format("{0}/{1}@{2}", txtUser.Text.Trim(), txtPassword.Text, txtAlias.Text.Trim().ToUpperInvariant());
			if (FConnectionProfilesInUse.Contains(lProfile))
			{
				lblMessage.Text = "A session is already open on this connection.";
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				// The connection is only a logon test and is disposed at once. Any error shows its
				// message and keeps the dialog open.
				using (TConnectionManager.OpenConnection(lProfile))
				{
				}
			}
			catch (Exception lErr)
			{
				lblMessage.Text = lErr.Message;
				return;
			}
			finally
			{
				// This also runs on error, so the wait cursor never stays on.
				Cursor = Cursors.Default;
			}
			FConnectionProfile = lProfile;
			FActionCanceled = false;
			try
			{
				// A failed write is ignored, because the logon has already succeeded and only the
				// remembered fields are lost.
				Directory.CreateDirectory(Path.GetDirectoryName(LayoutFile(FCurrentModule)));
				File.WriteAllLines(LayoutFile(FCurrentModule), new[] { txtUser.Text.Trim(), txtAlias.Text.Trim() });
			}
			catch (IOException)
			{
			}
			// Setting DialogResult closes the modal dialog.
			DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
