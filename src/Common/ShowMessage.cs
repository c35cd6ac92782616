using System.Windows.Forms;

namespace Quest.Tuning.MessageBox
{
	/// <summary>
	/// The program's message boxes.
	/// </summary>
	public static class ShowMessage
	{
		public static DialogResult Error(string aMessage)
		{
			return Error(aMessage, "Error", MessageBoxButtons.OK);
		}

		public static DialogResult Error(string aMessage, MessageBoxButtons aButtons)
		{
			return Error(aMessage, "Error", aButtons);
		}

		public static DialogResult Error(string aMessage, string aCaption, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, aCaption, aButtons, MessageBoxIcon.Error);
		}

		public static DialogResult Warning(string aMessage, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, "Warning", aButtons, MessageBoxIcon.Warning);
		}

		public static DialogResult Information(string aMessage, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, "Information", aButtons, MessageBoxIcon.Information);
		}

		public static DialogResult Confirmation(string aMessage, string aCaption, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, aCaption, aButtons, MessageBoxIcon.Question);
		}
	}
}
