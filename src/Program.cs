using System;
using System.Windows.Forms;

namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>
	/// The start: opens the main window of the Manage Plans module.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(CreateMainForm());
		}

		/// <summary>
		/// Builds the main window as the start shows it.
		/// </summary>
		public static Form CreateMainForm()
		{
			Form _form = new Form();
			_form.Text = "Manage Plans";
			_form.Size = new System.Drawing.Size(1200, 800);
			return _form;
		}
	}
}
