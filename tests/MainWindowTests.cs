/*
 * Starts the main window and checks that it opens on the description page with the main panel
 * hidden, and that the static controller delegate answers and points at the controller singleton.
 */
using Quest.Tuning.Common;
using Xunit;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void TheStartShowsTheDescriptionPageAndTheUIReachesTheController()
		{
			using (UITestHost _Host = new UITestHost())
			{
				Assert.True(_Host.Find<ucManagePlanDescMidUI2>().Visible);
				Assert.False(_Host.Find<ucManagePlanMainMidUI>().pnlManagePlanMain.Visible);

				TOutline_Return _Answer = (TOutline_Return)BaseUserControlMidLvl.ExecuteInController(TOutlineManagerUIAction.CheckIsWorking, null);
				Assert.False(_Answer.IsWorkInProgress);
				Assert.Same(TOutlineManagerController.getOutlineManagerController(null), BaseUserControlMidLvl.ExecuteInController.Target);
			}
		}
	}
}
