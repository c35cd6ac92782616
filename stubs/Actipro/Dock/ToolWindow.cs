// Stand-in for the Actipro docking controls: ActiproSoftware.UIStudio.Dock.ToolWindow.
// A control with a caption bar above its content; activating it selects its tab and may focus it.
using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.ComponentModel;
using ActiproSoftware.Drawing;

namespace ActiproSoftware.UIStudio.Dock
{
	public class ToolWindow : Control
	{
		#region Fields
		private DockManager FDockManager;
		private SolidColorBackgroundFill FBackgroundFill;
		private int FPaintSuspended;
		#endregion

		public ToolWindow()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		}

		#region Properties
		public SolidColorBackgroundFill BackgroundFill
		{
			get { return FBackgroundFill; }
			set
			{
				FBackgroundFill = value;
				if (value != null)
					BackColor = value.Color;
			}
		}

		/// <summary>
		/// CanClose and CanFloat are only stored: this stub draws no close or float buttons and
		/// never undocks a window, whereas in Actipro they decide whether this window can be closed
		/// or floated.
		/// </summary>
		public DefaultableBoolean CanClose { get; set; }
		public DefaultableBoolean CanFloat { get; set; }
		public Size DockedSize { get; set; }
		public string Key { get; set; }

		public DockManager DockManager
		{
			get { return FDockManager; }
			set
			{
				if (FDockManager != null)
					FDockManager.ToolWindows.Remove(this);
				FDockManager = value;
				if (value != null && !value.ToolWindows.Contains(this))
					value.ToolWindows.Add(this);
			}
		}

		private int CaptionHeight { get { return Font.Height + 6; } }

		/// <summary>The content goes below the caption.</summary>
		public override Rectangle DisplayRectangle
		{
			get { return new Rectangle(0, CaptionHeight, Width, Math.Max(0, Height - CaptionHeight)); }
		}
		#endregion

		#region Methods
		/// <summary>Brings the tool window up in its container (its tab, where it shares one); focus gives it the focus too.</summary>
		public void Activate(bool focus)
		{
			ToolWindowContainer lContainer = Parent as ToolWindowContainer;
			if (lContainer != null)
				lContainer.SelectedToolWindow = this;
			if (focus && !ContainsFocus)
				Focus();
			Invalidate(false);
		}

		/// <summary>While suspended, the tool window does not paint itself (calls nest).</summary>
		public void SuspendPainting()
		{
			FPaintSuspended++;
		}

		public void ResumePainting()
		{
			if (FPaintSuspended > 0 && --FPaintSuspended == 0)
				Invalidate(true);
		}
		#endregion

		#region Overrides
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (FPaintSuspended == 0)
				base.OnPaintBackground(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (FPaintSuspended > 0)
				return;
			base.OnPaint(e);
			Rectangle lCaption = new Rectangle(0, 0, Width, CaptionHeight);
			bool lActive = ContainsFocus;
			e.Graphics.FillRectangle(lActive ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, lCaption);
			TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(lCaption, -4, 0),
				lActive ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Y < CaptionHeight)
				Activate(true);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			Invalidate(false);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			Invalidate(false);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate(false);
			if (Parent != null)
				Parent.Invalidate(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				DockManager = null;
			base.Dispose(disposing);
		}
		#endregion
	}
}
