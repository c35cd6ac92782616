/*
 * Lets the user type or pick an outline category in an uppercase, regex-masked combo box and hands
 * it back through RenameText. A caller sets RenameText and FGetCategory before showing the dialog.
 * The category list is fetched through FGetCategory only when the dropdown opens. Every show,
 * text, value and popup event rechecks the text, so OK stays disabled while the trimmed text is
 * empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

using Quest.Tuning.Oracle.OutlineManager.Properties;

using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using System.Collections.Generic;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public class ChangeCategoryDialog : BaseXtraForm
    {
        /// <summary>
        /// Source of the dropdown's category names, called lazily from the QueryPopUp handler;
        /// while it is null the dropdown stays empty.
        /// </summary>
        public TGetCategory FGetCategory;
        private IContainer components;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton buttonCancel;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton buttonOk;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit picedtAutoCaptureWarning;
        private FlowLayoutPanel flowLayoutPanel1;
        private Quest.Tuning.Common.BasePanel pnlDesc2;

        /// <summary>
        /// Cache of FGetCategory results; while it stays empty, each dropdown opening calls
        /// FGetCategory again.
        /// </summary>
        private List<string> FCategoryList = new List<string>();
        private string FCategory = string.Empty;

        public ChangeCategoryDialog()
        {
            InitializeComponent();

            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // The regex mask accepts a letter followed by up to 29 letters, digits, _, $ or #, so
            // "CAT_1" passes and "1CAT" is refused.
            comboBoxEdit1.Properties.Mask.EditMask = OutlineSession.C_CATEGORY_OUTLINE_MASK;
            comboBoxEdit1.Properties.Mask.MaskType = MaskType.RegEx;
            comboBoxEdit1.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;

            comboBoxEdit1.Properties.Items.AddRange(FCategoryList);

            Common.CustomFontUtil.Subscribe(CustomFontUserType.PL_SQL_TEXT, this);

            // The text is normally empty here, so OK starts disabled; RenameDialog_Shown rechecks
            // after a caller has set RenameText.
            if (string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()))
                buttonOk.Enabled = false;
            else
                buttonOk.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Drops the font subscription made in the constructor before components are released.
            Common.CustomFontUtil.Unsubscribe(this);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting writes the combo text, which raises TextChanged and stores the trimmed text,
        /// then overwrites FCategory with the value as given; reading returns whatever was stored
        /// last.
        /// </summary>
        public string RenameText
        {
            get
            {
                return this.FCategory;
            }
            set
            {
                this.comboBoxEdit1.Text = value;
                this.FCategory = value;
            }
        }

        private void RenameDialog_Shown(object sender, EventArgs e)
        {
            comboBoxEdit1.SelectAll();
            if (string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()))
                buttonOk.Enabled = false;
            else
                buttonOk.Enabled = true;
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                this.buttonOk.Enabled = false;
            else
                this.buttonOk.Enabled = true;
        }

        private void lookUpEdit_Category_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Fills the items once a non-empty result has been cached, rebuilding the Items
            // collection from the cache.
            if ((FCategoryList.Count == 0) && (FGetCategory != null))
            {
                FCategoryList.AddRange(FGetCategory());
                comboBoxEdit1.Properties.Items.Clear();
                comboBoxEdit1.Properties.Items.AddRange(FCategoryList);
            }
            if (string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()))
                buttonOk.Enabled = false;
            else
                buttonOk.Enabled = true;
        }

        private void lookUpEdit_Category_TextChanged(object sender, EventArgs e)
        {
            // Stores the trimmed text, so "  ABC " becomes "ABC".
            this.FCategory = this.comboBoxEdit1.Text.Trim();
            if (string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                this.buttonOk.Enabled = false;
            else
                this.buttonOk.Enabled = true;
        }

        private void lookUpEdit_Category_Leave(object sender, EventArgs e)
        {
            // Stores the text untrimmed when focus leaves the combo, replacing the value
            // TextChanged wrote.
            this.FCategory = this.comboBoxEdit1.Text;
        }

        /// <summary>
        /// Only the PL_SQL_TEXT font is applied, and only to the combo; other types are ignored.
        /// </summary>
        public override void UseCustomFont(CustomFontUserType type, Font font)
        {
            if (type == CustomFontUserType.PL_SQL_TEXT)
            {
                comboBoxEdit1.Font = font;
            }
        }

        /// <summary>
        /// Wires the combo's QueryPopUp, EditValueChanged, TextChanged and Leave handlers and the
        /// form's Shown handler; OK and Cancel close with those dialog results and act as accept
        /// and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeCategoryDialog));
            this.buttonCancel = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.buttonOk = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDesc2 = new Quest.Tuning.Common.BasePanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.picedtAutoCaptureWarning = new DevExpress.XtraEditors.PictureEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlDesc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picedtAutoCaptureWarning.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.AutosizeGroupID = "ChangeCategoryDialog";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.AutosizeGroupID = "ChangeCategoryDialog";
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            this.comboBoxEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit1.Properties.NullText = resources.GetString("comboBoxEdit1.Properties.NullText");
            this.comboBoxEdit1.Properties.NullValuePrompt = resources.GetString("comboBoxEdit1.Properties.NullValuePrompt");
            this.comboBoxEdit1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Category_QueryPopUp);
            this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.textEdit_EditValueChanged);
            this.comboBoxEdit1.TextChanged += new System.EventHandler(this.lookUpEdit_Category_TextChanged);
            this.comboBoxEdit1.Leave += new System.EventHandler(this.lookUpEdit_Category_Leave);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pnlDesc2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEdit1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pnlDesc2
            // 
            resources.ApplyResources(this.pnlDesc2, "pnlDesc2");
            this.pnlDesc2.BackColor = System.Drawing.Color.Transparent;
            this.pnlDesc2.Controls.Add(this.labelControl2);
            this.pnlDesc2.Name = "pnlDesc2";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.picedtAutoCaptureWarning);
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // picedtAutoCaptureWarning
            // 
            resources.ApplyResources(this.picedtAutoCaptureWarning, "picedtAutoCaptureWarning");
            this.picedtAutoCaptureWarning.EditValue = Resources.qso_warning;
            this.picedtAutoCaptureWarning.Name = "picedtAutoCaptureWarning";
            this.picedtAutoCaptureWarning.Properties.AllowFocused = false;
            this.picedtAutoCaptureWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picedtAutoCaptureWarning.Properties.Appearance.BackColor")));
            this.picedtAutoCaptureWarning.Properties.Appearance.Options.UseBackColor = true;
            this.picedtAutoCaptureWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picedtAutoCaptureWarning.Properties.Padding = new System.Windows.Forms.Padding(5);
            this.picedtAutoCaptureWarning.Properties.ReadOnly = true;
            this.picedtAutoCaptureWarning.Properties.ShowMenu = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonOk);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // ChangeCategoryDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeCategoryDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.RenameDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlDesc2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picedtAutoCaptureWarning.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
