/*
 * Builds a small fixed dialog in code, with a prompt, a text box, and OK and Cancel buttons whose
 * DialogResult closes it; the trimmed text is read back through RenameText.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// Asks for a new name: a prompt over a text box, with OK and Cancel.
	/// </summary>
	public class RenameDialog : BaseXtraForm
	{
		private readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };

		public RenameDialog(string aCaption, string aPrompt, string aText)
		{
			Text = aCaption;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 100);
			Padding = new Padding(8);
			txtName.Text = aText;
			Button lOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button lCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel lButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			// The flow runs right to left, so Cancel, added first, sits at the right edge with OK
			// to its left.
			lButtons.Controls.Add(lCancel);
			lButtons.Controls.Add(lOK);
			Controls.Add(txtName);
			// The control added last docks first, so the label, added after the text box, takes
			// the top edge and the text box sits below it.
			Controls.Add(new Label { Text = aPrompt, Dock = DockStyle.Top, AutoSize = true });
			Controls.Add(lButtons);
			// Enter presses OK and Esc presses Cancel.
			AcceptButton = lOK;
			CancelButton = lCancel;
		}

		/// <summary>
		/// Leading and trailing blanks are dropped, so a name made only of spaces comes back empty.
		/// </summary>
		public string RenameText { get { return txtName.Text.Trim(); } }
	}
}
