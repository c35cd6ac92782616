// Stand-in for the other modules of the tuning program (SQL Lab, the optimization queue, the workflow
// window with SQL Inspector) that receive hand-offs from Manage Plans. Each registers at its
// TMessageLocation and shows in a window what it received.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;

namespace Quest.Tuning.Modules
{
	public class TModuleStandIn : TWinBaseController
	{
		private readonly string FName;
		private Form FWindow;
		private TextBox FText;

		/// <summary>
		/// What this module received, one line per hand-off.
		/// </summary>
		public readonly List<string> Received = new List<string>();

		public TModuleStandIn(TMessageLocation aLocation, string aName) : base(aLocation, null)
		{
			FName = aName;
		}

		private static TModuleStandIn[] FAll;

		/// <summary>
		/// Registers the stand-ins of the modules Manage Plans hands work to, once; later calls
		/// give the same ones (SQL Lab, optimization queue, workflow).
		/// </summary>
		public static TModuleStandIn[] RegisterAll()
		{
			if (FAll == null)
				FAll = new TModuleStandIn[] {
					new TModuleStandIn(TMessageLocation.CONTROLLER_SQLLab, "SQL Lab"),
					new TModuleStandIn(TMessageLocation.CONTROLLER_BatchOptimize, "Optimization queue"),
					new TModuleStandIn(TMessageLocation.CONTROLLER_Workflow, "Workflow") };
			return FAll;
		}

		public override object ProcessControllerRequest(object aCommand, object aMessage)
		{
			string _Line = aCommand + ": " + Describe(aMessage);
			lock (Received)
			{
				Received.Add(_Line);
			}
			Show(_Line);
			return null;
		}

		private static string Describe(object aMessage)
		{
			WFSSQLToLab _Lab = aMessage as WFSSQLToLab;
			if (_Lab != null)
				return String.Format("mode {0}, connection {1}, schema {2}, statement {3}", _Lab.Mode, _Lab.ConnectionProfile, _Lab.SetSchema, _Lab.SQLText);
			WFSSQLinQueue _Queue = aMessage as WFSSQLinQueue;
			if (_Queue != null)
				return String.Format("from {0}, connection {1}, schema {2}, object {3}.{4}, statement {5}", _Queue.FromModule, _Queue.ConnectionProfile, _Queue.SetSchema, _Queue.PathOrOwner, _Queue.NameOfFileOrObject, _Queue.SQLText);
			WFSOpenSQLInInsp _Insp = aMessage as WFSOpenSQLInInsp;
			if (_Insp != null)
				return String.Format("group {0}, job {1}, SQL {2}", _Insp.GroupID, _Insp.JobID, _Insp.SQLID);
			return Convert.ToString(aMessage);
		}

		/// <summary>
		/// Shows the line in this module's window, made on first use on the UI thread.
		/// </summary>
		private void Show(string aLine)
		{
			Form _Owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
			if ((_Owner != null) && _Owner.InvokeRequired)
			{
				_Owner.BeginInvoke(new Action<string>(Show), aLine);
				return;
			}
			if ((FWindow == null) || FWindow.IsDisposed)
			{
				FWindow = new Form { Text = FName + " (stand-in)", Size = new Size(600, 300), ShowInTaskbar = false };
				FText = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
				FWindow.Controls.Add(FText);
			}
			FText.AppendText(aLine + Environment.NewLine);
			FWindow.Show();
		}
	}
}
