using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// Multi-row selection in a grid whose detail panes show one current row: while several rows
	/// are selected the panes keep their row; actions take the rows of a TActionScope.
	/// </summary>
	public static class GridMultiSelectBehavior
	{
		/// <summary>
		/// The rows of aScope. The focused scope takes the focused row itself; the current scope
		/// asks aGetCurrentRow for the row the panes show (the focused row when it has none).
		/// </summary>
		public static List<T> GetRows<T>(this GridView aView, TActionScope aScope, Func<T> aGetCurrentRow) where T : class
		{
			List<T> _Rows = new List<T>();
			switch (aScope)
			{
				case TActionScope.TAS_FOCUSED:
					AddRow(aView, aView.FocusedRowHandle, _Rows);
					break;
				case TActionScope.Focused:
					T _Current = (aGetCurrentRow != null) ? aGetCurrentRow() : null;
					if (_Current != null)
						_Rows.Add(_Current);
					else
						AddRow(aView, aView.FocusedRowHandle, _Rows);
					break;
				case TActionScope.Selected:
					foreach (int _Handle in aView.GetSelectedRows())
						AddRow(aView, _Handle, _Rows);
					break;
				default:
					for (int _Handle = 0; _Handle < aView.DataRowCount; _Handle++)
						AddRow(aView, _Handle, _Rows);
					break;
			}
			return _Rows;
		}

		private static void AddRow<T>(GridView aView, int aHandle, List<T> aRows) where T : class
		{
			if (!aView.IsDataRow(aHandle))
				return;
			object _Row = aView.GetRow(aHandle);
			T _Typed = _Row as T;
			if ((_Typed == null) && (_Row is DataRowView))
				_Typed = ((DataRowView)_Row).Row as T;
			if (_Typed != null)
				aRows.Add(_Typed);
		}

		public static bool HasSelectedDataRowHandles(this GridView aView)
		{
			foreach (int _Handle in aView.GetSelectedRows())
			{
				if (aView.IsDataRow(_Handle))
					return true;
			}
			return false;
		}

		/// <summary>
		/// While several rows are selected, a move of the focus does not change the current row.
		/// </summary>
		public static void InterceptFocusedRowChanged(GridView aView, FocusedRowChangedEventArgs e, out bool aIntercepted)
		{
			aIntercepted = aView.GetSelectedRows().Length > 1;
		}

		/// <summary>
		/// A right click on a row outside the selection focuses that row, so the popup menu acts
		/// on the row under the mouse.
		/// </summary>
		public static void InterceptMouseDown(object sender, MouseEventArgs e, GridView aView, PopupMenu aMenu)
		{
			if (e.Button != MouseButtons.Right)
				return;
			GridHitInfo _Hit = aView.CalcHitInfo(e.Location);
			if (_Hit.InRow && aView.IsDataRow(_Hit.RowHandle) && (Array.IndexOf(aView.GetSelectedRows(), _Hit.RowHandle) < 0))
				aView.FocusedRowHandle = _Hit.RowHandle;
		}

		/// <summary>
		/// aIntercepted asks the caller to show the focused row: the selection is down to that one
		/// row and the panes show another.
		/// </summary>
		public static void InterceptSelectionChanged(GridView aView, SelectionChangedEventArgs e, Func<int, bool> aIsCurrentRow, out bool aIntercepted)
		{
			int[] _Selected = aView.GetSelectedRows();
			aIntercepted = (_Selected.Length == 1) && (_Selected[0] == aView.FocusedRowHandle) && !aIsCurrentRow(aView.FocusedRowHandle);
		}
	}
}
