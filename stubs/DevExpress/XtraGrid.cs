// Stand-in for the DevExpress grid (DevExpress.XtraGrid and its Columns, Views.Base, Views.Grid, Views.Grid.ViewInfo
// namespaces): a GridControl shows its MainView's visible columns over its DataSource (DataTable, BindingList or
// list) in a virtual DataGridView. Row handles index the rows shown (filtered by CustomRowFilter, sorted by SortInfo;
// grouped columns only sort). The view keeps focus and selection, edits editable cells (check boxes in place, other
// cells through the column's repository editor) and raises the events the module handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
	public class GridControl : Control, ISupportInitialize
	{
		public const int InvalidRowHandle = int.MinValue;

		private BaseView FMainView;
		private object FDataSource;
		internal readonly GridDataGridView FGrid;

		public GridControl()
		{
			FGrid = new GridDataGridView
			{
				Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				MultiSelect = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, StandardTab = true
			};
			Controls.Add(FGrid);
			RepositoryItems = new RepositoryItemCollection();
			ViewCollection = new ViewRepositoryCollection();
		}

		public BarManager MenuManager { get; set; }
		public RepositoryItemCollection RepositoryItems { get; private set; }
		public ViewRepositoryCollection ViewCollection { get; private set; }

		public BaseView MainView
		{
			get { return FMainView; }
			set
			{
				if (FMainView == value) return;
				GridView old = FMainView as GridView;
				if (old != null) old.Detach();
				FMainView = value;
				GridView view = value as GridView;
				if (view != null) view.Attach(this);
			}
		}

		public object DataSource
		{
			get { return FDataSource; }
			set
			{
				FDataSource = value;
				GridView view = FMainView as GridView;
				if (view != null) view.DataSourceChanged();
			}
		}

		public void RefreshDataSource()
		{
			GridView view = FMainView as GridView;
			if (view != null) view.RefreshData();
		}

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	public class ViewRepositoryCollection : DXCollection<BaseView>
	{
	}

	// The DataGridView under a GridControl. The right button leaves focus and selection to the view's MouseDown
	// handlers, as the grid does: a right click on a selected row keeps the selection.
	internal class GridDataGridView : DataGridView
	{
		internal MouseEventHandler FRightMouseDown;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && FRightMouseDown != null) FRightMouseDown(this, e);
			else base.OnMouseDown(e);
		}
	}
}

namespace DevExpress.XtraGrid.Menu
{
	internal class GridMenuPlaceholder
	{
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class OptionsColumn
	{
		public OptionsColumn() { AllowEdit = true; }
		public bool AllowEdit { get; set; }
	}

	public class GridColumn : Component
	{
		private string FCaption, FFieldName;
		private bool FVisible;
		private int FVisibleIndex = -1;
		internal int FWidth = 75;
		internal GridView FView;

		public GridColumn()
		{
			AppearanceCell = new AppearanceObject();
			OptionsColumn = new OptionsColumn();
		}

		public string Name { get; set; }
		public AppearanceObject AppearanceCell { get; private set; }
		public OptionsColumn OptionsColumn { get; private set; }
		public RepositoryItem ColumnEdit { get; set; }
		public GridView View { get { return FView; } }
		public string Caption { get { return FCaption ?? FFieldName; } set { FCaption = value; Changed(); } }
		public string FieldName { get { return FFieldName; } set { FFieldName = value; Changed(); } }
		public int Width { get { return FWidth; } set { FWidth = value; Changed(); } }

		public bool Visible
		{
			get { return FVisible; }
			set { FVisible = value; if (value && FVisibleIndex < 0) FVisibleIndex = int.MaxValue; Changed(); }
		}

		public int VisibleIndex
		{
			get { return FVisible ? FVisibleIndex : -1; }
			set { FVisibleIndex = value; FVisible = value >= 0; Changed(); }
		}

		public void Group() { if (FView != null) FView.GroupColumn(this, true); }
		public void UnGroup() { if (FView != null) FView.GroupColumn(this, false); }

		private void Changed() { if (FView != null) FView.LayoutChanged(); }
	}

	public class GridColumnCollection : DXCollection<GridColumn>
	{
		private GridView FView;

		internal GridColumnCollection(GridView aView) { FView = aView; }

		protected override void InsertItem(int index, GridColumn item) { item.FView = FView; base.InsertItem(index, item); }
	}

	public class GridColumnReadOnlyCollection
	{
		private List<GridColumn> FColumns;

		internal GridColumnReadOnlyCollection(List<GridColumn> aColumns) { FColumns = aColumns; }

		public int Count { get { return FColumns.Count; } }
		public GridColumn this[int index] { get { return FColumns[index]; } }
		public bool Contains(GridColumn column) { return FColumns.Contains(column); }
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; private set; }
		public ColumnSortOrder SortOrder { get; private set; }
	}

	public class GridColumnSortInfoCollection : DXCollection<GridColumnSortInfo>
	{
		internal int IndexOf(GridColumn aColumn)
		{
			for (int i = 0; i < Count; i++) if (this[i].Column == aColumn) return i;
			return -1;
		}
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public class BaseView : Component, ISupportInitialize
	{
		protected int FInit;

		public string Name { get; set; }

		public virtual void BeginInit() { FInit++; }
		public virtual void EndInit() { if (FInit > 0) FInit--; }
	}

	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
		{
			PrevFocusedRowHandle = prevFocusedRowHandle;
			FocusedRowHandle = focusedRowHandle;
		}

		public int PrevFocusedRowHandle { get; private set; }
		public int FocusedRowHandle { get; private set; }
	}

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int aRowHandle, GridColumn aColumn, object aValue) { RowHandle = aRowHandle; Column = aColumn; Value = aValue; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
	}

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(int aRowHandle, GridColumn aColumn, object aValue, string aDisplayText)
		{
			RowHandle = aRowHandle;
			Column = aColumn;
			Value = aValue;
			DisplayText = aDisplayText;
		}

		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}

	public class RowCellCustomDrawEventArgs : EventArgs
	{
		public RowCellCustomDrawEventArgs(GraphicsCache aCache, Rectangle aBounds, AppearanceObject aAppearance, int aRowHandle, GridColumn aColumn, object aCellValue, string aDisplayText)
		{
			Cache = aCache;
			Bounds = aBounds;
			Appearance = aAppearance;
			RowHandle = aRowHandle;
			Column = aColumn;
			CellValue = aCellValue;
			DisplayText = aDisplayText;
		}

		public GraphicsCache Cache { get; private set; }
		public Rectangle Bounds { get; private set; }
		public AppearanceObject Appearance { get; private set; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object CellValue { get; private set; }
		public string DisplayText { get; set; }
		public bool Handled { get; set; }
	}

	public class RowFilterEventArgs : EventArgs
	{
		public RowFilterEventArgs(int aListSourceRow) { ListSourceRow = aListSourceRow; Visible = true; }
		public int ListSourceRow { get; private set; }
		public bool Visible { get; set; }
		public bool Handled { get; set; }
	}

	public class RowObjectCustomDrawEventArgs : EventArgs
	{
		public RowObjectCustomDrawEventArgs(object aInfo) { Info = aInfo; }
		public object Info { get; private set; }
		public bool Handled { get; set; }
	}

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
	public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
	public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
	internal class BaseViewInfoPlaceholder
	{
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public class GridHitInfo
	{
		public GridHitInfo(int aRowHandle, GridColumn aColumn, bool aInRow, bool aInColumn) { RowHandle = aRowHandle; Column = aColumn; InRow = aInRow; InColumn = aInColumn; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public bool InRow { get; private set; }
		public bool InColumn { get; private set; }
	}

	// Group rows are not shown by the stand-in; the type is kept for CustomDrawGroupRow handlers.
	public class GridGroupRowInfo
	{
		public GridColumn Column { get; set; }
		public object EditValue { get; set; }
		public string GroupText { get; set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum GridMenuType { Column, Group, Row, Summary, User }

	public class GridOptionsBehavior
	{
		public GridOptionsBehavior() { Editable = true; }
		public bool Editable { get; set; }
		/// <summary>
		/// This stub never reads FocusLeaveOnTab, unlike the DevExpress grid, where it lets Tab on
		/// the last cell move focus to the next control.
		/// </summary>
		public bool FocusLeaveOnTab { get; set; }
		public bool ReadOnly { get; set; }
	}

	public class GridOptionsNavigation
	{
		/// <summary>
		/// This stub never reads UseTabKey, unlike the DevExpress grid, where it makes Tab move
		/// focus between cells.
		/// </summary>
		public bool UseTabKey { get; set; }
	}

	public class GridOptionsSelection
	{
		internal Action FOnChanged;
		private bool FMultiSelect;
		/// <summary>
		/// This stub never reads EnableAppearanceFocusedCell, unlike the DevExpress grid, where it
		/// decides whether the focused cell is painted apart from the rest of its row.
		/// </summary>
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool MultiSelect { get { return FMultiSelect; } set { FMultiSelect = value; if (FOnChanged != null) FOnChanged(); } }
	}

	public class GridMenuItemClickEventArgs : EventArgs
	{
		public GridMenuItemClickEventArgs(GridMenuType aMenuType, DXMenuItem aItem, GridColumn aColumn) { MenuType = aMenuType; DXMenuItem = aItem; Column = aColumn; }
		public GridMenuType MenuType { get; private set; }
		public DXMenuItem DXMenuItem { get; private set; }
		public GridColumn Column { get; private set; }
	}

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(GridMenuType aMenuType, GridHitInfo aHitInfo, Point aPoint) { MenuType = aMenuType; HitInfo = aHitInfo; Point = aPoint; }
		public GridMenuType MenuType { get; private set; }
		public GridHitInfo HitInfo { get; private set; }
		public Point Point { get; private set; }
	}

	public delegate void GridMenuItemClickEventHandler(object sender, GridMenuItemClickEventArgs e);
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class GridView : BaseView
	{
		#region Fields
		private GridControl FGridControl;
		private IList FList;
		private PropertyDescriptorCollection FProps;
		private List<int> FRows = new List<int>();
		private Dictionary<int, int> FHandleOf = new Dictionary<int, int>();
		private List<GridColumn> FShown = new List<GridColumn>();
		private HashSet<int> FSelected = new HashSet<int>();
		private int FFocusedIndex = -1;
		private int FGroupCount, FUpdateCount, FLastCount, FLastTop;
		private bool FSync, FSubscribed;
		private GridColumn FFocusedColumn, FEditColumn;
		private Control FEditor;
		private int FEditIndex = -1;
		#endregion

		public GridView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo = new GridColumnSortInfoCollection();
			SortInfo.FOnChanged = RefreshData;
			OptionsBehavior = new GridOptionsBehavior();
			OptionsNavigation = new GridOptionsNavigation();
			OptionsSelection = new GridOptionsSelection();
			OptionsSelection.FOnChanged = delegate { if (FGridControl != null) FGridControl.FGrid.MultiSelect = OptionsSelection.MultiSelect; };
		}

		#region Properties
		public GridColumnCollection Columns { get; private set; }
		public GridColumnSortInfoCollection SortInfo { get; private set; }
		public GridOptionsBehavior OptionsBehavior { get; private set; }
		public GridOptionsNavigation OptionsNavigation { get; private set; }
		public GridOptionsSelection OptionsSelection { get; private set; }
		public Rectangle CustomizationFormBounds { get; set; }

		public GridControl GridControl
		{
			get { return FGridControl; }
			set { if (value != null && value.MainView == null) value.MainView = this; else FGridControl = value; }
		}

		/// <summary>
		/// DataRowCount and RowCount are the same count in this stub, unlike the DevExpress grid,
		/// where RowCount also counts the group rows shown and DataRowCount counts only data rows.
		/// </summary>
		public int DataRowCount { get { return FRows.Count; } }
		public int RowCount { get { return FRows.Count; } }

		public int GroupCount
		{
			get { return Math.Min(FGroupCount, SortInfo.Count); }
			set { FGroupCount = value; }
		}

		public GridColumnReadOnlyCollection GroupedColumns
		{
			get
			{
				List<GridColumn> columns = new List<GridColumn>();
				for (int i = 0; i < GroupCount; i++) columns.Add(SortInfo[i].Column);
				return new GridColumnReadOnlyCollection(columns);
			}
		}

		public int FocusedRowHandle
		{
			get { return HandleOf(FFocusedIndex); }
			set { if (IsValidRowHandle(value)) FocusRow(value, true); }
		}

		public GridColumn FocusedColumn
		{
			get { return FFocusedColumn; }
			set
			{
				FFocusedColumn = value;
				int col = FShown.IndexOf(value), row = FocusedRowHandle;
				if (col >= 0 && row >= 0 && Grid != null) Sync(delegate { Grid.CurrentCell = Grid.Rows[row].Cells[col]; });
			}
		}

		public int RowHeight { get { return Grid != null && Grid.IsHandleCreated ? Grid.RowTemplate.Height : 0; } }
		// Mono leaves FirstDisplayedScrollingRowIndex at 0 when the user scrolls: the top row is the one under the header.
		public int TopRowIndex { get { return Grid != null && Grid.IsHandleCreated && Grid.RowCount > 0 ? Math.Max(0, Grid.HitTest(1, Grid.ColumnHeadersHeight + 1).RowIndex) : 0; } }

		private DataGridView Grid { get { return FGridControl == null ? null : FGridControl.FGrid; } }
		#endregion

		#region Events
		public event CellValueChangedEventHandler CellValueChanging;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		/// <summary>
		/// This stub never raises CustomDrawGroupRow, unlike the DevExpress grid, which raises it
		/// while painting each group row.
		/// </summary>
		public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
		public event RowFilterEventHandler CustomRowFilter;
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event GridMenuItemClickEventHandler GridMenuItemClick;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseMove;
		public event MouseEventHandler MouseUp;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event EventHandler RowCountChanged;
		public event SelectionChangedEventHandler SelectionChanged;
		public event EventHandler TopRowChanged;
		#endregion

		#region Rows
		private int HandleOf(int aListIndex)
		{
			int handle;
			return FHandleOf.TryGetValue(aListIndex, out handle) ? handle : GridControl.InvalidRowHandle;
		}

		public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < FRows.Count; }
		public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
		/// <summary>
		/// Returns false for every handle in this stub, and IsValidRowHandle accepts only handles
		/// from 0 to RowCount - 1. In the DevExpress grid, group rows have negative handles:
		/// IsGroupRow gives true for them, and IsValidRowHandle accepts them too.
		/// </summary>
		public bool IsGroupRow(int rowHandle) { return false; }
		/// <summary>
		/// Always null in this stub, where the DevExpress grid returns the value shared by the
		/// group row's rows.
		/// </summary>
		public object GetGroupRowValue(int rowHandle) { return null; }
		/// <summary>
		/// This and ExpandGroupRow do nothing in this stub, unlike the DevExpress grid, which
		/// collapses or expands group rows. Since no group rows are shown here, there is nothing to
		/// act on.
		/// </summary>
		public void CollapseAllGroups() { }
		public void ExpandGroupRow(int rowHandle) { }

		public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? FList[FRows[rowHandle]] : null; }

		public DataRow GetDataRow(int rowHandle)
		{
			DataRowView view = GetRow(rowHandle) as DataRowView;
			return view == null ? null : view.Row;
		}

		public object GetRowCellValue(int rowHandle, GridColumn column)
		{
			return IsValidRowHandle(rowHandle) ? ValueOf(FRows[rowHandle], column) : null;
		}

		private object ValueOf(int aListIndex, GridColumn aColumn)
		{
			PropertyDescriptor prop = PropOf(aColumn);
			object value = prop == null ? null : prop.GetValue(FList[aListIndex]);
			return value is DBNull ? null : value;
		}

		private PropertyDescriptor PropOf(GridColumn aColumn)
		{
			return FProps == null || aColumn == null || string.IsNullOrEmpty(aColumn.FieldName) ? null : FProps.Find(aColumn.FieldName, true);
		}

		// Puts a value into the data source and raises CellValueChanging; the handler may put it back.
		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			PropertyDescriptor prop = PropOf(column);
			if (!IsValidRowHandle(rowHandle) || prop == null) return;
			object item = FList[FRows[rowHandle]];
			prop.SetValue(item, value ?? (item is DataRowView ? DBNull.Value : null));
			if (item is DataRowView) ((DataRowView)item).EndEdit();
			CellValueChangedEventArgs args = new CellValueChangedEventArgs(rowHandle, column, value);
			if (CellValueChanging != null) CellValueChanging(this, args);
			if (CellValueChanged != null) CellValueChanged(this, args);
			if (Grid != null) Grid.InvalidateRow(rowHandle);
		}

		public int[] GetSelectedRows()
		{
			List<int> handles = new List<int>();
			foreach (int index in FSelected) { int handle = HandleOf(index); if (handle >= 0) handles.Add(handle); }
			handles.Sort();
			return handles.ToArray();
		}

		public void SelectRow(int rowHandle)
		{
			if (!IsValidRowHandle(rowHandle)) return;
			if (!OptionsSelection.MultiSelect) { FocusRow(rowHandle, true); return; }
			if (FSelected.Add(FRows[rowHandle])) { SyncGrid(); RaiseSelectionChanged(); }
		}

		public void UnselectRow(int rowHandle)
		{
			if (IsValidRowHandle(rowHandle) && FSelected.Remove(FRows[rowHandle])) { SyncGrid(); RaiseSelectionChanged(); }
		}

		public void ClearSelection()
		{
			if (FSelected.Count == 0) return;
			FSelected.Clear();
			SyncGrid();
			RaiseSelectionChanged();
		}

		// Focuses a row; focusing by code selects only that row.
		private void FocusRow(int aHandle, bool aSelect, bool aFromGrid = false)
		{
			int prev = FocusedRowHandle;
			int index = IsValidRowHandle(aHandle) ? FRows[aHandle] : -1;
			bool selectionChanged = false;
			if (aSelect && index >= 0 && (FSelected.Count != 1 || !FSelected.Contains(index)))
			{
				FSelected.Clear();
				FSelected.Add(index);
				selectionChanged = true;
			}
			bool focusChanged = index != FFocusedIndex;
			// The editor leaves (and its Leave handlers run) while its row is still the focused one.
			if (focusChanged && FEditor != null && FEditor.ContainsFocus && Grid != null) Grid.Focus();
			if (focusChanged) CloseEditor();
			FFocusedIndex = index;
			if (!aFromGrid) SyncGrid();
			if (focusChanged && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, aHandle));
			if (selectionChanged) RaiseSelectionChanged();
		}

		private void RaiseSelectionChanged()
		{
			if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs());
		}
		#endregion

		#region Data
		public void BeginDataUpdate() { FUpdateCount++; }

		public void EndDataUpdate()
		{
			if (FUpdateCount > 0 && --FUpdateCount == 0) RefreshData();
		}

		internal void DataSourceChanged()
		{
			IBindingList old = FList as IBindingList;
			if (old != null) old.ListChanged -= List_ListChanged;
			CloseEditor();
			object source = FGridControl == null ? null : FGridControl.DataSource;
			FList = source == null ? null : ListBindingHelper.GetList(source) as IList;
			FProps = FList == null ? null : ListBindingHelper.GetListItemProperties(FList);
			IBindingList list = FList as IBindingList;
			if (list != null) list.ListChanged += List_ListChanged;
			FSelected.Clear();
			int prev = FocusedRowHandle;
			FFocusedIndex = -1;
			FHandleOf.Clear();
			FRows.Clear();
			BuildColumns();
			Rebuild(prev);
		}

		private void List_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemDeleted) Shift(e.NewIndex, -1);
			else if (e.ListChangedType == ListChangedType.ItemAdded) Shift(e.NewIndex, 1);
			if (FUpdateCount == 0 && FInit == 0 && FEditor == null && e.ListChangedType != ListChangedType.ItemChanged) RefreshData();
			else if (e.ListChangedType == ListChangedType.ItemChanged && Grid != null) Grid.Invalidate();
			if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorAdded)
			{
				FProps = ListBindingHelper.GetListItemProperties(FList);
				BuildColumns();
			}
		}

		// Rows are kept by list position: an added or deleted item moves the positions after it; a deleted row is gone.
		private void Shift(int aAt, int aBy)
		{
			Func<int, int> shift = delegate(int i) { return i < aAt ? i : (aBy < 0 && i == aAt) ? -1 : i + aBy; };
			FFocusedIndex = shift(FFocusedIndex);
			FEditIndex = shift(FEditIndex);
			HashSet<int> selected = new HashSet<int>();
			foreach (int index in FSelected) if (shift(index) >= 0) selected.Add(shift(index));
			FSelected = selected;
			FRows = FRows.ConvertAll(new Converter<int, int>(shift));
			FRows.Remove(-1);
			FHandleOf.Clear();
			for (int i = 0; i < FRows.Count; i++) FHandleOf[FRows[i]] = i;
		}

		// Filters and sorts the rows again, keeping the focused and selected rows where they are still shown.
		public void RefreshData()
		{
			if (FUpdateCount == 0) Rebuild(FocusedRowHandle);
		}

		private void Rebuild(int aPrevHandle)
		{
			int prevIndex = FFocusedIndex;
			int selectedBefore = FSelected.Count;
			// The filter's handler sees the rows shown until then, as the grid's own filtering does.
			List<int> rows = new List<int>();
			if (FList != null)
				for (int i = 0; i < FList.Count; i++)
				{
					if (CustomRowFilter != null)
					{
						RowFilterEventArgs args = new RowFilterEventArgs(i);
						CustomRowFilter(this, args);
						if (args.Handled && !args.Visible) continue;
					}
					rows.Add(i);
				}
			FRows = rows;
			FHandleOf.Clear();
			FRows.Sort(CompareRows);
			for (int i = 0; i < FRows.Count; i++) FHandleOf[FRows[i]] = i;
			FSelected.RemoveWhere(delegate(int index) { return !FHandleOf.ContainsKey(index); });
			if (!FHandleOf.ContainsKey(FFocusedIndex)) FFocusedIndex = FRows.Count > 0 ? FRows[0] : -1;
			if (FSelected.Count == 0 && FFocusedIndex >= 0) FSelected.Add(FFocusedIndex);
			SyncGrid();
			int handle = FocusedRowHandle;
			if (FRows.Count != FLastCount)
			{
				FLastCount = FRows.Count;
				if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
			}
			if ((handle != aPrevHandle || FFocusedIndex != prevIndex) && FocusedRowChanged != null)
				FocusedRowChanged(this, new FocusedRowChangedEventArgs(aPrevHandle, handle));
			if (FSelected.Count != selectedBefore || FFocusedIndex != prevIndex) RaiseSelectionChanged();
		}

		private int CompareRows(int a, int b)
		{
			foreach (GridColumnSortInfo info in SortInfo)
			{
				if (info.SortOrder == ColumnSortOrder.None) continue;
				int result = CompareValues(ValueOf(a, info.Column), ValueOf(b, info.Column));
				if (result != 0) return info.SortOrder == ColumnSortOrder.Descending ? -result : result;
			}
			return a.CompareTo(b);
		}

		private static int CompareValues(object x, object y)
		{
			if (x == null) return y == null ? 0 : -1;
			if (y == null) return 1;
			try { return Comparer.Default.Compare(x, y); }
			catch (ArgumentException) { return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture); }
		}

		internal void GroupColumn(GridColumn aColumn, bool aGroup)
		{
			int at = SortInfo.IndexOf(aColumn);
			if (at >= 0 && at < GroupCount) { SortInfo.FOnChanged = null; SortInfo.RemoveAt(at); FGroupCount--; }
			if (aGroup) { SortInfo.FOnChanged = null; SortInfo.Insert(GroupCount, new GridColumnSortInfo(aColumn, ColumnSortOrder.Ascending)); FGroupCount++; }
			SortInfo.FOnChanged = RefreshData;
			RefreshData();
		}
		#endregion

		#region Grid
		internal void Attach(GridControl aGrid)
		{
			FGridControl = aGrid;
			DataGridView grid = aGrid.FGrid;
			grid.MultiSelect = OptionsSelection.MultiSelect;
			if (!FSubscribed)
			{
				FSubscribed = true;
				grid.CellValueNeeded += Grid_CellValueNeeded;
				grid.CellPainting += Grid_CellPainting;
				grid.CurrentCellChanged += Grid_CurrentCellChanged;
				grid.SelectionChanged += Grid_SelectionChanged;
				grid.CellMouseClick += Grid_CellMouseClick;
				grid.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) ShowEditor(); };
				grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
				grid.KeyDown += Grid_KeyDown;
				grid.Scroll += delegate { CloseEditor(); if (!FSync) CheckTopRow(); };
				aGrid.FGrid.FRightMouseDown = delegate(object s, MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); };
				grid.MouseDown += aGrid.FGrid.FRightMouseDown;
				grid.MouseMove += delegate(object s, MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); };
				grid.MouseUp += Grid_MouseUp;
				grid.ColumnWidthChanged += delegate(object s, DataGridViewColumnEventArgs e) { if (e.Column.Index < FShown.Count) FShown[e.Column.Index].FWidth = e.Column.Width; };
			}
			DataSourceChanged();
		}

		internal void Detach()
		{
			DataGridView grid = Grid;
			if (grid != null && FSubscribed)
			{
				grid.CellValueNeeded -= Grid_CellValueNeeded;
				grid.CellPainting -= Grid_CellPainting;
				grid.CurrentCellChanged -= Grid_CurrentCellChanged;
				grid.SelectionChanged -= Grid_SelectionChanged;
				grid.CellMouseClick -= Grid_CellMouseClick;
				grid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
				grid.KeyDown -= Grid_KeyDown;
				grid.MouseUp -= Grid_MouseUp;
			}
			FSubscribed = false;
			FGridControl = null;
		}

		public override void EndInit()
		{
			base.EndInit();
			if (FInit == 0) LayoutChanged();
		}

		// The visible columns changed: the grid's columns are made again.
		internal void LayoutChanged()
		{
			if (FInit == 0 && Grid != null) BuildColumns();
		}

		private void BuildColumns()
		{
			DataGridView grid = Grid;
			if (grid == null) return;
			CloseEditor();
			List<GridColumn> shown = new List<GridColumn>();
			foreach (GridColumn column in Columns) if (column.Visible) shown.Add(column);
			shown.Sort(delegate(GridColumn a, GridColumn b) { int c = a.VisibleIndex.CompareTo(b.VisibleIndex); return c != 0 ? c : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)); });
			Sync(delegate
			{
				// Under Mono, removing rows moves a current cell that is far down onto rows already gone.
				grid.CurrentCell = null;
				grid.RowCount = 0;
				grid.Columns.Clear();
				FShown = shown;
				foreach (GridColumn column in shown)
				{
					PropertyDescriptor prop = PropOf(column);
					bool check = column.ColumnEdit is RepositoryItemCheckEdit || (prop != null && prop.PropertyType == typeof(bool));
					DataGridViewColumn dgvColumn = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
					dgvColumn.HeaderText = column.Caption;
					dgvColumn.Width = column.Width;
					dgvColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
					dgvColumn.Tag = column;
					grid.Columns.Add(dgvColumn);
				}
			});
			SyncGrid();
		}

		// Shows the model (row count, sort glyphs, selection, focus) in the DataGridView.
		private void SyncGrid()
		{
			DataGridView grid = Grid;
			if (grid == null) return;
			Sync(delegate
			{
				if (grid.ColumnCount == 0) return;
				if (grid.RowCount != FRows.Count) grid.RowCount = FRows.Count;
				foreach (DataGridViewColumn column in grid.Columns)
				{
					int at = SortInfo.IndexOf((GridColumn)column.Tag);
					column.HeaderCell.SortGlyphDirection = at < 0 || SortInfo[at].SortOrder == ColumnSortOrder.None ? SortOrder.None
						: SortInfo[at].SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
				}
				int focused = FocusedRowHandle;
				if (focused >= 0)
				{
					int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : Math.Max(0, FShown.IndexOf(FFocusedColumn));
					// The grid refuses a new current cell while it is changing it (a handler re-entering); the focus is kept in the model then.
					if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != focused)
						try { grid.CurrentCell = grid.Rows[focused].Cells[col]; }
						catch (InvalidOperationException) { }
				}
				grid.ClearSelection();
				foreach (int handle in GetSelectedRows()) grid.Rows[handle].Selected = true;
				grid.Invalidate();
			});
			CheckTopRow();
		}

		private void Sync(MethodInvoker aAction)
		{
			bool was = FSync;
			FSync = true;
			try { aAction(); }
			finally { FSync = was; }
		}

		private void CheckTopRow()
		{
			int top = TopRowIndex;
			if (top == FLastTop) return;
			FLastTop = top;
			if (TopRowChanged != null) TopRowChanged(this, EventArgs.Empty);
		}

		public GridHitInfo CalcHitInfo(int x, int y)
		{
			if (Grid == null) return new GridHitInfo(GridControl.InvalidRowHandle, null, false, false);
			DataGridView.HitTestInfo hit = Grid.HitTest(x, y);
			GridColumn column = hit.ColumnIndex >= 0 && hit.ColumnIndex < FShown.Count ? FShown[hit.ColumnIndex] : null;
			bool inRow = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0;
			return new GridHitInfo(inRow ? hit.RowIndex : GridControl.InvalidRowHandle, column, inRow, hit.Type == DataGridViewHitTestType.ColumnHeader);
		}

		public GridHitInfo CalcHitInfo(Point pt) { return CalcHitInfo(pt.X, pt.Y); }

		private string DisplayTextOf(int aHandle, GridColumn aColumn, object aValue)
		{
			string text = aValue == null ? "" : aValue.ToString();
			if (CustomColumnDisplayText == null) return text;
			CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(aHandle, aColumn, aValue, text);
			CustomColumnDisplayText(this, args);
			return args.DisplayText;
		}

		private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			if (!IsValidRowHandle(e.RowIndex) || e.ColumnIndex >= FShown.Count) return;
			GridColumn column = FShown[e.ColumnIndex];
			object value = ValueOf(FRows[e.RowIndex], column);
			if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = value is bool && (bool)value;
			else e.Value = DisplayTextOf(e.RowIndex, column, value);
		}

		private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (CustomDrawCell == null || !IsValidRowHandle(e.RowIndex) || e.ColumnIndex < 0 || e.ColumnIndex >= FShown.Count) return;
			GridColumn column = FShown[e.ColumnIndex];
			object value = ValueOf(FRows[e.RowIndex], column);
			bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
			AppearanceObject appearance = new AppearanceObject();
			appearance.Font = e.CellStyle.Font;
			appearance.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
			appearance.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment;
			RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, e.RowIndex, column, value,
				DisplayTextOf(e.RowIndex, column, value));
			// Mono's PaintBackground leaves out the selection colour, under which the selected row's text is drawn.
			using (SolidBrush brush = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(brush, e.CellBounds);
			e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
			CustomDrawCell(this, args);
			e.Handled = args.Handled;
		}

		private void Grid_CurrentCellChanged(object sender, EventArgs e)
		{
			DataGridView grid = Grid;
			if (FSync || grid.CurrentCell == null) return;
			if (grid.CurrentCell.ColumnIndex < FShown.Count) FFocusedColumn = FShown[grid.CurrentCell.ColumnIndex];
			// A plain click or arrow key selects the row it focuses before FocusedRowChanged, as the grid does.
			if (grid.CurrentCell.RowIndex != FocusedRowHandle) FocusRow(grid.CurrentCell.RowIndex, (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == 0, true);
		}

		private void Grid_SelectionChanged(object sender, EventArgs e)
		{
			if (FSync) return;
			HashSet<int> selected = new HashSet<int>();
			foreach (DataGridViewRow row in Grid.SelectedRows) if (IsValidRowHandle(row.Index)) selected.Add(FRows[row.Index]);
			if (selected.SetEquals(FSelected)) return;
			FSelected = selected;
			RaiseSelectionChanged();
		}

		private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || !IsValidRowHandle(e.RowIndex) || e.ColumnIndex < 0 || e.ColumnIndex >= FShown.Count) return;
			GridColumn column = FShown[e.ColumnIndex];
			if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && CanEdit(column))
			{
				object value = ValueOf(FRows[e.RowIndex], column);
				SetRowCellValue(e.RowIndex, column, !(value is bool && (bool)value));
			}
		}

		private void Grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) { ShowEditor(); e.Handled = true; }
			else if (e.KeyCode == Keys.Space && FocusedColumn != null && FShown.IndexOf(FocusedColumn) >= 0
				&& Grid.Columns[FShown.IndexOf(FocusedColumn)] is DataGridViewCheckBoxColumn && CanEdit(FocusedColumn) && FocusedRowHandle >= 0)
			{
				object value = GetRowCellValue(FocusedRowHandle, FocusedColumn);
				SetRowCellValue(FocusedRowHandle, FocusedColumn, !(value is bool && (bool)value));
				e.Handled = true;
			}
		}

		private void Grid_MouseUp(object sender, MouseEventArgs e)
		{
			if (MouseUp != null) MouseUp(this, e);
			if (e.Button != MouseButtons.Right) return;
			GridHitInfo hit = CalcHitInfo(e.X, e.Y);
			if (hit.InColumn) { ShowColumnMenu(hit.Column, e.Location); return; }
			if (PopupMenuShowing != null) PopupMenuShowing(this, new PopupMenuShowingEventArgs(hit.InRow ? GridMenuType.Row : GridMenuType.User, hit, e.Location));
		}

		private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || e.ColumnIndex >= FShown.Count) return;
			GridColumn column = FShown[e.ColumnIndex];
			int at = SortInfo.IndexOf(column);
			SortColumn(column, at >= 0 && SortInfo[at].SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
		}

		// Sorts by one column after the grouped ones; None clears the sorting.
		private void SortColumn(GridColumn aColumn, ColumnSortOrder aOrder)
		{
			SortInfo.FOnChanged = null;
			while (SortInfo.Count > GroupCount) SortInfo.RemoveAt(SortInfo.Count - 1);
			int at = SortInfo.IndexOf(aColumn);
			if (at >= 0) SortInfo[at] = new GridColumnSortInfo(aColumn, aOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : aOrder);
			else if (aOrder != ColumnSortOrder.None) SortInfo.Add(new GridColumnSortInfo(aColumn, aOrder));
			SortInfo.FOnChanged = RefreshData;
			RefreshData();
		}

		private void ShowColumnMenu(GridColumn aColumn, Point aLocation)
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			bool grouped = GroupedColumns.Contains(aColumn);
			string[] captions = { "Sort Ascending", "Sort Descending", "Clear Sorting", grouped ? "UnGroup" : "Group By This Column" };
			ColumnSortOrder[] orders = { ColumnSortOrder.Ascending, ColumnSortOrder.Descending, ColumnSortOrder.None };
			for (int i = 0; i < captions.Length; i++)
			{
				string caption = captions[i];
				int at = i;
				menu.Items.Add(caption, null, delegate
				{
					if (at < orders.Length) SortColumn(aColumn, orders[at]);
					else GroupColumn(aColumn, !grouped);
					if (GridMenuItemClick != null) GridMenuItemClick(this, new GridMenuItemClickEventArgs(GridMenuType.Column, new DXMenuItem(caption), aColumn));
				});
			}
			menu.Closed += delegate { menu.BeginInvoke(new MethodInvoker(menu.Dispose)); };
			menu.Show(Grid, aLocation);
		}
		#endregion

		#region Editing
		private bool CanEdit(GridColumn aColumn)
		{
			return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && aColumn != null && aColumn.OptionsColumn.AllowEdit
				&& (aColumn.ColumnEdit == null || !aColumn.ColumnEdit.ReadOnly);
		}

		// Opens the focused column's editor over the focused cell.
		public void ShowEditor()
		{
			DataGridView grid = Grid;
			int handle = FocusedRowHandle;
			GridColumn column = FFocusedColumn;
			int col = FShown.IndexOf(column);
			if (grid == null || handle < 0 || col < 0 || !CanEdit(column) || grid.Columns[col] is DataGridViewCheckBoxColumn) return;
			CloseEditor();
			Control editor = column.ColumnEdit != null ? column.ColumnEdit.CreateEditor() : new TextEdit();
			if (editor == null) return;
			grid.FirstDisplayedScrollingRowIndex = Math.Min(grid.FirstDisplayedScrollingRowIndex < 0 ? 0 : grid.FirstDisplayedScrollingRowIndex, handle);
			editor.Bounds = grid.GetCellDisplayRectangle(col, handle, false);
			object value = ValueOf(FRows[handle], column);
			if (editor is LookUpEdit) ((LookUpEdit)editor).EditValue = value;
			else if (editor is TextEdit) ((TextEdit)editor).EditValue = value;
			else editor.Text = value == null ? "" : value.ToString();
			FEditor = editor;
			FEditColumn = column;
			FEditIndex = FRows[handle];
			editor.KeyDown += Editor_KeyDown;
			// Enter and Escape are the editor's keys, not the DataGridView's dialog keys.
			editor.PreviewKeyDown += delegate(object s, PreviewKeyDownEventArgs e) { e.IsInputKey |= e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape; };
			// The value is posted before the repository item's Leave handler runs, so the handler may put it back.
			MethodInvoker close = delegate { if (FEditor == editor) CloseEditor(); };
			if (editor is TextEdit) ((TextEdit)editor).FBeforeLeave = close;
			else if (editor is LookUpEdit) ((LookUpEdit)editor).FBeforeLeave = close;
			else editor.Leave += delegate { close(); };
			grid.Controls.Add(editor);
			editor.Focus();
		}

		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) { e.Handled = true; Grid.Focus(); }
			else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); Grid.Focus(); }
		}

		// Closes the editor and posts its value.
		public void CloseEditor()
		{
			if (FEditor == null) return;
			Control editor = FEditor;
			GridColumn column = FEditColumn;
			int handle = HandleOf(FEditIndex);
			FEditor = null;
			object old = handle >= 0 ? ValueOf(FEditIndex, column) : null;
			string text = editor.Text;
			if (handle >= 0 && (old == null ? "" : old.ToString()) != text)
			{
				PropertyDescriptor prop = PropOf(column);
				object value = text;
				if (prop != null && prop.PropertyType != typeof(string) && prop.PropertyType != typeof(object))
					try { value = text == "" ? null : Convert.ChangeType(text, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType); }
					catch (Exception) { value = old; }
				SetRowCellValue(handle, column, value);
			}
			RemoveEditor(editor);
		}

		public void HideEditor()
		{
			if (FEditor == null) return;
			Control editor = FEditor;
			FEditor = null;
			RemoveEditor(editor);
		}

		private void RemoveEditor(Control aEditor)
		{
			if (aEditor.Parent == null) return;
			aEditor.BeginInvokeIfCreated(delegate { if (aEditor.Parent != null) aEditor.Parent.Controls.Remove(aEditor); aEditor.Dispose(); });
		}

		/// <summary>
		/// Always returns true in this stub, unlike the DevExpress grid, which returns false when
		/// the focused row fails validation and is not posted.
		/// </summary>
		public bool UpdateCurrentRow()
		{
			CloseEditor();
			DataRowView view = GetRow(FocusedRowHandle) as DataRowView;
			if (view != null) view.EndEdit();
			return true;
		}
		#endregion
	}

	internal static class ControlExtensions
	{
		internal static void BeginInvokeIfCreated(this Control aControl, MethodInvoker aAction)
		{
			if (aControl.IsHandleCreated) aControl.BeginInvoke(aAction);
			else aAction();
		}
	}
}
