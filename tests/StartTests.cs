using System.Windows.Forms;
using Xunit;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainFormIsBuilt()
		{
			using (Form _form = Program.CreateMainForm())
			{
				Assert.False(string.IsNullOrEmpty(_form.Text));
			}
		}
	}
}
