// Stand-in for the DevExpress editors (DevExpress.XtraEditors, .Controls, .Mask, .Repository): each editor is the
// nearest WinForms control; its Properties (a repository item) keep the settings, and the ones that act (read-only,
// casing, regex mask, items, data source, popup container, radio items) are applied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default, MiddleLeft, MiddleCenter, MiddleRight, TopCenter, BottomCenter }
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	#region Text editors
	public class TextEdit : TextBox
	{
		private RepositoryItemTextEdit FProperties;
		private string FLastText = "";
		private bool FSetting;
		internal MethodInvoker FBeforeLeave;

		public TextEdit() : this(null) { }

		// An in-place editor of the grid shares the column's repository item.
		internal TextEdit(RepositoryItemTextEdit aProperties)
		{
			FProperties = aProperties ?? CreateProperties();
			if (aProperties == null) FProperties.FOnChanged = ApplyProperties;
			ApplyProperties();
		}

		protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

		public RepositoryItemTextEdit Properties { get { return FProperties; } }
		public BarManager MenuManager { get; set; }

		/// <summary>
		/// EditValue here is always the text. A number or date that is set comes back as a string,
		/// and null or DBNull comes back as "". In DevExpress, EditValue keeps the object that was
		/// assigned.
		/// </summary>
		public object EditValue
		{
			get { return Text; }
			set
			{
				FSetting = true;
				try { Text = value == null || value is DBNull ? "" : value.ToString(); }
				finally { FSetting = false; }
			}
		}

		public event EventHandler EditValueChanged;
		public event CustomDisplayTextEventHandler CustomDisplayText;

		/// <summary>
		/// Only NoBorder is mapped to a WinForms border. The other BorderStyles values leave the
		/// TextBox border as it was.
		/// </summary>
		protected virtual void ApplyProperties()
		{
			ReadOnly = FProperties.ReadOnly;
			CharacterCasing = FProperties.CharacterCasing;
			if (FProperties.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
			FProperties.Appearance.ApplyTo(this);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!FSetting && !FProperties.Mask.Accepts(Text))
			{
				Text = FLastText;
				SelectionStart = Text.Length;
				return;
			}
			FLastText = Text;
			base.OnTextChanged(e);
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			// A DisplayText that the handler sets is dropped here, because the text is never read
			// back from the arguments. In DevExpress, the editor shows the handler's DisplayText.
			if (CustomDisplayText != null) CustomDisplayText(this, new CustomDisplayTextEventArgs(EditValue, Text));
		}

		protected override void OnEnter(EventArgs e) { FProperties.RaiseEnter(this); base.OnEnter(e); }

		protected override void OnLeave(EventArgs e)
		{
			if (FBeforeLeave != null) FBeforeLeave();
			FProperties.RaiseLeave(this);
			base.OnLeave(e);
		}
		protected override void OnValidating(CancelEventArgs e) { FProperties.RaiseValidating(this, e); base.OnValidating(e); }
	}

	// Shows its text as a link; a click or a key goes to the Properties' Click / KeyDown.
	public class HyperLinkEdit : TextEdit
	{
		public HyperLinkEdit()
		{
			ReadOnly = true;
			BorderStyle = System.Windows.Forms.BorderStyle.None;
			BackColor = SystemColors.Control;
			ForeColor = Color.Blue;
			Cursor = Cursors.Hand;
			Font = new Font(Font, FontStyle.Underline);
		}

		protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemHyperLinkEdit(); }
		public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

		/// <summary>
		/// This override does nothing, so HyperLinkEdit ignores the ReadOnly, CharacterCasing,
		/// BorderStyle and Appearance settings of its Properties.
		/// </summary>
		protected override void ApplyProperties() { }

		/// <summary>
		/// A click here only raises Properties.Click. DevExpress's HyperLinkEdit also raises
		/// OpenLink and starts the link.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Properties.RaiseClick(this);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			Properties.RaiseKeyDown(this, e);
			if (!e.Handled && Properties.StartKey != null && e.KeyData == Properties.StartKey.Key)
				Properties.RaiseClick(this);
		}
	}

	// Opens Properties.PopupControl in a drop-down under the edit: by its button, Alt+Down / F4, or ShowPopup.
	public class PopupContainerEdit : TextEdit
	{
		private ToolStripDropDown FDropDown;
		private Button FButton;

		public PopupContainerEdit()
		{
			FButton = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", TabStop = false, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Default, BackColor = SystemColors.Control };
			FButton.FlatAppearance.BorderSize = 0;
			FButton.Click += delegate { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
			Controls.Add(FButton);
		}

		protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemPopupContainerEdit(); }
		public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

		public bool IsPopupOpen { get { return FDropDown != null && FDropDown.Visible; } }

		public event EventHandler Popup;
		public event CancelEventHandler QueryPopUp;
		public event EventHandler Closed;

		public virtual void ShowPopup()
		{
			PopupContainerControl container = Properties.PopupControl;
			if (container == null || IsPopupOpen) return;
			CancelEventArgs args = new CancelEventArgs();
			if (QueryPopUp != null) QueryPopUp(this, args);
			Properties.RaiseQueryPopUp(this, args);
			if (args.Cancel) return;
			if (FDropDown == null)
			{
				FDropDown = new ToolStripDropDown { Padding = Padding.Empty };
				FDropDown.Closed += delegate { if (Closed != null) Closed(this, EventArgs.Empty); };
			}
			FDropDown.AutoClose = Properties.CloseOnLostFocus || Properties.CloseOnOuterMouseClick;
			Size size = Properties.PopupFormSize.IsEmpty ? container.Size : Properties.PopupFormSize;
			if (size.Width < Properties.PopupFormMinSize.Width) size.Width = Properties.PopupFormMinSize.Width;
			if (size.Height < Properties.PopupFormMinSize.Height) size.Height = Properties.PopupFormMinSize.Height;
			FDropDown.Items.Clear();
			container.Size = size;
			container.Visible = true;
			// In a container control, as in a popup form, the popup's editors raise Enter and Leave.
			ContainerControl holder = new ContainerControl { Size = size };
			holder.Controls.Add(container);
			FDropDown.Items.Add(new ToolStripControlHost(holder) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = size });
			FDropDown.Show(this, new Point(0, Height));
			container.Focus();
			if (Popup != null) Popup(this, EventArgs.Empty);
		}

		public virtual void ClosePopup()
		{
			if (IsPopupOpen) FDropDown.Close(ToolStripDropDownCloseReason.CloseCalled);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled) return;
			if (e.KeyData == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)) { ShowPopup(); e.Handled = true; }
			else if (IsPopupOpen && Properties.CloseUpKey != null && e.KeyData == Properties.CloseUpKey.Key) { ClosePopup(); e.Handled = true; }
		}
	}
	#endregion

	#region List editors
	public class ComboBoxEdit : ComboBox
	{
		private RepositoryItemComboBox FProperties = new RepositoryItemComboBox();
		private string FLastText = "";
		private bool FSetting;

		internal MethodInvoker FBeforeLeave;

		public ComboBoxEdit()
		{
			FProperties.FOnChanged = ApplyProperties;
			FProperties.Items.FOnChanged = FillItems;
		}

		public RepositoryItemComboBox Properties { get { return FProperties; } }
		public BarManager MenuManager { get; set; }
		public bool ShowToolTips { get; set; }

		public object EditValue
		{
			get { return SelectedIndex >= 0 ? SelectedItem : Text; }
			set
			{
				FSetting = true;
				try
				{
					int index = value == null ? -1 : Items.IndexOf(value);
					if (index >= 0) SelectedIndex = index;
					else { SelectedIndex = -1; Text = value == null ? "" : value.ToString(); }
				}
				finally { FSetting = false; }
			}
		}

		public event EventHandler EditValueChanged;
		public event CustomDisplayTextEventHandler CustomDisplayText;
		public event CancelEventHandler QueryPopUp;

		/// <summary>
		/// ComboBoxEdit applies only TextEditStyle and Appearance, so Properties.ReadOnly and
		/// BorderStyle have no effect. In DevExpress, a read-only combo box refuses edits.
		/// </summary>
		private void ApplyProperties()
		{
			DropDownStyle = FProperties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			FProperties.Appearance.ApplyTo(this);
		}

		private void FillItems()
		{
			string text = Text;
			BeginUpdate();
			Items.Clear();
			foreach (object item in FProperties.Items) Items.Add(item);
			EndUpdate();
			if (DropDownStyle == ComboBoxStyle.DropDown) Text = text;
		}

		protected override void OnDropDown(EventArgs e)
		{
			CancelEventArgs args = new CancelEventArgs();
			if (QueryPopUp != null) QueryPopUp(this, args);
			FProperties.RaiseQueryPopUp(this, args);
			if (args.Cancel) { BeginInvoke(new MethodInvoker(delegate { DroppedDown = false; })); return; }
			base.OnDropDown(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Only upper casing is enforced here. CharacterCasing.Lower has no effect, while
			// DevExpress applies it.
			string text = FProperties.CharacterCasing == CharacterCasing.Upper ? Text.ToUpperInvariant() : Text;
			if (!FSetting && DropDownStyle == ComboBoxStyle.DropDown && (text != Text || !FProperties.Mask.Accepts(text)))
			{
				Text = FProperties.Mask.Accepts(text) ? text : FLastText;
				SelectionStart = Text.Length;
				return;
			}
			FLastText = Text;
			base.OnTextChanged(e);
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			if (CustomDisplayText != null) CustomDisplayText(this, new CustomDisplayTextEventArgs(EditValue, Text));
		}

		protected override void OnEnter(EventArgs e) { FProperties.RaiseEnter(this); base.OnEnter(e); }

		protected override void OnLeave(EventArgs e)
		{
			if (FBeforeLeave != null) FBeforeLeave();
			FProperties.RaiseLeave(this);
			base.OnLeave(e);
		}
		protected override void OnValidating(CancelEventArgs e) { FProperties.RaiseValidating(this, e); base.OnValidating(e); }
	}

	// Lists the items of Properties.DataSource (read again each time it drops down); the text may be typed.
	public class LookUpEdit : ComboBox
	{
		private RepositoryItemLookUpEdit FProperties;
		private string FLastText = "";
		private bool FSetting;
		internal MethodInvoker FBeforeLeave;

		public LookUpEdit() : this(null) { }

		internal LookUpEdit(RepositoryItemLookUpEdit aProperties)
		{
			FProperties = aProperties ?? new RepositoryItemLookUpEdit();
			if (aProperties == null) FProperties.FOnChanged = FillItems;
			FillItems();
		}

		public RepositoryItemLookUpEdit Properties { get { return FProperties; } }

		/// <summary>
		/// EditValue is the list row itself or the typed text. The stub has no ValueMember or
		/// DisplayMember, so unlike DevExpress it never maps the selection to a key field.
		/// </summary>
		public object EditValue
		{
			get { return SelectedIndex >= 0 ? SelectedItem : (Text == "" ? null : Text); }
			set
			{
				FSetting = true;
				try
				{
					int index = value == null ? -1 : Items.IndexOf(value);
					SelectedIndex = index;
					if (index < 0) Text = value == null || value is DBNull ? "" : value.ToString();
				}
				finally { FSetting = false; }
			}
		}

		public event EventHandler EditValueChanged;
		public event CustomDisplayTextEventHandler CustomDisplayText;
		public event CancelEventHandler QueryPopUp;

		private void FillItems()
		{
			string text = Text;
			BeginUpdate();
			Items.Clear();
			IEnumerable source = FProperties.DataSource as IEnumerable;
			if (source is IListSource) source = ((IListSource)FProperties.DataSource).GetList();
			if (source != null)
				foreach (object item in source)
					Items.Add(item);
			EndUpdate();
			FSetting = true;
			Text = text;
			FSetting = false;
			FProperties.Appearance.ApplyTo(this);
		}

		protected override void OnDropDown(EventArgs e)
		{
			CancelEventArgs args = new CancelEventArgs();
			if (QueryPopUp != null) QueryPopUp(this, args);
			FProperties.RaiseQueryPopUp(this, args);
			if (args.Cancel) { BeginInvoke(new MethodInvoker(delegate { DroppedDown = false; })); return; }
			FillItems();
			base.OnDropDown(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!FSetting && !FProperties.Mask.Accepts(Text))
			{
				Text = FLastText;
				SelectionStart = Text.Length;
				return;
			}
			FLastText = Text;
			base.OnTextChanged(e);
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			if (CustomDisplayText != null) CustomDisplayText(this, new CustomDisplayTextEventArgs(EditValue, Text));
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (FProperties.CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpperInvariant(e.KeyChar);
			// ReadOnly only blocks typed characters. The drop-down can still change the selection
			// here, unlike a read-only DevExpress editor.
			if (FProperties.ReadOnly) e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnEnter(EventArgs e) { FProperties.RaiseEnter(this); base.OnEnter(e); }

		protected override void OnLeave(EventArgs e)
		{
			if (FBeforeLeave != null) FBeforeLeave();
			FProperties.RaiseLeave(this);
			base.OnLeave(e);
		}
		protected override void OnValidating(CancelEventArgs e) { FProperties.RaiseValidating(this, e); base.OnValidating(e); }
	}
	#endregion

	#region Check, radio, button
	// With CheckStyle Radio, checking one edit unchecks the others of its RadioGroupIndex in the same parent.
	public class CheckEdit : CheckBox
	{
		private RepositoryItemCheckEdit FProperties = new RepositoryItemCheckEdit();

		public CheckEdit() { FProperties.FOnChanged = ApplyProperties; }

		public RepositoryItemCheckEdit Properties { get { return FProperties; } }
		public BarManager MenuManager { get; set; }
		public bool AutoSizeInLayoutControl { get; set; }
		public object EditValue { get { return Checked; } set { Checked = value is bool && (bool)value; } }

		public event EventHandler EditValueChanged;

		private void ApplyProperties()
		{
			if (FProperties.Caption != null) Text = FProperties.Caption;
			AutoCheck = !FProperties.ReadOnly;
		}

		protected override void OnClick(EventArgs e)
		{
			// A radio-style edit is not unchecked by clicking it again.
			if (FProperties.CheckStyle != CheckStyles.Radio || !Checked) { base.OnClick(e); return; }
			AutoCheck = false;
			base.OnClick(e);
			AutoCheck = !FProperties.ReadOnly;
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			if (Checked && FProperties.CheckStyle == CheckStyles.Radio && FProperties.RadioGroupIndex >= 0 && Parent != null)
				foreach (Control control in Parent.Controls)
				{
					CheckEdit other = control as CheckEdit;
					if (other != null && other != this && other.Properties.CheckStyle == CheckStyles.Radio && other.Properties.RadioGroupIndex == FProperties.RadioGroupIndex)
						other.Checked = false;
				}
			base.OnCheckedChanged(e);
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			if (FProperties.CheckStyle != CheckStyles.Radio) { base.OnPaint(pevent); return; }
			pevent.Graphics.Clear(BackColor);
			int box = 13, top = (Height - box) / 2;
			RadioButtonRenderer.DrawRadioButton(pevent.Graphics, new Point(0, top),
				Checked ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal);
			TextRenderer.DrawText(pevent.Graphics, Text, Font, new Rectangle(box + 4, 0, Width - box - 4, Height), Enabled ? ForeColor : SystemColors.GrayText,
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}
	}

	// Shows Properties.Items as radio buttons, one under the other.
	public class RadioGroup : Control
	{
		private RepositoryItemRadioGroup FProperties = new RepositoryItemRadioGroup();
		private List<RadioButton> FButtons = new List<RadioButton>();
		private int FSelectedIndex = -1;
		private object FEditValue;
		private Point FSpacing;

		public RadioGroup()
		{
			FProperties.Items.FOnChanged = BuildButtons;
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		public RepositoryItemRadioGroup Properties { get { return FProperties; } }
		public BarManager MenuManager { get; set; }
		public LabelAutoSizeMode AutoSizeMode { get; set; }
		public Point Spacing { get { return FSpacing; } set { FSpacing = value; LayoutButtons(); } }

		public int SelectedIndex
		{
			get { return FSelectedIndex; }
			set
			{
				if (value < -1 || value >= FProperties.Items.Count) value = -1;
				if (value == FSelectedIndex) return;
				FSelectedIndex = value;
				for (int i = 0; i < FButtons.Count; i++) FButtons[i].Checked = i == value;
				OnSelectedIndexChanged(EventArgs.Empty);
			}
		}

		public object EditValue
		{
			get { return FSelectedIndex >= 0 ? FProperties.Items[FSelectedIndex].Value : null; }
			set
			{
				// Kept for items added later (the resources are applied before the items).
				FEditValue = value;
				for (int i = 0; i < FProperties.Items.Count; i++)
					if (Equals(FProperties.Items[i].Value, value)) { SelectedIndex = i; return; }
				SelectedIndex = -1;
			}
		}

		public event EventHandler SelectedIndexChanged;
		public event EventHandler EditValueChanged;

		protected virtual void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
			if (EditValueChanged != null) EditValueChanged(this, e);
		}

		private void BuildButtons()
		{
			foreach (RadioButton button in FButtons) { Controls.Remove(button); button.Dispose(); }
			FButtons.Clear();
			for (int i = 0; i < FProperties.Items.Count; i++)
			{
				int index = i;
				RadioButton button = new RadioButton { Text = FProperties.Items[i].Description, AutoSize = true, Checked = i == FSelectedIndex };
				button.CheckedChanged += delegate { if (button.Checked) SelectedIndex = index; };
				FButtons.Add(button);
				Controls.Add(button);
			}
			LayoutButtons();
			if (FSelectedIndex < 0 && FEditValue != null) EditValue = FEditValue;
		}

		private void LayoutButtons()
		{
			int top = Padding.Top + 2;
			foreach (RadioButton button in FButtons)
			{
				button.Location = new Point(Padding.Left + 2 + FSpacing.X, top);
				top += button.Height + FSpacing.Y;
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			foreach (RadioButton button in FButtons) button.Enabled = Enabled;
		}
	}

	public class SimpleButton : Button
	{
		private static ToolTip FToolTips = new ToolTip();
		private string FToolTip;
		private ImageLocation FImageLocation;

		public SimpleButton()
		{
			Appearance = new AppearanceObject();
			Appearance.FOnChanged = delegate { Appearance.ApplyTo(this); };
			LookAndFeel = new UserLookAndFeel();
		}

		public new AppearanceObject Appearance { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public bool AutoWidthInLayoutControl { get; set; }
		public string AutosizeGroupID { get; set; }
		/// <summary>
		/// ToolTipTitle is stored but never shown. DevExpress shows it as the title of the button's
		/// tooltip.
		/// </summary>
		public string ToolTipTitle { get; set; }

		public string ToolTip
		{
			get { return FToolTip; }
			set { FToolTip = value; FToolTips.SetToolTip(this, value); }
		}

		public ImageLocation ImageLocation
		{
			get { return FImageLocation; }
			set
			{
				FImageLocation = value;
				if (value == ImageLocation.MiddleLeft) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
				else if (value == ImageLocation.MiddleRight) { ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; }
				else if (value == ImageLocation.TopCenter) TextImageRelation = TextImageRelation.ImageAboveText;
				else if (value == ImageLocation.BottomCenter) TextImageRelation = TextImageRelation.TextAboveImage;
			}
		}
	}
	#endregion

	#region Static controls
	public class LabelControl : Label
	{
		public LabelControl()
		{
			Appearance = new AppearanceObject();
			Appearance.FOnChanged = delegate { Appearance.ApplyTo(this); };
		}

		public AppearanceObject Appearance { get; private set; }
		/// <summary>
		/// AutoSizeMode is stored but has no effect on the label's size here.
		/// </summary>
		public LabelAutoSizeMode AutoSizeMode { get; set; }

		public new BorderStyles BorderStyle
		{
			set { base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		public PanelControl()
		{
			Appearance = new AppearanceObject();
			Appearance.FOnChanged = delegate { Appearance.ApplyTo(this); };
			LookAndFeel = new UserLookAndFeel();
		}

		public AppearanceObject Appearance { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }

		public new BorderStyles BorderStyle
		{
			set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	// The panel a PopupContainerEdit opens; it stays hidden until then.
	public class PopupContainerControl : PanelControl
	{
		public PopupContainerControl() { Visible = false; }
	}

	public class GroupControl : GroupBox, ISupportInitialize
	{
		public GroupControl()
		{
			Appearance = new AppearanceObject();
			Appearance.FOnChanged = delegate { Appearance.ApplyTo(this); };
			AppearanceCaption = new AppearanceObject();
			LookAndFeel = new UserLookAndFeel();
		}

		public AppearanceObject Appearance { get; private set; }
		public AppearanceObject AppearanceCaption { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	public class PictureEdit : PictureBox
	{
		public PictureEdit()
		{
			Properties = new RepositoryItemPictureEdit();
			SizeMode = PictureBoxSizeMode.CenterImage;
		}

		public RepositoryItemPictureEdit Properties { get; private set; }
		/// <summary>
		/// Only an Image is taken. A byte array, which DevExpress's PictureEdit decodes into a
		/// picture, gives no image here.
		/// </summary>
		public object EditValue { get { return Image; } set { Image = value as Image; } }
	}

	public class MarqueeProgressBarControl : ProgressBar
	{
		public MarqueeProgressBarControl()
		{
			Properties = new RepositoryItemMarqueeProgressBar();
			Style = ProgressBarStyle.Marquee;
		}

		public RepositoryItemMarqueeProgressBar Properties { get; private set; }
	}
	#endregion
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Undo, Redo, Delete, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear }
	public enum CheckStyles { Standard, Radio }
	public enum ProgressViewStyle { Broken, Solid }
	public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

	public class ComboBoxItemCollection : CollectionBase
	{
		internal Action FOnChanged;
		public object this[int index] { get { return List[index]; } }
		public int Add(object item) { return List.Add(item); }
		public void AddRange(ICollection items) { foreach (object item in items) InnerList.Add(item); OnClearComplete(); }
		protected override void OnClearComplete() { if (FOnChanged != null) FOnChanged(); }
		protected override void OnInsertComplete(int index, object value) { OnClearComplete(); }
		protected override void OnRemoveComplete(int index, object value) { OnClearComplete(); }
	}

	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object aValue, string aDisplayText) { Value = aValue; DisplayText = aDisplayText; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}

	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public class EditorButton
	{
		public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }

		/// <summary>
		/// This constructor drops width, isLeft, imageLocation, shortcut, appearance, tag, superTip
		/// and enableImageTransparency. DevExpress keeps all of them on the button.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
			Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
		{
			Kind = kind;
			Caption = caption;
			Enabled = enabled;
			Visible = visible;
			Image = image;
			ToolTip = toolTip;
		}

		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }
		public Image Image { get; set; }
		public string ToolTip { get; set; }
	}

	public class EditorButtonCollection : DXCollection<EditorButton>
	{
	}

	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description) { Value = value; Description = description; }
		public object Value { get; set; }
		public string Description { get; set; }
	}

	public class RadioGroupItemCollection : DXCollection<RadioGroupItem>
	{
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum AutoCompleteType { Default, None, Strong, Optimistic }
	public enum MaskType { None, RegEx }

	// A RegEx mask lets through only text the whole expression matches (or no text).
	public class MaskProperties
	{
		public AutoCompleteType AutoComplete { get; set; }
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }

		/// <summary>
		/// Accepts needs the whole text to match. With EditMask \d{3}, typing "1" is refused and
		/// rolled back. DevExpress RegEx masks let an incomplete entry through while it could still
		/// become a match.
		/// </summary>
		internal bool Accepts(string aText)
		{
			if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(aText)) return true;
			return Regex.IsMatch(aText, "^(?:" + EditMask + ")$");
		}
	}
}

namespace DevExpress.XtraEditors.Repository
{
	#region RepositoryItem
	// The settings of an editor (its Properties) or of a grid column's in-place editor.
	public class RepositoryItem : Component, ISupportInitialize
	{
		private bool FReadOnly;
		private BorderStyles FBorderStyle;
		internal Action FOnChanged;

		public RepositoryItem()
		{
			Appearance = new AppearanceObject();
			LookAndFeel = new UserLookAndFeel();
		}

		public string Name { get; set; }
		public AppearanceObject Appearance { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public bool ReadOnly { get { return FReadOnly; } set { FReadOnly = value; Changed(); } }
		public BorderStyles BorderStyle { get { return FBorderStyle; } set { FBorderStyle = value; Changed(); } }

		public event EventHandler Enter;
		public event EventHandler Leave;
		public event CancelEventHandler Validating;

		protected void Changed() { if (FOnChanged != null) FOnChanged(); }

		public virtual void BeginInit() { }
		public virtual void EndInit() { Changed(); }

		// The in-place editor a grid column opens for this item, or null when it edits by click.
		internal virtual Control CreateEditor() { return new TextEdit(); }

		internal void RaiseEnter(object aEditor) { if (Enter != null) Enter(aEditor, EventArgs.Empty); }
		internal void RaiseLeave(object aEditor) { if (Leave != null) Leave(aEditor, EventArgs.Empty); }
		internal void RaiseValidating(object aEditor, CancelEventArgs e) { if (Validating != null) Validating(aEditor, e); }
	}

	public class RepositoryItemCollection : DXCollection<RepositoryItem>
	{
	}
	#endregion

	#region Text items
	public class RepositoryItemTextEdit : RepositoryItem
	{
		private CharacterCasing FCharacterCasing;

		public RepositoryItemTextEdit() { Mask = new MaskProperties(); }

		public MaskProperties Mask { get; private set; }
		/// <summary>
		/// NullValuePrompt and NullText are only stored. No editor here shows them for an empty
		/// value, as DevExpress editors do.
		/// </summary>
		public string NullValuePrompt { get; set; }
		public string NullText { get; set; }
		public CharacterCasing CharacterCasing { get { return FCharacterCasing; } set { FCharacterCasing = value; Changed(); } }

		internal override Control CreateEditor() { return new TextEdit(this); }
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		internal override Control CreateEditor() { return new TextEdit(this) { Multiline = true }; }
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private TextEditStyles FTextEditStyle;

		public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }

		/// <summary>
		/// The buttons are kept, but no editor here draws them or reacts to them.
		/// </summary>
		public EditorButtonCollection Buttons { get; private set; }
		public TextEditStyles TextEditStyle { get { return FTextEditStyle; } set { FTextEditStyle = value; Changed(); } }
	}

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public KeyShortcut StartKey { get; set; }

		public event EventHandler Click;
		public event KeyEventHandler KeyDown;

		internal void RaiseClick(object aEditor) { if (Click != null) Click(aEditor, EventArgs.Empty); }
		internal void RaiseKeyDown(object aEditor, KeyEventArgs e) { if (KeyDown != null) KeyDown(aEditor, e); }
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		public RepositoryItemPopupBase() { AppearanceDropDown = new AppearanceObject(); }

		public AppearanceObject AppearanceDropDown { get; private set; }

		public event CancelEventHandler QueryPopUp;

		internal void RaiseQueryPopUp(object aEditor, CancelEventArgs e) { if (QueryPopUp != null) QueryPopUp(aEditor, e); }
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }

		public ComboBoxItemCollection Items { get; private set; }
	}

	public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
	{
		private object FDataSource;

		public object DataSource { get { return FDataSource; } set { FDataSource = value; Changed(); } }
		public bool ShowHeader { get; set; }

		internal override Control CreateEditor() { return new LookUpEdit(this); }
	}

	public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
	{
		public bool CloseOnLostFocus { get; set; }
		public bool CloseOnOuterMouseClick { get; set; }
		public KeyShortcut CloseUpKey { get; set; }
		public PopupContainerControl PopupControl { get; set; }
		public Size PopupFormMinSize { get; set; }
		public Size PopupFormSize { get; set; }
		/// <summary>
		/// PopupSizeable is stored, but the drop-down that PopupContainerEdit opens cannot be
		/// resized by the user.
		/// </summary>
		public bool PopupSizeable { get; set; }
	}
	#endregion

	#region Other items
	public class RepositoryItemCheckEdit : RepositoryItem
	{
		private string FCaption;
		private CheckStyles FCheckStyle;

		public RepositoryItemCheckEdit() { RadioGroupIndex = -1; }

		public bool AutoWidth { get; set; }
		public string Caption { get { return FCaption; } set { FCaption = value; Changed(); } }
		public CheckStyles CheckStyle { get { return FCheckStyle; } set { FCheckStyle = value; Changed(); } }
		public int RadioGroupIndex { get; set; }

		internal override Control CreateEditor() { return null; }
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); }

		public bool EnableFocusRect { get; set; }
		public RadioGroupItemCollection Items { get; private set; }
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public bool AllowFocused { get; set; }
		public bool ShowMenu { get; set; }
		public Padding Padding { get; set; }
	}

	public class RepositoryItemMarqueeProgressBar : RepositoryItem
	{
		public ProgressViewStyle ProgressViewStyle { get; set; }
	}
	#endregion
}
