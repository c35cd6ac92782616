/*
 * Each Save method turns a control's layout into a string and hands it to Write. Each Load method
 * passes a parse-and-apply delegate to Load, which reads the user's file or else the resource, and
 * logs rather than throws on failure. Toolbars and columns are stored as small XML documents
 * matched by name; dock windows use the dock manager's own string format. Saving and loading must
 * use the same file name, which also serves as the resource key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Linq;

using ActiproSoftware.UIStudio.Dock;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;

using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;

namespace Quest.Tuning.Common
{
	/// <summary>
	/// Layouts of toolbars, dock windows, grids and tree lists, one XML file each in the user's
	/// layout folder. Without a user file, the default under the same name in the given resources
	/// is loaded, when there is one. A layout that cannot be read or written is logged and
	/// skipped: the screen keeps its designed layout.
	/// </summary>
	public static class SaveLoadLayout
	{
		public static string LayoutFolder
		{
			get
			{
				// The folder sits under the current user's local application data, in
				// OutlineManager\Layouts.
				return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OutlineManager"), "Layouts");
			}
		}

		#region files
		private static string FullName(string aFileName)
		{
			return Path.Combine(LayoutFolder, aFileName);
		}

		private static void Write(string aFileName, string aLayout)
		{
			try
			{
				// Called on every write; it does nothing when the folder already exists.
				Directory.CreateDirectory(LayoutFolder);
				File.WriteAllText(FullName(aFileName), aLayout);
			}
			catch (Exception ex)
			{
				TLogMessage.SendLog(LogCategory.DEV_Warning, "Layout " + aFileName + " not saved: " + ex.Message);
			}
		}

		/// <summary>
		/// The user's layout, else the default one, else null.
		/// </summary>
		private static string Read(ResourceManager aRm, string aFileName)
		{
			try
			{
				// A user file wins over the resource even when it is empty; Load then applies
				// nothing instead of falling back to the default.
				if (File.Exists(FullName(aFileName)))
					return File.ReadAllText(FullName(aFileName));
				// The resource key is the file name itself; a key the resources lack gives null,
				// which means no layout.
				return (aRm != null) ? aRm.GetString(aFileName) : null;
			}
			catch (Exception ex)
			{
				TLogMessage.SendLog(LogCategory.DEV_Warning, "Layout " + aFileName + " not read: " + ex.Message);
				return null;
			}
		}

		private static void Load(ResourceManager aRm, string aFileName, Action<string> aApply)
		{
			string _Layout = Read(aRm, aFileName);
			// Null and empty both mean no layout, so the control keeps its designed one.
			if (String.IsNullOrEmpty(_Layout))
				return;
			try
			{
				// Parse errors, missing attributes and bad values all surface here and end in the
				// log; any changes made before the failure stay applied.
				aApply(_Layout);
			}
			catch (Exception ex)
			{
				TLogMessage.SendLog(LogCategory.DEV_Warning, "Layout " + aFileName + " not loaded: " + ex.Message);
			}
		}

		public static void DeleteLayout(string aFileName)
		{
			// Only the user's file is removed, so the next load falls back to the resource
			// default.
			if (File.Exists(FullName(aFileName)))
				File.Delete(FullName(aFileName));
		}
		#endregion

		#region toolbars, dock windows
		public static void SaveBarManager(BarManager aManager, string aFileName)
		{
			XElement _Root = new XElement("Bars");
			foreach (Bar _Bar in aManager.Bars)
			{
				// A null bar name is stored as empty, and the dock style is written by its enum
				// name so that Enum.Parse can read it back.
				_Root.Add(new XElement("Bar", new XAttribute("Name", _Bar.BarName ?? ""), new XAttribute("DockStyle", _Bar.DockStyle),
					new XAttribute("DockRow", _Bar.DockRow), new XAttribute("DockCol", _Bar.DockCol)));
			}
			Write(aFileName, _Root.ToString());
		}

		public static void LoadBarManager(ResourceManager aRm, BarManager aManager, string aFileName)
		{
			Load(aRm, aFileName, delegate(string aLayout)
			{
				foreach (XElement _Item in XElement.Parse(aLayout).Elements("Bar"))
				{
					foreach (Bar _Bar in aManager.Bars)
					{
						// Every bar with a matching name takes the entry; bars missing from the
						// file keep their place, and entries with no bar are ignored.
						if (_Bar.BarName != (string)_Item.Attribute("Name"))
							continue;
						_Bar.DockStyle = (BarDockStyle)Enum.Parse(typeof(BarDockStyle), (string)_Item.Attribute("DockStyle"));
						// The explicit casts throw when an attribute is missing, which stops the
						// rest of the load in Load's catch.
						_Bar.DockRow = (int)_Item.Attribute("DockRow");
						_Bar.DockCol = (int)_Item.Attribute("DockCol");
					}
				}
			});
		}

		public static void SaveDockManager(DockManager aManager, string aFileName)
		{
			Write(aFileName, aManager.SaveToolWindowLayoutToString());
		}

		public static void LoadDockManager(ResourceManager aRm, DockManager aManager, string aFileName)
		{
			Load(aRm, aFileName, aManager.LoadToolWindowLayoutFromString);
		}
		#endregion

		#region grids, tree lists: the order, visibility and width of the columns, by column name
		private static XElement ColumnElement(string aName, bool aVisible, int aVisibleIndex, int aWidth)
		{
			return new XElement("Column", new XAttribute("Name", aName ?? ""), new XAttribute("Visible", aVisible),
				new XAttribute("VisibleIndex", aVisibleIndex), new XAttribute("Width", aWidth));
		}

		private static Dictionary<string, XElement> ColumnElements(string aLayout)
		{
			Dictionary<string, XElement> _Columns = new Dictionary<string, XElement>();
			foreach (XElement _Item in XElement.Parse(aLayout).Elements("Column"))
				_Columns[(string)_Item.Attribute("Name")] = _Item;
			return _Columns;
		}

		public static void SaveGridView(GridView aView, string aFileName)
		{
			XElement _Root = new XElement("GridView");
			foreach (GridColumn _Column in aView.Columns)
				_Root.Add(ColumnElement(_Column.Name, _Column.Visible, _Column.VisibleIndex, _Column.Width));
			Write(aFileName, _Root.ToString());
		}

		public static void LoadGridView(ResourceManager aRm, GridView aView, string aFileName)
		{
			Load(aRm, aFileName, delegate(string aLayout)
			{
				Dictionary<string, XElement> _Columns = ColumnElements(aLayout);
				XElement _Item;
				foreach (GridColumn _Column in aView.Columns)
				{
					// Columns with no name, or with no entry in the file, keep their current width
					// and position.
					if ((_Column.Name == null) || !_Columns.TryGetValue(_Column.Name, out _Item))
						continue;
					_Column.Width = (int)_Item.Attribute("Width");
					// A hidden column gets VisibleIndex -1, which hides it; a visible one takes
					// its saved index. For example, Visible false with VisibleIndex 3 gives -1.
					_Column.VisibleIndex = (bool)_Item.Attribute("Visible") ? (int)_Item.Attribute("VisibleIndex") : -1;
				}
			});
		}

		public static void SaveTreeList(DevExpressTreeList aTreeList, string aFileName)
		{
			XElement _Root = new XElement("TreeList");
			foreach (TreeListColumn _Column in aTreeList.Columns)
				_Root.Add(ColumnElement(_Column.Name, _Column.Visible, _Column.VisibleIndex, _Column.Width));
			Write(aFileName, _Root.ToString());
		}

		public static void LoadTreeList(ResourceManager aRm, DevExpressTreeList aTreeList, string aFileName)
		{
			Load(aRm, aFileName, delegate(string aLayout)
			{
				Dictionary<string, XElement> _Columns = ColumnElements(aLayout);
				XElement _Item;
				foreach (TreeListColumn _Column in aTreeList.Columns)
				{
					// The same rules as for the grid view, applied column by column.
					if ((_Column.Name == null) || !_Columns.TryGetValue(_Column.Name, out _Item))
						continue;
					_Column.Width = (int)_Item.Attribute("Width");
					_Column.VisibleIndex = (bool)_Item.Attribute("Visible") ? (int)_Item.Attribute("VisibleIndex") : -1;
				}
			});
		}
		#endregion
	}
}
