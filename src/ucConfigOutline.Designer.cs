namespace Quest.Tuning.Oracle.OutlineManager
{
    partial class ucConfigOutline
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfigOutline));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grpConfigureOutline = new Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl();
            this.baseTableLayoutPanel2 = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.pnlDesc2 = new Quest.Tuning.Common.VSFlowLayoutPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.popeditUseStoredOutlines = new Quest.Tuning.Common.DevExpressPopupContainerEdit();
            this.popconAutoCapture = new DevExpress.XtraEditors.PopupContainerControl();
            this.pnlAutoCapture = new DevExpress.XtraEditors.PanelControl();
            this.grpAutoCapture = new Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl();
            this.baseTableLayoutPanel1 = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.pnlParamDesc = new DevExpress.XtraEditors.PanelControl();
            this.lblAutoCaptureDesc = new DevExpress.XtraEditors.LabelControl();
            this.vsFlowLayoutPanel1 = new Quest.Tuning.Common.VSFlowLayoutPanel(this.components);
            this.btnCancel = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.btnSetUseStoredOutline = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.pnlParamWarn = new DevExpress.XtraEditors.PanelControl();
            this.picedtAutoCaptureWarning = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.radFALSE = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_Category = new DevExpress.XtraEditors.LookUpEdit();
            this.radTrue = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlUseStoredOutlineDesc = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlLastModified = new DevExpress.XtraEditors.PanelControl();
            this.lblLastModified = new DevExpress.XtraEditors.LabelControl();
            this.pnlNotAvailable = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlWorkaroundTabStop = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfigureOutline)).BeginInit();
            this.grpConfigureOutline.SuspendLayout();
            this.baseTableLayoutPanel2.SuspendLayout();
            this.pnlDesc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popeditUseStoredOutlines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popconAutoCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAutoCapture)).BeginInit();
            this.pnlAutoCapture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoCapture)).BeginInit();
            this.grpAutoCapture.SuspendLayout();
            this.baseTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParamDesc)).BeginInit();
            this.pnlParamDesc.SuspendLayout();
            this.vsFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParamWarn)).BeginInit();
            this.pnlParamWarn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picedtAutoCaptureWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radFALSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUseStoredOutlineDesc)).BeginInit();
            this.pnlUseStoredOutlineDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLastModified)).BeginInit();
            this.pnlLastModified.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotAvailable)).BeginInit();
            this.pnlNotAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWorkaroundTabStop)).BeginInit();
            this.pnlWorkaroundTabStop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.grpConfigureOutline);
            this.panelControl1.Name = "panelControl1";
            // 
            // grpConfigureOutline
            // 
            resources.ApplyResources(this.grpConfigureOutline, "grpConfigureOutline");
            this.grpConfigureOutline.Controls.Add(this.baseTableLayoutPanel2);
            this.grpConfigureOutline.Name = "grpConfigureOutline";
            // 
            // baseTableLayoutPanel2
            // 
            resources.ApplyResources(this.baseTableLayoutPanel2, "baseTableLayoutPanel2");
            this.baseTableLayoutPanel2.Controls.Add(this.pnlDesc2, 0, 1);
            this.baseTableLayoutPanel2.Controls.Add(this.pnlUseStoredOutlineDesc, 0, 0);
            this.baseTableLayoutPanel2.Controls.Add(this.pnlLastModified, 0, 2);
            this.baseTableLayoutPanel2.Controls.Add(this.pnlNotAvailable, 0, 3);
            this.baseTableLayoutPanel2.Name = "baseTableLayoutPanel2";
            // 
            // pnlDesc2
            // 
            resources.ApplyResources(this.pnlDesc2, "pnlDesc2");
            this.pnlDesc2.Controls.Add(this.labelControl2);
            this.pnlDesc2.Controls.Add(this.popeditUseStoredOutlines);
            this.pnlDesc2.Controls.Add(this.labelControl5);
            this.pnlDesc2.Name = "pnlDesc2";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // popeditUseStoredOutlines
            // 
            resources.ApplyResources(this.popeditUseStoredOutlines, "popeditUseStoredOutlines");
            this.popeditUseStoredOutlines.Name = "popeditUseStoredOutlines";
            this.popeditUseStoredOutlines.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popeditUseStoredOutlines.Properties.Appearance.BackColor")));
            this.popeditUseStoredOutlines.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("popeditUseStoredOutlines.Properties.Appearance.ForeColor")));
            this.popeditUseStoredOutlines.Properties.Appearance.Options.UseBackColor = true;
            this.popeditUseStoredOutlines.Properties.Appearance.Options.UseForeColor = true;
            this.popeditUseStoredOutlines.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popeditUseStoredOutlines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons"))), resources.GetString("popeditUseStoredOutlines.Properties.Buttons1"), ((int)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons2"))), ((bool)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons3"))), ((bool)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons4"))), ((bool)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("popeditUseStoredOutlines.Properties.Buttons8"), resources.GetObject("popeditUseStoredOutlines.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons10"))), ((bool)(resources.GetObject("popeditUseStoredOutlines.Properties.Buttons11"))))});
            this.popeditUseStoredOutlines.Properties.CloseOnLostFocus = false;
            this.popeditUseStoredOutlines.Properties.CloseOnOuterMouseClick = false;
            this.popeditUseStoredOutlines.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
            this.popeditUseStoredOutlines.Properties.Mask.EditMask = resources.GetString("popeditUseStoredOutlines.Properties.Mask.EditMask");
            this.popeditUseStoredOutlines.Properties.NullValuePrompt = resources.GetString("popeditUseStoredOutlines.Properties.NullValuePrompt");
            this.popeditUseStoredOutlines.Properties.PopupControl = this.popconAutoCapture;
            this.popeditUseStoredOutlines.Properties.PopupSizeable = false;
            this.popeditUseStoredOutlines.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popeditUseStoredOutlines_QueryPopUp);
            this.popeditUseStoredOutlines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popeditUseStoredOutlines_KeyDown);
            this.popeditUseStoredOutlines.MouseLeave += new System.EventHandler(this.popeditAutoCapture_MouseLeave);
            this.popeditUseStoredOutlines.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popeditAutoCapture_MouseMove);
            // 
            // popconAutoCapture
            // 
            resources.ApplyResources(this.popconAutoCapture, "popconAutoCapture");
            this.popconAutoCapture.Name = "popconAutoCapture";
            this.popconAutoCapture.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.popconAutoCapture_HelpRequested);
            // 
            // pnlAutoCapture
            // 
            resources.ApplyResources(this.pnlAutoCapture, "pnlAutoCapture");
            this.pnlAutoCapture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAutoCapture.Controls.Add(this.grpAutoCapture);
            this.pnlAutoCapture.Name = "pnlAutoCapture";
            // 
            // grpAutoCapture
            // 
            this.grpAutoCapture.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grpAutoCapture.Appearance.BackColor")));
            this.grpAutoCapture.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.grpAutoCapture, "grpAutoCapture");
            this.grpAutoCapture.Controls.Add(this.baseTableLayoutPanel1);
            this.grpAutoCapture.Name = "grpAutoCapture";
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.pnlParamDesc, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.vsFlowLayoutPanel1, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.pnlParamWarn, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.panelControl4, 0, 2);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            // 
            // pnlParamDesc
            // 
            resources.ApplyResources(this.pnlParamDesc, "pnlParamDesc");
            this.pnlParamDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParamDesc.Controls.Add(this.lblAutoCaptureDesc);
            this.pnlParamDesc.Name = "pnlParamDesc";
            // 
            // lblAutoCaptureDesc
            // 
            this.lblAutoCaptureDesc.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblAutoCaptureDesc.Appearance.BackColor")));
            this.lblAutoCaptureDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblAutoCaptureDesc, "lblAutoCaptureDesc");
            this.lblAutoCaptureDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAutoCaptureDesc.Name = "lblAutoCaptureDesc";
            // 
            // vsFlowLayoutPanel1
            // 
            resources.ApplyResources(this.vsFlowLayoutPanel1, "vsFlowLayoutPanel1");
            this.vsFlowLayoutPanel1.Controls.Add(this.btnCancel);
            this.vsFlowLayoutPanel1.Controls.Add(this.btnSetUseStoredOutline);
            this.vsFlowLayoutPanel1.Name = "vsFlowLayoutPanel1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AutosizeGroupID = "ucConfigOutline";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSetUseStoredOutline
            // 
            resources.ApplyResources(this.btnSetUseStoredOutline, "btnSetUseStoredOutline");
            this.btnSetUseStoredOutline.AutosizeGroupID = "ucConfigOutline";
            this.btnSetUseStoredOutline.Name = "btnSetUseStoredOutline";
            this.btnSetUseStoredOutline.Click += new System.EventHandler(this.btnSetUseStoredOutline_Click);
            // 
            // pnlParamWarn
            // 
            resources.ApplyResources(this.pnlParamWarn, "pnlParamWarn");
            this.pnlParamWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParamWarn.Controls.Add(this.picedtAutoCaptureWarning);
            this.pnlParamWarn.Controls.Add(this.labelControl3);
            this.pnlParamWarn.Name = "pnlParamWarn";
            // 
            // picedtAutoCaptureWarning
            // 
            this.picedtAutoCaptureWarning.EditValue = global::Quest.Tuning.Oracle.OutlineManager.Properties.Resources.qso_warning;
            resources.ApplyResources(this.picedtAutoCaptureWarning, "picedtAutoCaptureWarning");
            this.picedtAutoCaptureWarning.Name = "picedtAutoCaptureWarning";
            this.picedtAutoCaptureWarning.Properties.AllowFocused = false;
            this.picedtAutoCaptureWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picedtAutoCaptureWarning.Properties.Appearance.BackColor")));
            this.picedtAutoCaptureWarning.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("picedtAutoCaptureWarning.Properties.Appearance.ForeColor")));
            this.picedtAutoCaptureWarning.Properties.Appearance.Options.UseBackColor = true;
            this.picedtAutoCaptureWarning.Properties.Appearance.Options.UseForeColor = true;
            this.picedtAutoCaptureWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picedtAutoCaptureWarning.Properties.ReadOnly = true;
            this.picedtAutoCaptureWarning.Properties.ShowMenu = false;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.radFALSE);
            this.panelControl4.Controls.Add(this.panelControl2);
            this.panelControl4.Controls.Add(this.radTrue);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.TabStop = true;
            // 
            // radFALSE
            // 
            resources.ApplyResources(this.radFALSE, "radFALSE");
            this.radFALSE.Name = "radFALSE";
            this.radFALSE.Properties.Caption = resources.GetString("radFALSE.Properties.Caption");
            this.radFALSE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radFALSE.Properties.RadioGroupIndex = 0;
            this.radFALSE.TabStop = false;
            this.radFALSE.CheckedChanged += new System.EventHandler(this.radFALSE_CheckedChanged);
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lookUpEdit_Category);
            this.panelControl2.Name = "panelControl2";
            // 
            // lookUpEdit_Category
            // 
            resources.ApplyResources(this.lookUpEdit_Category, "lookUpEdit_Category");
            this.lookUpEdit_Category.Name = "lookUpEdit_Category";
            this.lookUpEdit_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit_Category.Properties.Buttons"))))});
            this.lookUpEdit_Category.Properties.NullText = resources.GetString("lookUpEdit_Category.Properties.NullText");
            this.lookUpEdit_Category.Properties.NullValuePrompt = resources.GetString("lookUpEdit_Category.Properties.NullValuePrompt");
            this.lookUpEdit_Category.Properties.ShowHeader = false;
            this.lookUpEdit_Category.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit_Category.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Category_QueryPopUp);
            this.lookUpEdit_Category.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEdit_Category_CustomDisplayText);
            this.lookUpEdit_Category.Leave += new System.EventHandler(this.lookUpEdit_Category_Leave);
            // 
            // radTrue
            // 
            this.radTrue.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.radTrue, "radTrue");
            this.radTrue.Name = "radTrue";
            this.radTrue.Properties.Caption = resources.GetString("radTrue.Properties.Caption");
            this.radTrue.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radTrue.Properties.RadioGroupIndex = 0;
            this.radTrue.TabStop = false;
            this.radTrue.EditValueChanged += new System.EventHandler(this.radTrue_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // pnlUseStoredOutlineDesc
            // 
            resources.ApplyResources(this.pnlUseStoredOutlineDesc, "pnlUseStoredOutlineDesc");
            this.pnlUseStoredOutlineDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUseStoredOutlineDesc.Controls.Add(this.labelControl1);
            this.pnlUseStoredOutlineDesc.Name = "pnlUseStoredOutlineDesc";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // pnlLastModified
            // 
            resources.ApplyResources(this.pnlLastModified, "pnlLastModified");
            this.pnlLastModified.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLastModified.Controls.Add(this.lblLastModified);
            this.pnlLastModified.Name = "pnlLastModified";
            // 
            // lblLastModified
            // 
            this.lblLastModified.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLastModified.Appearance.BackColor")));
            this.lblLastModified.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblLastModified, "lblLastModified");
            this.lblLastModified.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLastModified.Name = "lblLastModified";
            // 
            // pnlNotAvailable
            // 
            resources.ApplyResources(this.pnlNotAvailable, "pnlNotAvailable");
            this.pnlNotAvailable.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNotAvailable.Controls.Add(this.labelControl4);
            this.pnlNotAvailable.Controls.Add(this.popconAutoCapture);
            this.pnlNotAvailable.Name = "pnlNotAvailable";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // pnlWorkaroundTabStop
            // 
            this.pnlWorkaroundTabStop.Controls.Add(this.pnlAutoCapture);
            resources.ApplyResources(this.pnlWorkaroundTabStop, "pnlWorkaroundTabStop");
            this.pnlWorkaroundTabStop.Name = "pnlWorkaroundTabStop";
            // 
            // ucConfigOutline
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucConfigOutline.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWorkaroundTabStop);
            this.Controls.Add(this.panelControl1);
            this.Name = "ucConfigOutline";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfigureOutline)).EndInit();
            this.grpConfigureOutline.ResumeLayout(false);
            this.grpConfigureOutline.PerformLayout();
            this.baseTableLayoutPanel2.ResumeLayout(false);
            this.baseTableLayoutPanel2.PerformLayout();
            this.pnlDesc2.ResumeLayout(false);
            this.pnlDesc2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popeditUseStoredOutlines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popconAutoCapture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAutoCapture)).EndInit();
            this.pnlAutoCapture.ResumeLayout(false);
            this.pnlAutoCapture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoCapture)).EndInit();
            this.grpAutoCapture.ResumeLayout(false);
            this.grpAutoCapture.PerformLayout();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParamDesc)).EndInit();
            this.pnlParamDesc.ResumeLayout(false);
            this.vsFlowLayoutPanel1.ResumeLayout(false);
            this.vsFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParamWarn)).EndInit();
            this.pnlParamWarn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picedtAutoCaptureWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radFALSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUseStoredOutlineDesc)).EndInit();
            this.pnlUseStoredOutlineDesc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLastModified)).EndInit();
            this.pnlLastModified.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotAvailable)).EndInit();
            this.pnlNotAvailable.ResumeLayout(false);
            this.pnlNotAvailable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWorkaroundTabStop)).EndInit();
            this.pnlWorkaroundTabStop.ResumeLayout(false);
            this.pnlWorkaroundTabStop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl grpConfigureOutline;
        private DevExpress.XtraEditors.PanelControl pnlUseStoredOutlineDesc;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl grpAutoCapture;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Quest.Tuning.Common.DevExpressPopupContainerEdit popeditUseStoredOutlines;
        private DevExpress.XtraEditors.PopupContainerControl popconAutoCapture;
        private DevExpress.XtraEditors.PanelControl pnlAutoCapture;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnSetUseStoredOutline;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlNotAvailable;
        private DevExpress.XtraEditors.PanelControl pnlLastModified;
        private DevExpress.XtraEditors.LabelControl lblLastModified;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Category;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl pnlParamDesc;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblAutoCaptureDesc;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit radFALSE;
        private DevExpress.XtraEditors.CheckEdit radTrue;
        private DevExpress.XtraEditors.PanelControl pnlParamWarn;
        private DevExpress.XtraEditors.PictureEdit picedtAutoCaptureWarning;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel2;
        private Quest.Tuning.Common.VSFlowLayoutPanel pnlDesc2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlWorkaroundTabStop;
    }
}
