using System.Windows.Forms;
using DevExpress.XtraEditors;
using Quest.Tuning.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// Picks one of the connection profiles that have logged on (TConnectionManager).
	/// </summary>
	public class ucChooseConnection : BaseXtraUserControl
	{
		public delegate void SelectedGroupEventHandler();

		public readonly LookUpEdit lkpConnection = new LookUpEdit();

		public event SelectedGroupEventHandler OnSelectedGroupChanged;

		public ucChooseConnection()
		{
			lkpConnection.Dock = DockStyle.Fill;
			lkpConnection.Properties.DataSource = TConnectionManager.ConnectionProfiles;
			// The list is read again each time it drops down.
			lkpConnection.Properties.QueryPopUp += delegate { lkpConnection.Properties.DataSource = TConnectionManager.ConnectionProfiles; };
			lkpConnection.EditValueChanged += delegate
			{
				if (OnSelectedGroupChanged != null)
					OnSelectedGroupChanged();
			};
			Controls.Add(lkpConnection);
			Height = lkpConnection.Height;
		}

		public string CurrentProfileString { get { return lkpConnection.EditValue as string; } }
	}
}
