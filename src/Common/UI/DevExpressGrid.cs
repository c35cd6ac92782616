/*
 * Thin subclasses of the grid, tab and tree list controls. The grid view and the tree list take
 * the user's custom font through IUseCustomFont; the view does so by setting the font on the grid
 * control that hosts it.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;

namespace Quest.Tuning.Common
{
	public class DevExpressGridControl : GridControl
	{
	}

	/// <summary>
	/// A grid view that shows its grid in the custom font.
	/// </summary>
	public class DevExpressGridView : GridView, IUseCustomFont
	{
		public void UseCustomFont(CustomFontUserType type, Font font)
		{
			// A view not yet attached to a grid control has nowhere to show the font, so the call
			// does nothing until it is attached.
			if (GridControl != null)
				GridControl.Font = font;
		}
	}

	public class DevExpressTabControl : XtraTabControl
	{
	}

	public class DevExpressTreeList : TreeList, IUseCustomFont
	{
		public DevExpressTreeList()
		{
		}

		/// <summary>
		/// The designer's constructor: the tree list joins the container, so it is disposed along
		/// with it.
		/// </summary>
		public DevExpressTreeList(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public void UseCustomFont(CustomFontUserType type, Font font)
		{
			// The font type is ignored; every type sets the same font.
			Font = font;
		}
	}
}
