/*
 * Shows plan text in a read-only, unwrapped, monospaced box that fills the control. Text set
 * through ActualDBMSXPlan is only stored and reaches the box when RefreshPlanPanel runs, so set
 * it, then refresh. Clear empties the box but keeps the stored text; ClearDBMSXPlan does the
 * reverse.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// The plan pane: shows the DBMS_XPLAN text it is given, as text, in every view type.
	/// </summary>
	public class ucExplainPlan : BaseXtraUserControl
	{
		private readonly TextBox txtPlan = new TextBox();
		private string FActualDBMSXPlan = string.Empty;

		public ucExplainPlan()
		{
			txtPlan.Multiline = true;
			txtPlan.ReadOnly = true;
			txtPlan.WordWrap = false;
			txtPlan.ScrollBars = ScrollBars.Both;
			txtPlan.Dock = DockStyle.Fill;
			txtPlan.Font = new Font(FontFamily.GenericMonospace, 9F);
			Controls.Add(txtPlan);
		}

		#region Properties
		/// <summary>
		/// Null is stored as empty, so RefreshPlanPanel never calls Replace on null.
		/// </summary>
		public string ActualDBMSXPlan { set { FActualDBMSXPlan = value ?? string.Empty; } }
		public PanlViewType CurrentViewType { get; set; }
		public bool IsDBMSXPlanOnly { get; set; }
		// This pane has no plan-table or statistics comparison buttons.
		public bool ForceShowActualStatComparisonButton { get; set; }
		public bool ShowAllPlanTablesButton { get; set; }
		public bool ShowAllPlanTablesChecked { get; set; }
		#endregion

		#region Methods
		public void Init(TDatabaseType aDatabaseType, string aLanguage)
		{
			Clear();
		}

		public void BeginUpdate()
		{
			SuspendLayout();
		}

		public void EndUpdate()
		{
			ResumeLayout();
		}

		public void Clear()
		{
			txtPlan.Clear();
		}

		public void ClearDBMSXPlan()
		{
			FActualDBMSXPlan = string.Empty;
		}

		public void RefreshPlanPanel()
		{
			// Example: "a\nb\r\nc" becomes "a\nb\nc", then "a\r\nb\r\nc"; the first step keeps an
			// existing CRLF from turning into CR CR LF.
			txtPlan.Text = FActualDBMSXPlan.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}
		#endregion
	}
}
