/*
 * Shows two on/off settings, auto capture and use baseline, each as a borderless popup edit whose
 * text is the localized true or false string. Opening a popup sets its radio group from that text.
 * The popup's button compares the choice with the cached flag, calls the matching host delegate
 * only when the value would change, and updates the flag and text only if the delegate returns
 * true. The host assigns FSetAutoCaptureBaseline and FSetUseBaseline and seeds both values through
 * the public setters.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Quest.Tuning.Common;
using Quest.Tuning.Common.DevExpressCtrls;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.OutlineManager.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quest.Tuning.Oracle.OutlineManager
{
	public class ucConfigBaseline : AsyncOnSizeChangedBaseXtraUserControl
	{
		/// <summary>
		/// The display strings for the two states. The Popup handlers treat any text other than
		/// C_TRUE as false, so an edit that was never set opens with the second radio item
		/// selected.
		/// </summary>
		private string C_TRUE = rcBaseline.True;

		private string C_FALSE = rcBaseline.False;

		/// <summary>
		/// Cached values that the click handlers compare against. FUseBaseline starts true and
		/// FAutoCapture starts false, even though neither edit shows text until its setter runs.
		/// </summary>
		private bool FAutoCapture;

		private bool FUseBaseline = true;

		/// <summary>
		/// Host callbacks that apply a change and return whether it succeeded. They are invoked
		/// without a null check, so they must be assigned before the user can pick a value that
		/// differs from the cached one.
		/// </summary>
		public TSetAutoCaptureBaseline FSetAutoCaptureBaseline;

		public TSetUseBaseline FSetUseBaseline;

		private IContainer components;

		private BasePanel panelControl1;

		private DevExpressGroupControl grpConfigureBaseline;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private PopupContainerControl popconAutoCapture;

		private BasePanel pnlAutoCapture;

		private DevExpressGroupControl grpAutoCapture;

		private DevExpressRadioGroup radgrpAutoCapture;

		private DevExpressPopupContainerEdit popeditUseBaseline;

		private DevExpressPopupContainerEdit popeditAutoCapture;

		private PopupContainerControl popconUseBaseline;

		private BasePanel pnlUseBaseline;

		private DevExpressGroupControl grpUseBaseline;

		private DevExpressSimpleButton btnUseBaseline;

		private BasePanel panelControl2;

		private LabelControl labelControl3;

		private PictureEdit picedtAutoCaptureWarning;

		private LabelControl lblAutoCaptureDesc;

		private BaseTableLayoutPanel tableLayoutPanel_UseBaseline;

		private BasePanel panelControl3;

		private PictureEdit picedtUseBaselineWarning;

		private LabelControl labelControl4;

		private DevExpressRadioGroup radgrpUseBaseline;

		private LabelControl lblUseBaselineDesc;

		private BaseTableLayoutPanel tableLayoutPanel_AutoCapture;

		private DevExpressSimpleButton btnAutoCapture;

		private BaseTableLayoutPanel tableLayoutPanel3;

		private BasePanel pnlUseBaselineOK;

		private BasePanel pnlAutoCaptureButton;

		private BasePanel pnlUseBaselineDesc;

		private BasePanel pnlAutoCaptureDesc;

		/// <summary>
		/// The description texts are set after InitializeComponent. The label, its table and its
		/// popup container are then repainted so the popups are drawn with the new text.
		/// </summary>
		public ucConfigBaseline()
		{
			this.InitializeComponent();
			this.lblAutoCaptureDesc.Text = rcBaseline.OPTIMIZER_CAPTURE_SQL_PLAN_BASELINES;
			this.lblAutoCaptureDesc.Refresh();
			this.lblAutoCaptureDesc.Update();
			this.tableLayoutPanel_AutoCapture.Refresh();
			this.tableLayoutPanel_AutoCapture.Update();
			this.popconAutoCapture.Refresh();
			this.popconAutoCapture.Update();
			this.lblUseBaselineDesc.Text = rcBaseline.OPTIMIZER_USE_SQL_PLAN_BASELINES;
			this.lblUseBaselineDesc.Refresh();
			this.lblUseBaselineDesc.Update();
			this.tableLayoutPanel_UseBaseline.Refresh();
			this.tableLayoutPanel_UseBaseline.Update();
			this.popconUseBaseline.Refresh();
			this.popconUseBaseline.Update();
		}

		/// <summary>
		/// Updates the cached flag and the edit text together without calling the host delegate, so
		/// the host can show a value it already holds.
		/// </summary>
		public void SetAutoCaptureBaseline(bool aAutoCapture)
		{
			this.FAutoCapture = aAutoCapture;
			if (aAutoCapture)
			{
				this.popeditAutoCapture.Text = this.C_TRUE;
				return;
			}
			this.popeditAutoCapture.Text = this.C_FALSE;
		}

		public void SetUseBaseline(bool aUseBaseline)
		{
			this.FUseBaseline = aUseBaseline;
			if (aUseBaseline)
			{
				this.popeditUseBaseline.Text = this.C_TRUE;
				return;
			}
			this.popeditUseBaseline.Text = this.C_FALSE;
		}

		/// <summary>
		/// Enables or disables only the two popup edits. The controls inside the popups are left as
		/// they are.
		/// </summary>
		public void EnableDisableUI(bool aEnable)
		{
			this.popeditAutoCapture.Enabled = aEnable;
			this.popeditUseBaseline.Enabled = aEnable;
		}

		private void lblUseBaseline_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Radio index 0 means on and 1 means off. For example, with FAutoCapture false and index
		/// 0, FSetAutoCaptureBaseline(true) is called, and the flag and text change only if it
		/// returns true. Picking the current value, or having no selection (index -1), calls
		/// nothing. The popup closes in every case.
		/// </summary>
		private void btnAutoCapture_Click(object sender, EventArgs e)
		{
			switch (this.radgrpAutoCapture.SelectedIndex)
			{
			case 0:
				if (!this.FAutoCapture && this.FSetAutoCaptureBaseline(true))
				{
					this.SetAutoCaptureBaseline(true);
				}
				break;
			case 1:
				if (this.FAutoCapture && this.FSetAutoCaptureBaseline(false))
				{
					this.SetAutoCaptureBaseline(false);
				}
				break;
			}
			this.popeditAutoCapture.ClosePopup();
		}

		/// <summary>
		/// Same rule as btnAutoCapture_Click, applied to FUseBaseline and FSetUseBaseline.
		/// </summary>
		private void btnUseBaseline_Click(object sender, EventArgs e)
		{
			switch (this.radgrpUseBaseline.SelectedIndex)
			{
			case 0:
				if (!this.FUseBaseline && this.FSetUseBaseline(true))
				{
					this.SetUseBaseline(true);
				}
				break;
			case 1:
				if (this.FUseBaseline && this.FSetUseBaseline(false))
				{
					this.SetUseBaseline(false);
				}
				break;
			}
			this.popeditUseBaseline.ClosePopup();
		}

		private void lblAutoCapture_MouseHover(object sender, EventArgs e)
		{
		}

		private void lblUseBaseline_MouseMove(object sender, MouseEventArgs e)
		{
		}

		private void lblAutoCapture_MouseLeave(object sender, EventArgs e)
		{
		}

		private void ucConfigBaseline_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sets the cursor on the whole user control rather than on the edit, which is why the
		/// MouseLeave handler has to restore it.
		/// </summary>
		private void popeditAutoCapture_MouseMove(object sender, MouseEventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void popeditAutoCapture_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void popeditUseBaseline_MouseMove(object sender, MouseEventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void popeditUseBaseline_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs as the popup opens, so the radio group reflects the current value rather than the
		/// last choice the user made.
		/// </summary>
		private void popeditAutoCapture_Popup(object sender, EventArgs e)
		{
			if (this.popeditAutoCapture.Text == this.C_TRUE)
			{
				this.radgrpAutoCapture.SelectedIndex = 0;
				return;
			}
			this.radgrpAutoCapture.SelectedIndex = 1;
		}

		private void popeditUseBaseline_Popup(object sender, EventArgs e)
		{
			if (this.popeditUseBaseline.Text == this.C_TRUE)
			{
				this.radgrpUseBaseline.SelectedIndex = 0;
				return;
			}
			this.radgrpUseBaseline.SelectedIndex = 1;
		}

		/// <summary>
		/// F1 in either popup opens the same help topic.
		/// </summary>
		private void popconAutoCapture_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			this.ShowOracleHelpTopicOnPopup();
		}

		private void popconUseBaseline_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			this.ShowOracleHelpTopicOnPopup();
		}

		private void ShowOracleHelpTopicOnPopup()
		{
			TOracleCommon.ShowOracleHelpTopic(this, 450905);
		}

		/// <summary>
		/// KeyData must equal Space exactly, so Space combined with a modifier such as Shift does
		/// not open the popup.
		/// </summary>
		private void popeditAutoCapture_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space)
			{
				this.popeditAutoCapture.ShowPopup();
			}
		}

		private void popeditUseBaseline_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space)
			{
				this.popeditUseBaseline.ShowPopup();
			}
		}

		/// <summary>
		/// Repaints from the label outward whenever the label's size changes, keeping the popup in
		/// step with its text.
		/// </summary>
		private void lblUseBaselineDesc_Resize(object sender, EventArgs e)
		{
			this.lblUseBaselineDesc.Refresh();
			this.lblUseBaselineDesc.Update();
			this.tableLayoutPanel_UseBaseline.Refresh();
			this.tableLayoutPanel_UseBaseline.Update();
			this.popconUseBaseline.Refresh();
			this.popconUseBaseline.Update();
		}

		private void lblAutoCaptureDesc_Resize(object sender, EventArgs e)
		{
			this.lblAutoCaptureDesc.Refresh();
			this.lblAutoCaptureDesc.Update();
			this.tableLayoutPanel_AutoCapture.Refresh();
			this.tableLayoutPanel_AutoCapture.Update();
			this.popconAutoCapture.Refresh();
			this.popconAutoCapture.Update();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree from the resource file. Both popup containers are added to this
		/// control's own Controls collection alongside panelControl1, and each popup edit shows its
		/// container as the popup.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ucConfigBaseline));
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			this.panelControl1 = new BasePanel();
			this.grpConfigureBaseline = new DevExpressGroupControl();
			this.tableLayoutPanel3 = new BaseTableLayoutPanel();
			this.labelControl1 = new LabelControl();
			this.popeditAutoCapture = new DevExpressPopupContainerEdit();
			this.popconAutoCapture = new PopupContainerControl();
			this.pnlAutoCapture = new BasePanel();
			this.grpAutoCapture = new DevExpressGroupControl();
			this.tableLayoutPanel_AutoCapture = new BaseTableLayoutPanel();
			this.pnlAutoCaptureDesc = new BasePanel();
			this.lblAutoCaptureDesc = new LabelControl();
			this.pnlAutoCaptureButton = new BasePanel();
			this.btnAutoCapture = new DevExpressSimpleButton();
			this.radgrpAutoCapture = new DevExpressRadioGroup();
			this.panelControl2 = new BasePanel();
			this.picedtAutoCaptureWarning = new PictureEdit();
			this.labelControl3 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.popeditUseBaseline = new DevExpressPopupContainerEdit();
			this.popconUseBaseline = new PopupContainerControl();
			this.pnlUseBaseline = new BasePanel();
			this.grpUseBaseline = new DevExpressGroupControl();
			this.tableLayoutPanel_UseBaseline = new BaseTableLayoutPanel();
			this.pnlUseBaselineDesc = new BasePanel();
			this.lblUseBaselineDesc = new LabelControl();
			this.pnlUseBaselineOK = new BasePanel();
			this.btnUseBaseline = new DevExpressSimpleButton();
			this.panelControl3 = new BasePanel();
			this.picedtUseBaselineWarning = new PictureEdit();
			this.labelControl4 = new LabelControl();
			this.radgrpUseBaseline = new DevExpressRadioGroup();
			this.panelControl1.SuspendLayout();
			this.grpConfigureBaseline.BeginInit();
			this.grpConfigureBaseline.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.popeditAutoCapture.Properties.BeginInit();
			this.popconAutoCapture.BeginInit();
			this.popconAutoCapture.SuspendLayout();
			this.pnlAutoCapture.SuspendLayout();
			this.grpAutoCapture.BeginInit();
			this.grpAutoCapture.SuspendLayout();
			this.tableLayoutPanel_AutoCapture.SuspendLayout();
			this.pnlAutoCaptureDesc.SuspendLayout();
			this.pnlAutoCaptureButton.SuspendLayout();
			this.radgrpAutoCapture.Properties.BeginInit();
			this.panelControl2.SuspendLayout();
			this.picedtAutoCaptureWarning.Properties.BeginInit();
			this.popeditUseBaseline.Properties.BeginInit();
			this.popconUseBaseline.BeginInit();
			this.popconUseBaseline.SuspendLayout();
			this.pnlUseBaseline.SuspendLayout();
			this.grpUseBaseline.BeginInit();
			this.grpUseBaseline.SuspendLayout();
			this.tableLayoutPanel_UseBaseline.SuspendLayout();
			this.pnlUseBaselineDesc.SuspendLayout();
			this.pnlUseBaselineOK.SuspendLayout();
			this.panelControl3.SuspendLayout();
			this.picedtUseBaselineWarning.Properties.BeginInit();
			this.radgrpUseBaseline.Properties.BeginInit();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BackColor = Color.Transparent;
			this.panelControl1.Controls.Add(this.grpConfigureBaseline);
			this.panelControl1.Name = "panelControl1";
			componentResourceManager.ApplyResources(this.grpConfigureBaseline, "grpConfigureBaseline");
			this.grpConfigureBaseline.Controls.Add(this.tableLayoutPanel3);
			this.grpConfigureBaseline.Name = "grpConfigureBaseline";
			componentResourceManager.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.labelControl1, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.popeditAutoCapture, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelControl2, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.popeditUseBaseline, 1, 1);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			componentResourceManager.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			componentResourceManager.ApplyResources(this.popeditAutoCapture, "popeditAutoCapture");
			this.popeditAutoCapture.Name = "popeditAutoCapture";
			this.popeditAutoCapture.Properties.Appearance.BackColor = (Color)componentResourceManager.GetObject("popeditAutoCapture.Properties.Appearance.BackColor");
			this.popeditAutoCapture.Properties.Appearance.ForeColor = (Color)componentResourceManager.GetObject("popeditAutoCapture.Properties.Appearance.ForeColor");
			this.popeditAutoCapture.Properties.Appearance.Options.UseBackColor = true;
			this.popeditAutoCapture.Properties.Appearance.Options.UseForeColor = true;
			this.popeditAutoCapture.Properties.BorderStyle = BorderStyles.NoBorder;
			this.popeditAutoCapture.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons"), componentResourceManager.GetString("popeditAutoCapture.Properties.Buttons1"), (int)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons2"), (bool)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons3"), (bool)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons4"), (bool)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons5"), (ImageLocation)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons6"), (Image)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons7"), new KeyShortcut(Keys.None), serializableAppearanceObject1, componentResourceManager.GetString("popeditAutoCapture.Properties.Buttons8"), componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons9"), (SuperToolTip)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons10"), (bool)componentResourceManager.GetObject("popeditAutoCapture.Properties.Buttons11"))
			});
			this.popeditAutoCapture.Properties.Mask.EditMask = componentResourceManager.GetString("popeditAutoCapture.Properties.Mask.EditMask");
			this.popeditAutoCapture.Properties.NullValuePrompt = componentResourceManager.GetString("popeditAutoCapture.Properties.NullValuePrompt");
			this.popeditAutoCapture.Properties.PopupControl = this.popconAutoCapture;
			this.popeditAutoCapture.Properties.PopupSizeable = false;
			this.popeditAutoCapture.Popup += new EventHandler(this.popeditAutoCapture_Popup);
			this.popeditAutoCapture.KeyDown += new KeyEventHandler(this.popeditAutoCapture_KeyDown);
			this.popeditAutoCapture.MouseLeave += new EventHandler(this.popeditAutoCapture_MouseLeave);
			this.popeditAutoCapture.MouseMove += new MouseEventHandler(this.popeditAutoCapture_MouseMove);
			componentResourceManager.ApplyResources(this.popconAutoCapture, "popconAutoCapture");
			this.popconAutoCapture.Controls.Add(this.pnlAutoCapture);
			this.popconAutoCapture.Name = "popconAutoCapture";
			this.popconAutoCapture.HelpRequested += new HelpEventHandler(this.popconAutoCapture_HelpRequested);
			componentResourceManager.ApplyResources(this.pnlAutoCapture, "pnlAutoCapture");
			this.pnlAutoCapture.BackColor = Color.Transparent;
			this.pnlAutoCapture.Controls.Add(this.grpAutoCapture);
			this.pnlAutoCapture.Name = "pnlAutoCapture";
			this.grpAutoCapture.Appearance.BackColor = (Color)componentResourceManager.GetObject("grpAutoCapture.Appearance.BackColor");
			this.grpAutoCapture.Appearance.Options.UseBackColor = true;
			componentResourceManager.ApplyResources(this.grpAutoCapture, "grpAutoCapture");
			this.grpAutoCapture.Controls.Add(this.tableLayoutPanel_AutoCapture);
			this.grpAutoCapture.Name = "grpAutoCapture";
			componentResourceManager.ApplyResources(this.tableLayoutPanel_AutoCapture, "tableLayoutPanel_AutoCapture");
			this.tableLayoutPanel_AutoCapture.Controls.Add(this.pnlAutoCaptureDesc, 0, 1);
			this.tableLayoutPanel_AutoCapture.Controls.Add(this.pnlAutoCaptureButton, 0, 3);
			this.tableLayoutPanel_AutoCapture.Controls.Add(this.radgrpAutoCapture, 0, 2);
			this.tableLayoutPanel_AutoCapture.Controls.Add(this.panelControl2, 0, 0);
			this.tableLayoutPanel_AutoCapture.Name = "tableLayoutPanel_AutoCapture";
			componentResourceManager.ApplyResources(this.pnlAutoCaptureDesc, "pnlAutoCaptureDesc");
			this.pnlAutoCaptureDesc.BackColor = Color.Transparent;
			this.pnlAutoCaptureDesc.Controls.Add(this.lblAutoCaptureDesc);
			this.pnlAutoCaptureDesc.Name = "pnlAutoCaptureDesc";
			this.lblAutoCaptureDesc.Appearance.BackColor = (Color)componentResourceManager.GetObject("lblAutoCaptureDesc.Appearance.BackColor");
			this.lblAutoCaptureDesc.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			componentResourceManager.ApplyResources(this.lblAutoCaptureDesc, "lblAutoCaptureDesc");
			this.lblAutoCaptureDesc.BorderStyle = BorderStyles.NoBorder;
			this.lblAutoCaptureDesc.Name = "lblAutoCaptureDesc";
			this.lblAutoCaptureDesc.Resize += new EventHandler(this.lblAutoCaptureDesc_Resize);
			this.pnlAutoCaptureButton.BackColor = Color.Transparent;
			this.pnlAutoCaptureButton.Controls.Add(this.btnAutoCapture);
			componentResourceManager.ApplyResources(this.pnlAutoCaptureButton, "pnlAutoCaptureButton");
			this.pnlAutoCaptureButton.Name = "pnlAutoCaptureButton";
			componentResourceManager.ApplyResources(this.btnAutoCapture, "btnAutoCapture");
			this.btnAutoCapture.Name = "btnAutoCapture";
			this.btnAutoCapture.Click += new EventHandler(this.btnAutoCapture_Click);
			componentResourceManager.ApplyResources(this.radgrpAutoCapture, "radgrpAutoCapture");
			this.radgrpAutoCapture.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.radgrpAutoCapture.Name = "radgrpAutoCapture";
			this.radgrpAutoCapture.Properties.Appearance.BackColor = (Color)componentResourceManager.GetObject("radgrpAutoCapture.Properties.Appearance.BackColor");
			this.radgrpAutoCapture.Properties.Appearance.Options.UseBackColor = true;
			this.radgrpAutoCapture.Properties.Appearance.Options.UseTextOptions = true;
			this.radgrpAutoCapture.Properties.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			this.radgrpAutoCapture.Properties.BorderStyle = BorderStyles.NoBorder;
			this.radgrpAutoCapture.Properties.Items.AddRange(new RadioGroupItem[]
			{
				new RadioGroupItem(componentResourceManager.GetObject("radgrpAutoCapture.Properties.Items"), componentResourceManager.GetString("radgrpAutoCapture.Properties.Items1")),
				new RadioGroupItem(componentResourceManager.GetObject("radgrpAutoCapture.Properties.Items2"), componentResourceManager.GetString("radgrpAutoCapture.Properties.Items3"))
			});
			this.radgrpAutoCapture.Spacing = new Point(3, 3);
			componentResourceManager.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.BackColor = Color.Transparent;
			this.panelControl2.Controls.Add(this.picedtAutoCaptureWarning);
			this.panelControl2.Controls.Add(this.labelControl3);
			this.panelControl2.Name = "panelControl2";
			this.picedtAutoCaptureWarning.EditValue = Resources.qso_warning;
			componentResourceManager.ApplyResources(this.picedtAutoCaptureWarning, "picedtAutoCaptureWarning");
			this.picedtAutoCaptureWarning.Name = "picedtAutoCaptureWarning";
			this.picedtAutoCaptureWarning.Properties.AllowFocused = false;
			this.picedtAutoCaptureWarning.Properties.Appearance.BackColor = (Color)componentResourceManager.GetObject("picedtAutoCaptureWarning.Properties.Appearance.BackColor");
			this.picedtAutoCaptureWarning.Properties.Appearance.Options.UseBackColor = true;
			this.picedtAutoCaptureWarning.Properties.BorderStyle = BorderStyles.NoBorder;
			this.picedtAutoCaptureWarning.Properties.ReadOnly = true;
			this.picedtAutoCaptureWarning.Properties.ShowMenu = false;
			componentResourceManager.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			componentResourceManager.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			componentResourceManager.ApplyResources(this.popeditUseBaseline, "popeditUseBaseline");
			this.popeditUseBaseline.Name = "popeditUseBaseline";
			this.popeditUseBaseline.Properties.Appearance.BackColor = (Color)componentResourceManager.GetObject("popeditUseBaseline.Properties.Appearance.BackColor");
			this.popeditUseBaseline.Properties.Appearance.ForeColor = (Color)componentResourceManager.GetObject("popeditUseBaseline.Properties.Appearance.ForeColor");
			this.popeditUseBaseline.Properties.Appearance.Options.UseBackColor = true;
			this.popeditUseBaseline.Properties.Appearance.Options.UseForeColor = true;
			this.popeditUseBaseline.Properties.BorderStyle = BorderStyles.NoBorder;
			this.popeditUseBaseline.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons"), componentResourceManager.GetString("popeditUseBaseline.Properties.Buttons1"), (int)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons2"), (bool)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons3"), (bool)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons4"), (bool)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons5"), (ImageLocation)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons6"), (Image)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons7"), new KeyShortcut(Keys.None), serializableAppearanceObject, componentResourceManager.GetString("popeditUseBaseline.Properties.Buttons8"), componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons9"), (SuperToolTip)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons10"), (bool)componentResourceManager.GetObject("popeditUseBaseline.Properties.Buttons11"))
			});
			this.popeditUseBaseline.Properties.Mask.EditMask = componentResourceManager.GetString("popeditUseBaseline.Properties.Mask.EditMask");
			this.popeditUseBaseline.Properties.NullValuePrompt = componentResourceManager.GetString("popeditUseBaseline.Properties.NullValuePrompt");
			this.popeditUseBaseline.Properties.PopupControl = this.popconUseBaseline;
			this.popeditUseBaseline.Properties.PopupSizeable = false;
			this.popeditUseBaseline.Popup += new EventHandler(this.popeditUseBaseline_Popup);
			this.popeditUseBaseline.KeyDown += new KeyEventHandler(this.popeditUseBaseline_KeyDown);
			this.popeditUseBaseline.MouseLeave += new EventHandler(this.popeditUseBaseline_MouseLeave);
			this.popeditUseBaseline.MouseMove += new MouseEventHandler(this.popeditUseBaseline_MouseMove);
			componentResourceManager.ApplyResources(this.popconUseBaseline, "popconUseBaseline");
			this.popconUseBaseline.Controls.Add(this.pnlUseBaseline);
			this.popconUseBaseline.Name = "popconUseBaseline";
			this.popconUseBaseline.HelpRequested += new HelpEventHandler(this.popconUseBaseline_HelpRequested);
			componentResourceManager.ApplyResources(this.pnlUseBaseline, "pnlUseBaseline");
			this.pnlUseBaseline.BackColor = Color.Transparent;
			this.pnlUseBaseline.Controls.Add(this.grpUseBaseline);
			this.pnlUseBaseline.Name = "pnlUseBaseline";
			this.grpUseBaseline.Appearance.BackColor = (Color)componentResourceManager.GetObject("grpUseBaseline.Appearance.BackColor");
			this.grpUseBaseline.Appearance.Options.UseBackColor = true;
			componentResourceManager.ApplyResources(this.grpUseBaseline, "grpUseBaseline");
			this.grpUseBaseline.Controls.Add(this.tableLayoutPanel_UseBaseline);
			this.grpUseBaseline.Name = "grpUseBaseline";
			componentResourceManager.ApplyResources(this.tableLayoutPanel_UseBaseline, "tableLayoutPanel_UseBaseline");
			this.tableLayoutPanel_UseBaseline.Controls.Add(this.pnlUseBaselineDesc, 0, 1);
			this.tableLayoutPanel_UseBaseline.Controls.Add(this.pnlUseBaselineOK, 0, 3);
			this.tableLayoutPanel_UseBaseline.Controls.Add(this.panelControl3, 0, 0);
			this.tableLayoutPanel_UseBaseline.Controls.Add(this.radgrpUseBaseline, 0, 2);
			this.tableLayoutPanel_UseBaseline.Name = "tableLayoutPanel_UseBaseline";
			componentResourceManager.ApplyResources(this.pnlUseBaselineDesc, "pnlUseBaselineDesc");
			this.pnlUseBaselineDesc.BackColor = Color.Transparent;
			this.pnlUseBaselineDesc.Controls.Add(this.lblUseBaselineDesc);
			this.pnlUseBaselineDesc.Name = "pnlUseBaselineDesc";
			this.lblUseBaselineDesc.Appearance.BackColor = (Color)componentResourceManager.GetObject("lblUseBaselineDesc.Appearance.BackColor");
			this.lblUseBaselineDesc.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			componentResourceManager.ApplyResources(this.lblUseBaselineDesc, "lblUseBaselineDesc");
			this.lblUseBaselineDesc.BorderStyle = BorderStyles.NoBorder;
			this.lblUseBaselineDesc.Name = "lblUseBaselineDesc";
			this.lblUseBaselineDesc.Resize += new EventHandler(this.lblUseBaselineDesc_Resize);
			this.pnlUseBaselineOK.BackColor = Color.Transparent;
			this.pnlUseBaselineOK.Controls.Add(this.btnUseBaseline);
			componentResourceManager.ApplyResources(this.pnlUseBaselineOK, "pnlUseBaselineOK");
			this.pnlUseBaselineOK.Name = "pnlUseBaselineOK";
			componentResourceManager.ApplyResources(this.btnUseBaseline, "btnUseBaseline");
			this.btnUseBaseline.AutoWidthInLayoutControl = true;
			this.btnUseBaseline.Name = "btnUseBaseline";
			this.btnUseBaseline.Click += new EventHandler(this.btnUseBaseline_Click);
			componentResourceManager.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.BackColor = Color.Transparent;
			this.panelControl3.Controls.Add(this.picedtUseBaselineWarning);
			this.panelControl3.Controls.Add(this.labelControl4);
			this.panelControl3.Name = "panelControl3";
			this.picedtUseBaselineWarning.EditValue = Resources.qso_warning;
			componentResourceManager.ApplyResources(this.picedtUseBaselineWarning, "picedtUseBaselineWarning");
			this.picedtUseBaselineWarning.Name = "picedtUseBaselineWarning";
			this.picedtUseBaselineWarning.Properties.AllowFocused = false;
			this.picedtUseBaselineWarning.Properties.Appearance.BackColor = (Color)componentResourceManager.GetObject("picedtUseBaselineWarning.Properties.Appearance.BackColor");
			this.picedtUseBaselineWarning.Properties.Appearance.Options.UseBackColor = true;
			this.picedtUseBaselineWarning.Properties.BorderStyle = BorderStyles.NoBorder;
			this.picedtUseBaselineWarning.Properties.ReadOnly = true;
			this.picedtUseBaselineWarning.Properties.ShowMenu = false;
			componentResourceManager.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			componentResourceManager.ApplyResources(this.radgrpUseBaseline, "radgrpUseBaseline");
			this.radgrpUseBaseline.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.radgrpUseBaseline.Name = "radgrpUseBaseline";
			this.radgrpUseBaseline.Properties.Appearance.BackColor = (Color)componentResourceManager.GetObject("radgrpUseBaseline.Properties.Appearance.BackColor");
			this.radgrpUseBaseline.Properties.Appearance.Options.UseBackColor = true;
			this.radgrpUseBaseline.Properties.BorderStyle = BorderStyles.NoBorder;
			this.radgrpUseBaseline.Properties.Items.AddRange(new RadioGroupItem[]
			{
				new RadioGroupItem(componentResourceManager.GetObject("radgrpUseBaseline.Properties.Items"), componentResourceManager.GetString("radgrpUseBaseline.Properties.Items1")),
				new RadioGroupItem(componentResourceManager.GetObject("radgrpUseBaseline.Properties.Items2"), componentResourceManager.GetString("radgrpUseBaseline.Properties.Items3"))
			});
			this.radgrpUseBaseline.Spacing = new Point(3, 3);
			base.Appearance.BackColor = (Color)componentResourceManager.GetObject("ucConfigBaseline.Appearance.BackColor");
			base.Appearance.Options.UseBackColor = true;
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.popconAutoCapture);
			base.Controls.Add(this.popconUseBaseline);
			base.Controls.Add(this.panelControl1);
			base.Name = "ucConfigBaseline";
			base.Load += new EventHandler(this.ucConfigBaseline_Load);
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.grpConfigureBaseline.EndInit();
			this.grpConfigureBaseline.ResumeLayout(false);
			this.grpConfigureBaseline.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.popeditAutoCapture.Properties.EndInit();
			this.popconAutoCapture.EndInit();
			this.popconAutoCapture.ResumeLayout(false);
			this.popconAutoCapture.PerformLayout();
			this.pnlAutoCapture.ResumeLayout(false);
			this.pnlAutoCapture.PerformLayout();
			this.grpAutoCapture.EndInit();
			this.grpAutoCapture.ResumeLayout(false);
			this.grpAutoCapture.PerformLayout();
			this.tableLayoutPanel_AutoCapture.ResumeLayout(false);
			this.tableLayoutPanel_AutoCapture.PerformLayout();
			this.pnlAutoCaptureDesc.ResumeLayout(false);
			this.pnlAutoCaptureButton.ResumeLayout(false);
			this.pnlAutoCaptureButton.PerformLayout();
			this.radgrpAutoCapture.Properties.EndInit();
			this.panelControl2.ResumeLayout(false);
			this.picedtAutoCaptureWarning.Properties.EndInit();
			this.popeditUseBaseline.Properties.EndInit();
			this.popconUseBaseline.EndInit();
			this.popconUseBaseline.ResumeLayout(false);
			this.popconUseBaseline.PerformLayout();
			this.pnlUseBaseline.ResumeLayout(false);
			this.pnlUseBaseline.PerformLayout();
			this.grpUseBaseline.EndInit();
			this.grpUseBaseline.ResumeLayout(false);
			this.grpUseBaseline.PerformLayout();
			this.tableLayoutPanel_UseBaseline.ResumeLayout(false);
			this.tableLayoutPanel_UseBaseline.PerformLayout();
			this.pnlUseBaselineDesc.ResumeLayout(false);
			this.pnlUseBaselineOK.ResumeLayout(false);
			this.pnlUseBaselineOK.PerformLayout();
			this.panelControl3.ResumeLayout(false);
			this.picedtUseBaselineWarning.Properties.EndInit();
			this.radgrpUseBaseline.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
