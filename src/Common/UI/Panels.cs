/*
 * Panel subclasses. AsyncOnSizeChangedPanelControl defers its SizeChanged through
 * TAsyncSizeChanged, as the user controls do, and VSFlowLayoutPanel can join a designer container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Quest.Tuning.Common
{
	public class BasePanel : PanelControl
	{
	}

	public class AsyncOnSizeChangedPanelControl : PanelControl
	{
		private readonly TAsyncSizeChanged FSizeChanged;

		public AsyncOnSizeChangedPanelControl()
		{
			// base.OnSizeChanged is the raise action, so the deferred call reaches the panel's
			// handlers without passing back through the override below.
			FSizeChanged = new TAsyncSizeChanged(this, base.OnSizeChanged);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			FSizeChanged.SizeChanged(e);
		}
	}

	public class BaseTableLayoutPanel : TableLayoutPanel
	{
	}

	public class VSFlowLayoutPanel : FlowLayoutPanel
	{
		public VSFlowLayoutPanel()
		{
		}

		public VSFlowLayoutPanel(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}
	}
}
