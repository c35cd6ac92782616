/*
 * These methods wrap WinForms MessageBox.Show so that each kind of message gets a fixed icon. Most
 * of them also take their caption from TMessageCaption; the three-argument Error and Confirmation
 * take the caller's caption instead. The shorter Error overloads pass through to the
 * three-argument one, and every method returns the DialogResult of the user's choice.
 */
using System.Windows.Forms;

namespace Quest.Tuning.Common.MessageBox
{
	/// <summary>
	/// Captions of the program's message boxes.
	/// </summary>
	public static class TMessageCaption
	{
		/// <summary>
		/// These are plain English constants read by ShowMessage; a caller who needs other text
		/// passes its own caption to Error or Confirmation.
		/// </summary>
		public const string Error = "Error";
		public const string Warning = "Warning";
		public const string Information = "Information";
	}
}

namespace Quest.Tuning.MessageBox
{
	using Quest.Tuning.Common.MessageBox;

	/// <summary>
	/// The program's message boxes.
	/// </summary>
	public static class ShowMessage
	{
		/// <summary>
		/// This is the shortest form: it uses the Error caption and a single OK button.
		/// </summary>
		public static DialogResult Error(string aMessage)
		{
			return Error(aMessage, TMessageCaption.Error, MessageBoxButtons.OK);
		}

		public static DialogResult Error(string aMessage, MessageBoxButtons aButtons)
		{
			return Error(aMessage, TMessageCaption.Error, aButtons);
		}

		public static DialogResult Error(string aMessage, string aCaption, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, aCaption, aButtons, MessageBoxIcon.Error);
		}

		public static DialogResult Warning(string aMessage, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, TMessageCaption.Warning, aButtons, MessageBoxIcon.Warning);
		}

		public static DialogResult Information(string aMessage, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, TMessageCaption.Information, aButtons, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Only this method shows the question icon, and the caller supplies the caption; the
		/// answer comes back as the result, e.g. Yes or No with MessageBoxButtons.YesNo.
		/// </summary>
		public static DialogResult Confirmation(string aMessage, string aCaption, MessageBoxButtons aButtons)
		{
			return System.Windows.Forms.MessageBox.Show(aMessage, aCaption, aButtons, MessageBoxIcon.Question);
		}
	}
}
