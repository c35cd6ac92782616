using System;
using System.Windows.Forms;

using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>
	/// The start: opens the main window of the Manage Plans module.
	/// </summary>
	public static class Program
	{
		private static Form FMainForm;

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			FMainForm = CreateMainForm();
			TOutlineManagerController.getOutlineManagerController(new TExecuteInUI(ExecuteInUI));
			Application.Run(FMainForm);
		}

		/// <summary>
		/// The controller's actions, from any thread, run on the main window's thread.
		/// </summary>
		private static object ExecuteInUI(object aAction, object aMessage)
		{
			if ((FMainForm == null) || FMainForm.IsDisposed || !FMainForm.IsHandleCreated)
				return null;
			if (FMainForm.InvokeRequired)
				return FMainForm.Invoke(new TExecuteInUI(ExecuteInUI), aAction, aMessage);
			return OnControllerAction(aAction, aMessage);
		}

		/// <summary>
		/// Where the module's UI takes the controller's actions (none is shown in the window yet).
		/// </summary>
		private static object OnControllerAction(object aAction, object aMessage)
		{
			return null;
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
