using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	// Drives the controls through their own edits and buttons, in a shown window (xvfb-run).
	public class CompositeControlTests
	{
		private static Control Find(Control aParent, string aName)
		{
			return aParent.Controls.Find(aName, true)[0];
		}

		private static void Enter(Control aParent, string aEdit, string aText, string aButton)
		{
			Find(aParent, aEdit).Text = aText;
			((Button)Find(aParent, aButton)).PerformClick();
		}

		[Fact]
		public void ConnectionDialogReturnsOnlyAProfileThatLogsOn()
		{
			using (frmRequestConnection _Dialog = new frmRequestConnection(new List<string>()))
			{
				_Dialog.Show();
				Find(_Dialog, "txtUser").Text = "TUNER";
				Find(_Dialog, "txtAlias").Text = "ORCL11";
				Enter(_Dialog, "txtPassword", "wrong", "btnOK");
				Assert.Equal(string.Empty, _Dialog.ConnectionProfile);
				Assert.True(_Dialog.ActionCanceled);
				Assert.StartsWith("ORA-01017", Find(_Dialog, "lblMessage").Text);

				Enter(_Dialog, "txtPassword", "tuner", "btnOK");
				Assert.Equal("TUNER/tuner@ORCL11", _Dialog.ConnectionProfile);
				Assert.False(_Dialog.ActionCanceled);
			}
			frmRequestConnection.ResetDefaultLayout(TOracleCommon.Layouts.OutlineManager);
		}

		[Fact]
		public void SpaceUsageRefusesValuesOutsideOracleRanges()
		{
			List<int> _Set = new List<int>();
			using (Form _Form = new Form())
			{
				ucSpaceUsage _Usage = new ucSpaceUsage();
				_Usage.FSetSpaceBudgetPercent += v => { _Set.Add(v); return true; };
				_Usage.FSetPlanRetentionWeeks += v => { _Set.Add(v); return true; };
				_Form.Controls.Add(_Usage);
				_Form.Show();
				foreach (string _Percent in new[] { "0", "51", "50" })
					Enter(_Usage, "txtSpaceBudgetPercent", _Percent, "btnSetSpaceBudgetPercent");
				foreach (string _Weeks in new[] { "4", "524", "523" })
					Enter(_Usage, "txtPlanRetentionWeeks", _Weeks, "btnSetPlanRetentionWeeks");
			}
			Assert.Equal(new[] { 50, 523 }, _Set);
		}
	}
}
