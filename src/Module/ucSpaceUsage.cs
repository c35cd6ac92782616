/*
 * A form control that edits two settings: the space budget as a percent of SYSAUX, and the plan
 * retention in weeks. It also shows the SYSAUX size and a line for validation messages. When a Set
 * button is clicked, Accept parses the text box and checks its range, and the value then goes to
 * the host's setter delegate. The stored value changes only when that delegate returns true, and
 * the text box is then reset to the stored value. The host assigns the delegates, loads current
 * values through the Set* methods, and must call SetSpaceSize before the budget share can be
 * computed.
 */
using System.Drawing;
using System.Windows.Forms;
using Quest.Tuning.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>
	/// Returns true when the value was applied. Returning false leaves the control's stored value
	/// and text unchanged.
	/// </summary>
	public delegate bool TSetSpaceBudgetPercent(int aSpacePercent);
	public delegate bool TSetPlanRetentionWeeks(int aRetentionWeeks);

	/// <summary>
	/// The SQL management base settings: space budget (percent of SYSAUX) and plan retention (weeks), with the
	/// SYSAUX size. A value the user sets goes to the setter only inside Oracle's range.
	/// </summary>
	public class ucSpaceUsage : BaseXtraUserControl
	{
		#region Fields
		/// <summary>
		/// These bounds appear in the row captions and are enforced by Accept before any setter is
		/// called.
		/// </summary>
		private const int MinSpaceBudgetPercent = 1;
		private const int MaxSpaceBudgetPercent = 50;
		private const int MinPlanRetentionWeeks = 5;
		private const int MaxPlanRetentionWeeks = 523;

		/// <summary>
		/// While a delegate is null, clicking Set never changes the stored value; the text box just
		/// reverts.
		/// </summary>
		public TSetSpaceBudgetPercent FSetSpaceBudgetPercent;
		public TSetPlanRetentionWeeks FSetPlanRetentionWeeks;

		/// <summary>
		/// These defaults stand until the host calls SetSpaceBudgetPercent or
		/// SetPlanRetentionWeeks, and the constructor writes them into the text boxes.
		/// </summary>
		private int FSpaceBudgetPercent = 10;
		private int FPlanRetentionWeeks = 53;
		/// <summary>
		/// The SYSAUX total in MB, as last given to SetSpaceSize. It is zero until then, so the
		/// budget share computes as 0 MB.
		/// </summary>
		private long FSYSAUXSize;
		private readonly TextBox txtSpaceBudgetPercent = new TextBox { Name = "txtSpaceBudgetPercent", Width = 50 };
		private readonly TextBox txtPlanRetentionWeeks = new TextBox { Name = "txtPlanRetentionWeeks", Width = 50 };
		private readonly Button btnSetSpaceBudgetPercent = new Button { Name = "btnSetSpaceBudgetPercent", Text = "Set", AutoSize = true };
		private readonly Button btnSetPlanRetentionWeeks = new Button { Name = "btnSetPlanRetentionWeeks", Text = "Set", AutoSize = true };
		private readonly Label lblSpaceSize = new Label { AutoSize = true };
		private readonly Label lblMessage = new Label { Name = "lblMessage", AutoSize = true, ForeColor = Color.Firebrick };
		#endregion

		public ucSpaceUsage()
		{
			// Three columns hold the caption, text box and button of each row; the two labels
			// below span all three.
			TableLayoutPanel lTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true };
			AddRow(lTable, string.Format("Space budget ({0}-{1}% of SYSAUX):", MinSpaceBudgetPercent, MaxSpaceBudgetPercent),
				txtSpaceBudgetPercent, btnSetSpaceBudgetPercent);
			AddRow(lTable, string.Format("Plan retention ({0}-{1} weeks):", MinPlanRetentionWeeks, MaxPlanRetentionWeeks),
				txtPlanRetentionWeeks, btnSetPlanRetentionWeeks);
			lTable.Controls.Add(lblSpaceSize);
			lTable.SetColumnSpan(lblSpaceSize, 3);
			lTable.Controls.Add(lblMessage);
			lTable.SetColumnSpan(lblMessage, 3);
			Controls.Add(lTable);
			Size = new Size(360, 100);
			btnSetSpaceBudgetPercent.Click += delegate
			{
				int lValue;
				if (Accept(txtSpaceBudgetPercent, MinSpaceBudgetPercent, MaxSpaceBudgetPercent, out lValue)
					&& FSetSpaceBudgetPercent != null && FSetSpaceBudgetPercent(lValue))
				{
					FSpaceBudgetPercent = lValue;
					// Multiplying before dividing keeps the long arithmetic from losing the share.
					// For example, 2048 MB at 10% gives 20480 / 100 = 204 MB.
					SetSpaceSize(FSYSAUXSize * lValue / 100, FSYSAUXSize);
				}
				// This runs whether or not the value was accepted, so rejected or refused text
				// reverts to the last stored percent.
				txtSpaceBudgetPercent.Text = FSpaceBudgetPercent.ToString();
			};
			btnSetPlanRetentionWeeks.Click += delegate
			{
				int lValue;
				if (Accept(txtPlanRetentionWeeks, MinPlanRetentionWeeks, MaxPlanRetentionWeeks, out lValue)
					&& FSetPlanRetentionWeeks != null && FSetPlanRetentionWeeks(lValue))
					FPlanRetentionWeeks = lValue;
				txtPlanRetentionWeeks.Text = FPlanRetentionWeeks.ToString();
			};
			// Puts the default values into the text boxes; the setter delegates are not called.
			SetSpaceBudgetPercent(FSpaceBudgetPercent);
			SetPlanRetentionWeeks(FPlanRetentionWeeks);
		}

		private static void AddRow(TableLayoutPanel aTable, string aCaption, TextBox aEdit, Button aButton)
		{
			aTable.Controls.Add(new Label { Text = aCaption, AutoSize = true, Anchor = AnchorStyles.Left });
			aTable.Controls.Add(aEdit);
			aTable.Controls.Add(aButton);
		}

		// A whole number inside the range, or a message and false.
		private bool Accept(TextBox aEdit, int aMin, int aMax, out int aValue)
		{
			// The previous message is cleared first, so it does not linger after valid input. A
			// refusal from the delegate shows no message.
			lblMessage.Text = string.Empty;
			// Surrounding spaces are trimmed. For the budget, " 20 " is accepted, while "0", "51"
			// and "2.5" are rejected.
			if (int.TryParse(aEdit.Text.Trim(), out aValue) && aValue >= aMin && aValue <= aMax)
				return true;
			lblMessage.Text = string.Format("Enter a whole number from {0} to {1}.", aMin, aMax);
			return false;
		}

		#region Methods
		public void SetSpaceBudgetPercent(int aPercent)
		{
			FSpaceBudgetPercent = aPercent;
			txtSpaceBudgetPercent.Text = aPercent.ToString();
		}

		public void SetPlanRetentionWeeks(int aWeeks)
		{
			FPlanRetentionWeeks = aWeeks;
			txtPlanRetentionWeeks.Text = aWeeks.ToString();
		}

		/// <summary>
		/// Sizes in MB: the budget's share of SYSAUX and the whole.
		/// </summary>
		public void SetSpaceSize(long aUsed, long aTotal)
		{
			// Only the total is kept, for the next budget recomputation; the budget percent itself
			// is not touched.
			FSYSAUXSize = aTotal;
			lblSpaceSize.Text = string.Format("Space budget {0:N0} MB of SYSAUX {1:N0} MB", aUsed, aTotal);
		}

		public void EnableDisableUI(bool aEnabled)
		{
			// Only the edits and buttons are switched, so the size and message labels stay
			// readable.
			txtSpaceBudgetPercent.Enabled = txtPlanRetentionWeeks.Enabled = aEnabled;
			btnSetSpaceBudgetPercent.Enabled = btnSetPlanRetentionWeeks.Enabled = aEnabled;
		}
		#endregion
	}
}
