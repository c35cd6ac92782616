// Stand-in for the DevExpress tree list (DevExpress.XtraTreeList, DevExpress.XtraTreeList.Columns): a control
// showing its nodes in a details ListView, one row per node (children indented under their parent), with the
// visible columns; AppendNode, Nodes.Clear and the focused node work; appearances and options are kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
	public class TreeListAppearanceCollection
	{
		/// <summary>
		/// None of these appearances is applied to the drawn rows in this stub, whereas DevExpress
		/// paints the tree list with them.
		/// </summary>
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject GroupButton { get; } = new AppearanceObject();
		public AppearanceObject GroupFooter { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject HorzLine { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject Preview { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
		public AppearanceObject TreeLine { get; } = new AppearanceObject();
		public AppearanceObject VertLine { get; } = new AppearanceObject();
	}

	public class TreeListOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; }
	}

	public class TreeListOptionsView
	{
		public TreeListOptionsView() { ShowRoot = true; }
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		/// <summary>
		/// ShowRoot here only adds one four-space indent to every row, with no root lines or
		/// buttons drawn.
		/// </summary>
		public bool ShowRoot { get; set; }
	}

	public class TreeListNode
	{
		internal object[] FValues;

		internal TreeListNode(object[] aValues, TreeListNode aParent, TreeList aTreeList)
		{
			FValues = aValues ?? new object[0];
			ParentNode = aParent;
			Nodes = new TreeListNodes(aTreeList);
		}

		public TreeListNode ParentNode { get; private set; }
		public TreeListNodes Nodes { get; private set; }
		public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

		public object GetValue(int columnIndex) { return columnIndex >= 0 && columnIndex < FValues.Length ? FValues[columnIndex] : null; }
	}

	public class TreeListNodes : List<TreeListNode>
	{
		private TreeList FTreeList;

		internal TreeListNodes(TreeList aTreeList) { FTreeList = aTreeList; }

		public new void Clear()
		{
			base.Clear();
			FTreeList.RefreshNodes();
		}
	}

	public class TreeList : Control, ISupportInitialize
	{
		private ListView FList;
		private int FInit;
		private List<TreeListNode> FShown = new List<TreeListNode>();

		public TreeList()
		{
			FList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, BorderStyle = BorderStyle.None };
			FList.MouseUp += delegate(object s, MouseEventArgs e) { if (e.Button == MouseButtons.Right && PopupMenu != null) PopupMenu.ShowPopup(FList.PointToScreen(e.Location)); };
			FList.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			FList.Click += delegate { OnClick(EventArgs.Empty); };
			Controls.Add(FList);
			Appearance = new TreeListAppearanceCollection();
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(this);
			OptionsSelection = new TreeListOptionsSelection();
			OptionsView = new TreeListOptionsView();
			RepositoryItems = new RepositoryItemCollection();
		}

		public TreeList(IContainer container) : this() { }

		public TreeListAppearanceCollection Appearance { get; private set; }
		public TreeListColumnCollection Columns { get; private set; }
		public TreeListNodes Nodes { get; private set; }
		public TreeListOptionsSelection OptionsSelection { get; private set; }
		public TreeListOptionsView OptionsView { get; private set; }
		public PopupMenu PopupMenu { get; set; }
		public RepositoryItemCollection RepositoryItems { get; private set; }

		public TreeListNode FocusedNode
		{
			get { return FList.FocusedItem == null ? null : (TreeListNode)FList.FocusedItem.Tag; }
			set
			{
				int at = FShown.IndexOf(value);
				if (at < 0) return;
				FList.Items[at].Focused = true;
				FList.Items[at].Selected = true;
			}
		}

		// Adds a node with one value per column, under aParent or at the root.
		public virtual TreeListNode AppendNode(object[] aValues, TreeListNode aParent)
		{
			TreeListNode node = new TreeListNode(aValues, aParent, this);
			(aParent == null ? Nodes : aParent.Nodes).Add(node);
			RefreshNodes();
			return node;
		}

		public void BeginInit() { FInit++; }
		/// <summary>
		/// Nested BeginInit calls are counted, and only the last EndInit rebuilds the columns and
		/// rows, so nodes appended in between appear all at once then.
		/// </summary>
		public void EndInit() { if (FInit > 0 && --FInit == 0) { RefreshColumns(); } }

		internal void RefreshColumns()
		{
			if (FInit > 0) return;
			FList.Columns.Clear();
			foreach (TreeListColumn column in VisibleColumns()) FList.Columns.Add(column.Caption ?? column.FieldName ?? "", column.Width);
			RefreshNodes();
		}

		private List<TreeListColumn> VisibleColumns()
		{
			List<TreeListColumn> columns = new List<TreeListColumn>();
			foreach (TreeListColumn column in Columns) if (column.Visible) columns.Add(column);
			columns.Sort(delegate(TreeListColumn a, TreeListColumn b) { int c = a.VisibleIndex.CompareTo(b.VisibleIndex); return c != 0 ? c : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)); });
			return columns;
		}

		/// <summary>
		/// Every node at every depth gets a row, with no expand or collapse. DevExpress lists
		/// children only under an expanded parent and draws its own tree lines.
		/// </summary>
		internal void RefreshNodes()
		{
			if (FInit > 0) return;
			List<TreeListColumn> columns = VisibleColumns();
			FShown.Clear();
			AddShown(Nodes);
			FList.BeginUpdate();
			FList.Items.Clear();
			foreach (TreeListNode node in FShown)
			{
				ListViewItem item = new ListViewItem { Tag = node, UseItemStyleForSubItems = true };
				for (int i = 0; i < columns.Count; i++)
				{
					object value = node.GetValue(Columns.IndexOf(columns[i]));
					string text = value == null ? "" : value.ToString();
					// For example, a child of a root node with ShowRoot true gets 4 × (1 + 1) = 8
					// leading spaces before its first visible column's text.
					if (i == 0) item.Text = new string(' ', 4 * (node.Level + (OptionsView.ShowRoot ? 1 : 0))) + text;
					else item.SubItems.Add(text);
				}
				FList.Items.Add(item);
			}
			FList.EndUpdate();
		}

		private void AddShown(TreeListNodes aNodes)
		{
			foreach (TreeListNode node in aNodes) { FShown.Add(node); AddShown(node.Nodes); }
		}
	}
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListOptionsColumn
	{
		/// <summary>
		/// None of these options has any effect in this stub: the ListView rows cannot be edited or
		/// sorted, and the columns cannot be moved, whatever they say.
		/// </summary>
		public bool AllowEdit { get; set; }
		public bool AllowMove { get; set; }
		public bool AllowSort { get; set; }
		public bool ReadOnly { get; set; }
	}

	public class TreeListColumn : Component
	{
		private string FCaption, FFieldName;
		private bool FVisible;
		private int FVisibleIndex = -1, FWidth = 75;
		internal TreeList FTreeList;

		public TreeListColumn()
		{
			AppearanceCell = new AppearanceObject();
			OptionsColumn = new TreeListOptionsColumn();
		}

		public string Name { get; set; }
		public AppearanceObject AppearanceCell { get; private set; }
		public TreeListOptionsColumn OptionsColumn { get; private set; }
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

		private void Changed() { if (FTreeList != null) FTreeList.RefreshColumns(); }
	}

	public class TreeListColumnCollection : DXCollection<TreeListColumn>
	{
		private TreeList FTreeList;

		internal TreeListColumnCollection(TreeList aTreeList) { FTreeList = aTreeList; }

		protected override void InsertItem(int index, TreeListColumn item)
		{
			item.FTreeList = FTreeList;
			base.InsertItem(index, item);
			FTreeList.RefreshColumns();
		}
	}
}
