using System.Windows.Forms;
using Quest.Tuning.Common;
using Xunit;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	public class MainWindowTests
	{
		private static T Find<T>(Control aParent) where T : Control
		{
			foreach (Control _Child in aParent.Controls)
			{
				T _Found = (_Child as T) ?? Find<T>(_Child);
				if (_Found != null)
					return _Found;
			}
			return null;
		}

		[Fact]
		public void TheStartShowsTheDescriptionPageAndTheUIReachesTheController()
		{
			using (Form _Form = Program.CreateMainForm())
			{
				_Form.Show();
				Application.DoEvents();

				Assert.True(Find<ucManagePlanDescMidUI2>(_Form).Visible);
				Assert.False(Find<ucManagePlanMainMidUI>(_Form).pnlManagePlanMain.Visible);

				TOutline_Return _Answer = (TOutline_Return)BaseUserControlMidLvl.ExecuteInController(TOutlineManagerUIAction.CheckIsWorking, null);
				Assert.False(_Answer.IsWorkInProgress);
				Assert.Same(TOutlineManagerController.getOutlineManagerController(null), BaseUserControlMidLvl.ExecuteInController.Target);
				_Form.Close();
			}
		}
	}
}
