using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.Modules;

namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>
	/// The start: opens the main window of the Manage Plans module.
	/// </summary>
	public static class Program
	{
		private static Form FMainForm;
		private static ucManagePlanBaseUI FManagePlanBaseUI;
		private static TOutlineManagerController FController;

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(CreateMainForm());
		}

		/// <summary>
		/// Builds the main window as the start shows it: the module's UI over the panel of its
		/// status bar, joined to the controller and to the modules it hands work to.
		/// </summary>
		public static Form CreateMainForm()
		{
			TModuleStandIn.RegisterAll();
			Form _form = new Form();
			_form.Text = "Manage Plans";
			_form.Size = new System.Drawing.Size(1200, 800);

			PanelControl _StatusPanel = new PanelControl();
			_StatusPanel.Dock = DockStyle.Bottom;
			_StatusPanel.Height = 24;

			ucManagePlanBaseUI _ManagePlanBaseUI = new ucManagePlanBaseUI();
			_ManagePlanBaseUI.Dock = DockStyle.Fill;

			_form.Controls.Add(_ManagePlanBaseUI);
			_form.Controls.Add(_StatusPanel);

			FMainForm = _form;
			FManagePlanBaseUI = _ManagePlanBaseUI;
			FController = TOutlineManagerController.getOutlineManagerController(new TExecuteInUI(ExecuteInUI));
			BaseUserControlMidLvl.ExecuteInController = new TExecuteInController(FController.ProcessUIRequest);
			BaseUserControlMidLvl.ExecuteInController_Dispatcher = new TExecuteInController(ExecuteInController_Dispatcher);

			_ManagePlanBaseUI.StartStatusBar(_StatusPanel);
			_form.Shown += delegate { _ManagePlanBaseUI.LoadLayout(); };
			_form.FormClosing += MainForm_FormClosing;
			return _form;
		}

		/// <summary>
		/// The controller's dispatcher takes a command with its caller's ID; the outlines page
		/// sends bare commands.
		/// </summary>
		private static object ExecuteInController_Dispatcher(object aAction, object aObject)
		{
			if (!(aAction is TCommandWithCallerID))
				aAction = new TCommandWithCallerID(aAction, TManagePlanUserControl.ucManageOutlinesMidUI);
			return FController.ProcessUIRequest_Dispatcher(aAction, aObject);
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
			return FManagePlanBaseUI.ExecuteInUI(aAction, aMessage);
		}

		/// <summary>
		/// The window closes only when the controller allows the program to end; the layout is
		/// saved then.
		/// </summary>
		private static void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			WFSProgramTerminate _Answer = (WFSProgramTerminate)FController.ProcessControllerRequest(WorkflowControllerCommandType.TerminateProgram, null);
			if (!_Answer.AllowedToTerminate)
			{
				e.Cancel = true;
				return;
			}
			FManagePlanBaseUI.SaveLayout();
		}
	}
}
