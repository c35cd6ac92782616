// Stand-in for the Actipro docking controls: ActiproSoftware.UIStudio.Dock.DockManager and its collection.
// The tool windows stay docked where the designer puts them; nothing floats, closes or auto-hides.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ActiproSoftware.UIStudio.Dock
{
	public enum DocumentMdiStyle
	{
		Maximized,
		ToolWindowInnerFill
	}

	public class ToolWindowCollection : Collection<ToolWindow>
	{
	}

	/// <summary>Keeps the tool windows of a host control and saves / restores their layout.</summary>
	public class DockManager : Component, ISupportInitialize
	{
		#region Fields
		private ToolWindowCollection FToolWindows = new ToolWindowCollection();
		#endregion

		#region Constructors
		public DockManager()
		{
			ToolWindowsCanClose = true;
			ToolWindowsCanFloat = true;
		}

		public DockManager(IContainer container) : this()
		{
			container.Add(this);
		}
		#endregion

		#region Properties
		public DocumentMdiStyle DocumentMdiStyle { get; set; }
		public ContainerControl HostContainerControl { get; set; }
		public ToolWindowCollection ToolWindows { get { return FToolWindows; } }
		/// <summary>
		/// Stored only: nothing in this stub reads these two flags, so tool windows never close or
		/// float whatever they are set to, whereas in Actipro they decide whether tool windows may
		/// be closed or floated.
		/// </summary>
		public bool ToolWindowsCanClose { get; set; }
		public bool ToolWindowsCanFloat { get; set; }
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
		}

		/// <summary>Containers the designer left undocked on the host: the first fills it, the others go left.</summary>
		public void EndInit()
		{
			if (HostContainerControl == null)
				return;
			List<Control> lContainers = HostContainerControl.Controls.OfType<DockContainerBase>().Cast<Control>().ToList();
			bool lFilled = lContainers.Any(c => c.Dock == DockStyle.Fill);
			foreach (Control lContainer in lContainers.Where(c => c.Dock == DockStyle.None))
			{
				lContainer.Dock = lFilled ? DockStyle.Left : DockStyle.Fill;
				lFilled = true;
				if (lContainer.Dock == DockStyle.Left && lContainer.Width < DockContainerBase.C_MIN)
					lContainer.Width = 200;
			}
		}
		#endregion

		#region Layout
		/// <summary>What the stand-in models: each container's size and the tool window selected in it.</summary>
		public string SaveToolWindowLayoutToString()
		{
			// The XML here holds only each container's name, size and selected tool window, so no
			// docked, floating or hidden state is kept, unlike the Actipro layout string.
			XElement lRoot = new XElement("ToolWindowLayout");
			foreach (Control lContainer in Containers(HostContainerControl))
			{
				XElement lItem = new XElement("Container", new XAttribute("Name", lContainer.Name),
					new XAttribute("Width", lContainer.Width), new XAttribute("Height", lContainer.Height));
				ToolWindowContainer lTabs = lContainer as ToolWindowContainer;
				if (lTabs != null && lTabs.SelectedToolWindow != null && lTabs.SelectedToolWindow.Key != null)
					lItem.Add(new XAttribute("Selected", lTabs.SelectedToolWindow.Key));
				lRoot.Add(lItem);
			}
			return lRoot.ToString();
		}

		public void LoadToolWindowLayoutFromString(string aLayout)
		{
			List<Control> lContainers = Containers(HostContainerControl).ToList();
			foreach (XElement lItem in XElement.Parse(aLayout).Elements("Container"))
			{
				Control lContainer = lContainers.FirstOrDefault(c => c.Name == (string)lItem.Attribute("Name"));
				if (lContainer == null)
					continue;
				lContainer.Size = new Size((int)lItem.Attribute("Width"), (int)lItem.Attribute("Height"));
				string lKey = (string)lItem.Attribute("Selected");
				ToolWindow lWindow = FToolWindows.FirstOrDefault(w => w.Key == lKey && w.Parent == lContainer);
				if (lWindow != null)
					lWindow.Activate(false);
			}
		}

		private static IEnumerable<Control> Containers(Control aParent)
		{
			if (aParent == null)
				yield break;
			foreach (Control lControl in aParent.Controls.OfType<DockContainerBase>())
			{
				yield return lControl;
				foreach (Control lChild in Containers(lControl))
					yield return lChild;
			}
		}
		#endregion
	}
}
