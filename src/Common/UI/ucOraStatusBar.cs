/*
 * A single non-wrapping row holds one auto-sized label per TStatusBarID value, then a hidden
 * marquee progress bar. Callers set label text by ID and show or hide the bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// A status bar: one message label per TStatusBarID and a progress bar, placed on a panel by On.
	/// </summary>
	public class ucOraStatusBar : UserControl
	{
		private readonly Dictionary<TStatusBarID, Label> FLabels = new Dictionary<TStatusBarID, Label>();
		private readonly ProgressBar FProgressBar = new ProgressBar { Style = ProgressBarStyle.Marquee, Width = 120, Visible = false };

		public ucOraStatusBar()
		{
			FlowLayoutPanel lFlow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
			foreach (TStatusBarID lID in Enum.GetValues(typeof(TStatusBarID)))
			{
				// A label is built for every enum value, so SetDisplayText finds one for each
				// defined ID; an undefined value throws KeyNotFoundException.
				FLabels[lID] = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
				lFlow.Controls.Add(FLabels[lID]);
			}
			lFlow.Controls.Add(FProgressBar);
			Controls.Add(lFlow);
			Height = 24;
		}

		public void On(PanelControl aPanel)
		{
			// Docking to Fill before the add makes the bar take the panel's whole area, whatever
			// its 24-pixel Height.
			Dock = DockStyle.Fill;
			aPanel.Controls.Add(this);
		}

		public void SetDisplayText(TStatusBarID aLabelID, string aText)
		{
			FLabels[aLabelID].Text = aText;
		}

		public void SetProgressbarVisible(bool aVisible)
		{
			FProgressBar.Visible = aVisible;
		}
	}
}
