// Stand-in for the Actipro docking controls: the containers of ActiproSoftware.UIStudio.Dock.
// A ToolWindowContainer shows one of its tool windows, with a tab for each below when there are several;
// a DockContainerContainer sets its containers side by side (or one above the other) with splitters between;
// a container docked at a side of the host can be sized at its inner edge. Nothing auto-hides.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ActiproSoftware.UIStudio.Dock
{
	/// <summary>What the containers share: the dock manager and the splitters dragged with the mouse.</summary>
	public abstract class DockContainerBase : Control
	{
		#region Fields
		internal const int C_GRIP = 4;
		internal const int C_MIN = 40;
		protected const int C_NONE = -2;
		protected const int C_EDGE = -1;
		private int FDrag = C_NONE;
		private Point FDragFrom;
		#endregion

		protected DockContainerBase()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		#region Properties
		public DockManager DockManager { get; set; }

		private bool EdgeAcross { get { return Dock == DockStyle.Left || Dock == DockStyle.Right; } }

		/// <summary>The inner edge of a container docked at a side of the host.</summary>
		private Rectangle Grip
		{
			get
			{
				switch (Dock)
				{
					case DockStyle.Left: return new Rectangle(Width - C_GRIP, 0, C_GRIP, Height);
					case DockStyle.Right: return new Rectangle(0, 0, C_GRIP, Height);
					case DockStyle.Top: return new Rectangle(0, Height - C_GRIP, Width, C_GRIP);
					case DockStyle.Bottom: return new Rectangle(0, 0, Width, C_GRIP);
				}
				return Rectangle.Empty;
			}
		}

		public override Rectangle DisplayRectangle
		{
			get
			{
				Rectangle lRect = ClientRectangle;
				if (Dock == DockStyle.Right)
					lRect.X += C_GRIP;
				else if (Dock == DockStyle.Bottom)
					lRect.Y += C_GRIP;
				if (EdgeAcross)
					lRect.Width = Math.Max(0, lRect.Width - C_GRIP);
				else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
					lRect.Height = Math.Max(0, lRect.Height - C_GRIP);
				return lRect;
			}
		}
		#endregion

		#region Splitters
		/// <summary>The splitter at a point: C_EDGE for the inner edge, an index for one between children, else C_NONE.</summary>
		protected virtual int SplitterAt(Point aPoint)
		{
			return Grip.Contains(aPoint) ? C_EDGE : C_NONE;
		}

		/// <summary>Whether the splitter moves along x.</summary>
		protected virtual bool SplitterAcross(int aSplitter)
		{
			return EdgeAcross;
		}

		/// <summary>Moves the splitter by aDelta as far as it may go; returns how far it went.</summary>
		protected virtual int MoveSplitter(int aSplitter, int aDelta)
		{
			int lSign = Dock == DockStyle.Right || Dock == DockStyle.Bottom ? -1 : 1;
			int lSize = EdgeAcross ? Width : Height;
			int lRoom = Parent == null ? int.MaxValue : (EdgeAcross ? Parent.ClientSize.Width : Parent.ClientSize.Height) - C_MIN;
			int lNew = Math.Max(C_MIN, Math.Min(lRoom, lSize + lSign * aDelta));
			if (EdgeAcross)
				Width = lNew;
			else
				Height = lNew;
			return (lNew - lSize) * lSign;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			FDrag = SplitterAt(e.Location);
			FDragFrom = PointToScreen(e.Location);
			Capture = FDrag != C_NONE;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int lSplitter = FDrag != C_NONE ? FDrag : SplitterAt(e.Location);
			Cursor = lSplitter == C_NONE ? Cursors.Default : SplitterAcross(lSplitter) ? Cursors.VSplit : Cursors.HSplit;
			if (FDrag == C_NONE)
				return;
			Point lNow = PointToScreen(e.Location);
			bool lAcross = SplitterAcross(FDrag);
			int lDelta = lAcross ? lNow.X - FDragFrom.X : lNow.Y - FDragFrom.Y;
			if (lDelta == 0)
				return;
			int lMoved = MoveSplitter(FDrag, lDelta);
			FDragFrom = lAcross ? new Point(FDragFrom.X + lMoved, FDragFrom.Y) : new Point(FDragFrom.X, FDragFrom.Y + lMoved);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			FDrag = C_NONE;
			Capture = false;
		}
		#endregion
	}

	/// <summary>Shows the selected one of its tool windows; with several, a tab strip below selects among them.</summary>
	public class ToolWindowContainer : DockContainerBase
	{
		#region Fields
		private List<ToolWindow> FToolWindows = new List<ToolWindow>();
		private ToolWindow FSelected;
		#endregion

		#region Properties
		public ToolWindow SelectedToolWindow
		{
			get { return FSelected; }
			set
			{
				if (value == FSelected || !FToolWindows.Contains(value))
					return;
				FSelected = value;
				foreach (ToolWindow lWindow in FToolWindows)
					lWindow.Visible = lWindow == value;
				PerformLayout();
				Invalidate(false);
			}
		}

		private int TabHeight { get { return FToolWindows.Count > 1 ? Font.Height + 8 : 0; } }

		public override Rectangle DisplayRectangle
		{
			get
			{
				Rectangle lRect = base.DisplayRectangle;
				lRect.Height = Math.Max(0, lRect.Height - TabHeight);
				return lRect;
			}
		}
		#endregion

		#region Tabs
		private Rectangle[] TabRectangles()
		{
			Rectangle[] lTabs = new Rectangle[FToolWindows.Count];
			if (lTabs.Length < 2)
				return new Rectangle[0];
			Rectangle lArea = DisplayRectangle;
			int[] lWidths = FToolWindows.Select(w => TextRenderer.MeasureText(w.Text ?? "", Font).Width + 16).ToArray();
			int lTotal = lWidths.Sum();
			int lX = lArea.Left;
			for (int i = 0; i < lTabs.Length; i++)
			{
				int lWidth = lTotal > lArea.Width ? lWidths[i] * lArea.Width / lTotal : lWidths[i];
				lTabs[i] = new Rectangle(lX, lArea.Bottom, lWidth, TabHeight);
				lX += lWidth;
			}
			return lTabs;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle[] lTabs = TabRectangles();
			for (int i = 0; i < lTabs.Length; i++)
			{
				e.Graphics.FillRectangle(FToolWindows[i] == FSelected ? SystemBrushes.Window : SystemBrushes.Control, lTabs[i]);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, lTabs[i].X, lTabs[i].Y, lTabs[i].Width - 1, lTabs[i].Height - 1);
				TextRenderer.DrawText(e.Graphics, FToolWindows[i].Text, Font, lTabs[i], ForeColor,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Rectangle[] lTabs = TabRectangles();
			for (int i = 0; i < lTabs.Length; i++)
				if (lTabs[i].Contains(e.Location))
					FToolWindows[i].Activate(true);
		}
		#endregion

		#region Children
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			ToolWindow lWindow = e.Control as ToolWindow;
			if (lWindow == null)
				return;
			FToolWindows.Add(lWindow);
			lWindow.Dock = DockStyle.Fill;
			if (FSelected == null)
				FSelected = lWindow;
			else
				lWindow.Visible = false;
			Invalidate(false);
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			ToolWindow lWindow = e.Control as ToolWindow;
			if (lWindow == null || !FToolWindows.Remove(lWindow))
				return;
			lWindow.Visible = true;
			if (lWindow == FSelected)
			{
				FSelected = null;
				if (FToolWindows.Count > 0)
					SelectedToolWindow = FToolWindows[0];
			}
			Invalidate(false);
		}
		#endregion
	}

	/// <summary>Sets its containers side by side (Horizontal) or one above the other (Vertical), sized in
	/// proportion to their present sizes, with a splitter between each two.</summary>
	public class DockContainerContainer : DockContainerBase
	{
		#region Fields
		private Orientation FOrientation = Orientation.Horizontal;
		#endregion

		#region Properties
		public Orientation Orientation
		{
			get { return FOrientation; }
			set
			{
				FOrientation = value;
				PerformLayout();
			}
		}

		public ToolWindow SelectedToolWindow { get; set; }

		private bool Across { get { return FOrientation == Orientation.Horizontal; } }
		#endregion

		#region Layout
		private int Extent(Control aControl)
		{
			return Across ? aControl.Width : aControl.Height;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			Control[] lChildren = Controls.Cast<Control>().ToArray();
			Rectangle lArea = DisplayRectangle;
			int lSpace = (Across ? lArea.Width : lArea.Height) - C_GRIP * (lChildren.Length - 1);
			// Too small to show each child: leave them (and their proportions) as they are.
			if (lChildren.Length == 0 || lSpace < C_MIN * lChildren.Length)
				return;
			long lTotal = lChildren.Sum(c => (long)Math.Max(1, Extent(c)));
			int[] lSizes = lChildren.Select(c => (int)(lSpace * Math.Max(1, Extent(c)) / lTotal)).ToArray();
			lSizes[lSizes.Length - 1] += lSpace - lSizes.Sum();
			for (int i = 0; i < lSizes.Length; i++)
				if (lSizes[i] < C_MIN)
				{
					int lLargest = Array.IndexOf(lSizes, lSizes.Max());
					lSizes[lLargest] -= C_MIN - lSizes[i];
					lSizes[i] = C_MIN;
				}
			int lPos = Across ? lArea.Left : lArea.Top;
			for (int i = 0; i < lChildren.Length; i++)
			{
				if (lChildren[i].Dock != DockStyle.None)
					lChildren[i].Dock = DockStyle.None;
				if (Across)
					lChildren[i].SetBounds(lPos, lArea.Top, lSizes[i], lArea.Height);
				else
					lChildren[i].SetBounds(lArea.Left, lPos, lArea.Width, lSizes[i]);
				lPos += lSizes[i] + C_GRIP;
			}
		}
		#endregion

		#region Splitters
		protected override int SplitterAt(Point aPoint)
		{
			int lSplitter = base.SplitterAt(aPoint);
			for (int i = 0; i < Controls.Count - 1 && lSplitter == C_NONE; i++)
			{
				Rectangle lBounds = Controls[i].Bounds;
				Rectangle lGap = Across ? new Rectangle(lBounds.Right, lBounds.Top, C_GRIP, lBounds.Height)
					: new Rectangle(lBounds.Left, lBounds.Bottom, lBounds.Width, C_GRIP);
				if (lGap.Contains(aPoint))
					lSplitter = i;
			}
			return lSplitter;
		}

		protected override bool SplitterAcross(int aSplitter)
		{
			return aSplitter == C_EDGE ? base.SplitterAcross(aSplitter) : Across;
		}

		protected override int MoveSplitter(int aSplitter, int aDelta)
		{
			if (aSplitter == C_EDGE)
				return base.MoveSplitter(aSplitter, aDelta);
			Control lFirst = Controls[aSplitter];
			Control lSecond = Controls[aSplitter + 1];
			int lMoved = Math.Max(C_MIN - Extent(lFirst), Math.Min(Extent(lSecond) - C_MIN, aDelta));
			SuspendLayout();
			if (Across)
			{
				lFirst.Width += lMoved;
				lSecond.Width -= lMoved;
			}
			else
			{
				lFirst.Height += lMoved;
				lSecond.Height -= lMoved;
			}
			ResumeLayout(true);
			return lMoved;
		}
		#endregion
	}

	/// <summary>No tool window auto-hides in the stand-in, so the strip stays hidden and takes no room.</summary>
	public class AutoHideTabStripPanel : Control
	{
		public AutoHideTabStripPanel()
		{
			Visible = false;
		}

		public DockManager DockManager { get; set; }
	}

	/// <summary>No tool window auto-hides in the stand-in, so the container stays hidden and takes no room.</summary>
	public class AutoHideContainer : Control
	{
		public AutoHideContainer()
		{
			Visible = false;
		}

		public AutoHideTabStripPanel AutoHideTabStripPanel { get; set; }
		public DockManager DockManager { get; set; }
	}
}
