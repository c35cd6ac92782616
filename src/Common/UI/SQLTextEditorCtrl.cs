/*
 * Wraps a multi-line, unwrapped monospace text box under a tool strip. The three tool buttons and
 * one popup item each raise their own parameterless event; the other popup items copy or select
 * all directly. The host sets the text, and which parts show, through mostly write-only
 * properties. The popup reaches the text box only after AttachCommonPopup(true).
 */
using System.Drawing;
using System.Windows.Forms;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// The SQL text with a tool bar and a pop-up menu that hand it on: to the optimization queue, to the SQL lab
	/// (plain or for a baseline) and to the SQL inspector.
	/// </summary>
	public class SQLTextEditorCtrl : UserControl
	{
		#region Fields
		/// <summary>
		/// Public and read-only: hosts may reach the text box itself but cannot replace it.
		/// </summary>
		public readonly TextBox syeSQLText = new TextBox();
		private readonly ToolStrip FToolBar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
		private readonly ToolStripButton btnOptimizeInQueue = new ToolStripButton("Optimize in Queue");
		private readonly ToolStripButton btnOptimizeInSQLab = new ToolStripButton("Optimize in SQL Lab");
		private readonly ToolStripButton btnOptimizeInSQLabBaseline = new ToolStripButton("Optimize Baseline in SQL Lab");
		private readonly ContextMenuStrip FPopup = new ContextMenuStrip();
		private readonly ToolStripMenuItem mnuOpenInSQLInspector = new ToolStripMenuItem("Open in SQL Inspector");
		#endregion

		public event WizardCommonBtnEventHandler OnClickOptimizeInOptimizationQueueBtn;
		public event WizardCommonBtnEventHandler OnClickOptimizeInSQLabBtn;
		public event WizardCommonBtnEventHandler OnClickOptimizeInSQLabBaselineBtn;
		public event WizardCommonBtnEventHandler OnClickOpenSQLinSQLInspector;

		public SQLTextEditorCtrl()
		{
			syeSQLText.Multiline = true;
			syeSQLText.ScrollBars = ScrollBars.Both;
			syeSQLText.WordWrap = false;
			syeSQLText.Dock = DockStyle.Fill;
			syeSQLText.Font = new Font(FontFamily.GenericMonospace, 9F);
			// Each handler reads the event when clicked and goes through Raise, so a click with no
			// subscriber does nothing and subscribers added later are still called.
			btnOptimizeInQueue.Click += delegate { Raise(OnClickOptimizeInOptimizationQueueBtn); };
			btnOptimizeInSQLab.Click += delegate { Raise(OnClickOptimizeInSQLabBtn); };
			btnOptimizeInSQLabBaseline.Click += delegate { Raise(OnClickOptimizeInSQLabBaselineBtn); };
			FToolBar.Items.AddRange(new ToolStripItem[] { btnOptimizeInQueue, btnOptimizeInSQLab, btnOptimizeInSQLabBaseline });
			mnuOpenInSQLInspector.Click += delegate { Raise(OnClickOpenSQLinSQLInspector); };
			// Copy and Select All act on the text box directly and raise no event.
			FPopup.Items.Add("Copy", null, delegate { syeSQLText.Copy(); });
			FPopup.Items.Add("Select All", null, delegate { syeSQLText.SelectAll(); });
			FPopup.Items.Add(mnuOpenInSQLInspector);
			// The tool strip, added after the text box and docked to the top by default, docks
			// first; the text box fills what is left.
			Controls.Add(syeSQLText);
			Controls.Add(FToolBar);
		}

		private static void Raise(WizardCommonBtnEventHandler aHandler)
		{
			if (aHandler != null)
				aHandler();
		}

		#region Properties
		public string SQLText { get { return syeSQLText.Text; } set { syeSQLText.Text = value; } }
		public string SelectedText { get { return syeSQLText.SelectedText; } }
		/// <summary>
		/// These setters only push state onto the child controls; nothing here reads it back.
		/// </summary>
		public bool ReadOnly { set { syeSQLText.ReadOnly = value; } }
		public bool Modified { set { syeSQLText.Modified = value; } }
		public bool ShowToolBar { set { FToolBar.Visible = value; } }
		public bool ShowOptimizeInQueueBtn { set { btnOptimizeInQueue.Visible = value; } }
		/// <summary>
		/// One switch covers both SQL lab buttons, plain and baseline.
		/// </summary>
		public bool ShowOptimizeInSQLabBtn { set { btnOptimizeInSQLab.Visible = btnOptimizeInSQLabBaseline.Visible = value; } }
		public bool ShowOpenInSQLInspectorMenuItem { set { mnuOpenInSQLInspector.Visible = value; } }
		// This editor has no batch, group or repository actions, and optimizes with the defaults.
		public bool ShowOptimizeBatchMenuItem { get; set; }
		public bool ShowOptimizeGroupMenuItem { get; set; }
		public bool ShowSavetoRepositoryBtn { get; set; }
		public bool ShowOptimizeWithDefault { get; set; }
		#endregion

		public void AttachCommonPopup(bool aAttach)
		{
			// False only detaches the menu; it stays built and can be attached again.
			syeSQLText.ContextMenuStrip = aAttach ? FPopup : null;
		}
	}
}
