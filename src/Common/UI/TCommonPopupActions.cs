using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using Quest.Tuning.Preferences;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// The file dialogs and the popup menus of grids, tree lists and toolbars.
	/// </summary>
	public static class TCommonPopupActions
	{
		/// <summary>
		/// The chosen file, or an empty string when the user cancels.
		/// </summary>
		public static string ShowOpenFileDialog(string aTitle, string aFilter)
		{
			using (OpenFileDialog _Dialog = new OpenFileDialog())
			{
				_Dialog.Title = aTitle;
				_Dialog.Filter = aFilter;
				_Dialog.CheckFileExists = true;
				return (_Dialog.ShowDialog() == DialogResult.OK) ? _Dialog.FileName : string.Empty;
			}
		}

		public static string ShowSaveFileDialog(string aTitle, string aFilter, bool aOverwritePrompt)
		{
			using (SaveFileDialog _Dialog = new SaveFileDialog())
			{
				_Dialog.Title = aTitle;
				_Dialog.Filter = aFilter;
				_Dialog.OverwritePrompt = aOverwritePrompt;
				return (_Dialog.ShowDialog() == DialogResult.OK) ? _Dialog.FileName : string.Empty;
			}
		}

		public static class GridView
		{
			public static void AttachMenu(BarManager aManager, PopupMenu aMenu, DevExpress.XtraGrid.Views.Grid.GridView aView)
			{
				aMenu.Manager = aManager;
			}

			/// <summary>
			/// Shows aMenu for a row, or with aOnEmptyArea also below the rows. Opened from the
			/// keyboard, it shows at the point the grid gives instead of the mouse position.
			/// </summary>
			public static void ShowGridMenu(object sender, PopupMenuShowingEventArgs e, PopupMenu aMenu, Point aPosition, bool aOnEmptyArea, bool aFromKeyboard)
			{
				if ((e.MenuType != GridMenuType.Row) && !(aOnEmptyArea && (e.MenuType == GridMenuType.User)))
					return;
				DevExpress.XtraGrid.Views.Grid.GridView _View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				if (aFromKeyboard && (_View != null) && (_View.GridControl != null))
					aPosition = _View.GridControl.PointToScreen(e.Point);
				aMenu.ShowPopup(aPosition);
			}
		}

		public static class TreeList
		{
			public static void AttachMenu(BarManager aManager, PopupMenu aMenu, DevExpressTreeList aTreeList)
			{
				aMenu.Manager = aManager;
			}

			/// <summary>
			/// Shows aMenu on a right click, unless the tree list shows it itself.
			/// </summary>
			public static void ShowPopupMenu(object sender, MouseEventArgs e, PopupMenu aMenu, Point aPosition)
			{
				DevExpress.XtraTreeList.TreeList _TreeList = sender as DevExpress.XtraTreeList.TreeList;
				if ((e.Button == MouseButtons.Right) && ((_TreeList == null) || (_TreeList.PopupMenu != aMenu)))
					aMenu.ShowPopup(aPosition);
			}
		}

		/// <summary>
		/// The "show captions" check item of a toolbar; its state is kept in the user settings.
		/// </summary>
		public static class ToolBar
		{
			private static string KeyName(BarCheckItem aItem)
			{
				return "ShowCaption_" + aItem.Name;
			}

			public static void SetShowCaptionItemInfo(BarCheckItem aItem, bool aChecked)
			{
				if (!TParaBase.SetKeyValue(TParaBase.regHKCUParameter, KeyName(aItem), aChecked))
					TParaBase.LogKeyInfo(TParaBase.regHKCUParameter, KeyName(aItem), aChecked);
			}

			/// <summary>
			/// Puts the kept state on the item without running its handler.
			/// </summary>
			public static void DecideShowCaptionCheckState(BarCheckItem aItem, ItemClickEventHandler aHandler)
			{
				aItem.CheckedChanged -= aHandler;
				aItem.Checked = TParaBase.GetKeyBoolValue(TParaBase.regHKCUParameter, KeyName(aItem), aItem.Checked);
				aItem.CheckedChanged += aHandler;
			}
		}
	}
}
