using Quest.Tuning.Common.DevExpressCtrls;
namespace Quest.Tuning.Oracle.OutlineManager
{
  partial class ucBaselineNotSupport
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpressGroupControl groupControl1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel_NotSupportDescription;
    private Quest.Tuning.Common.BasePanel pnlDescription;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private Quest.Tuning.Common.DevExpressHyperLinkEdit hyperLinkEdit2;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBaselineNotSupport));
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.groupControl1 = new Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.baseTableLayoutPanel_NotSupportDescription = new Quest.Tuning.Common.BaseTableLayoutPanel();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.pnlDescription = new Quest.Tuning.Common.BasePanel();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.hyperLinkEdit2 = new Quest.Tuning.Common.DevExpressHyperLinkEdit(this.components);
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.baseTableLayoutPanel_NotSupportDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      this.pnlDescription.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "qso_open.png");
      // 
      // groupControl1
      // 
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BackColor")));
      this.groupControl1.Appearance.Options.UseBackColor = true;
      this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
      this.groupControl1.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.AppearanceCaption.ForeColor")));
      this.groupControl1.AppearanceCaption.Options.UseFont = true;
      this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
      this.groupControl1.Controls.Add(this.panelControl1);
      this.groupControl1.LookAndFeel.SkinName = "SO_Blue";
      this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.groupControl1.Name = "groupControl1";
      // 
      // panelControl1
      // 
      this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
      this.panelControl1.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.baseTableLayoutPanel_NotSupportDescription);
      this.panelControl1.Controls.Add(this.flowLayoutPanel3);
      this.panelControl1.LookAndFeel.SkinName = "SO_Blue";
      this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl1.Name = "panelControl1";
      // 
      // baseTableLayoutPanel_NotSupportDescription
      // 
      resources.ApplyResources(this.baseTableLayoutPanel_NotSupportDescription, "baseTableLayoutPanel_NotSupportDescription");
      this.baseTableLayoutPanel_NotSupportDescription.Controls.Add(this.pictureEdit1, 0, 0);
      this.baseTableLayoutPanel_NotSupportDescription.Controls.Add(this.pnlDescription, 1, 0);
      this.baseTableLayoutPanel_NotSupportDescription.Controls.Add(this.hyperLinkEdit2, 1, 1);
      this.baseTableLayoutPanel_NotSupportDescription.Name = "baseTableLayoutPanel_NotSupportDescription";
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.EditValue = global::Quest.Tuning.Oracle.OutlineManager.Properties.Resources.qso_warning_16;
      resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
      this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      // 
      // pnlDescription
      // 
      resources.ApplyResources(this.pnlDescription, "pnlDescription");
      this.pnlDescription.BackColor = System.Drawing.Color.Transparent;
      this.pnlDescription.Controls.Add(this.labelControl1);
      this.pnlDescription.Name = "pnlDescription";
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.BackColor")));
      this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // hyperLinkEdit2
      // 
      resources.ApplyResources(this.hyperLinkEdit2, "hyperLinkEdit2");
      this.hyperLinkEdit2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.hyperLinkEdit2.DisplayMode = Quest.Tuning.Common.TDisplayMode.GroupControlMsgSmall;
      this.hyperLinkEdit2.FontLineStyle = Quest.Tuning.Common.TFontLineStyle.Underline;
      this.hyperLinkEdit2.Name = "hyperLinkEdit2";
      this.hyperLinkEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.BackColor")));
      this.hyperLinkEdit2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.Font")));
      this.hyperLinkEdit2.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.ForeColor")));
      this.hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = true;
      this.hyperLinkEdit2.Properties.Appearance.Options.UseFont = true;
      this.hyperLinkEdit2.Properties.Appearance.Options.UseForeColor = true;
      this.hyperLinkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.hyperLinkEdit2.Properties.Mask.EditMask = resources.GetString("hyperLinkEdit2.Properties.Mask.EditMask");
      this.hyperLinkEdit2.Properties.NullValuePrompt = resources.GetString("hyperLinkEdit2.Properties.NullValuePrompt");
      this.hyperLinkEdit2.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
      this.hyperLinkEdit2.Click += new System.EventHandler(this.hyperLinkEdit2_Click);
      this.hyperLinkEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyperLinkEdit2_KeyDown);
      // 
      // flowLayoutPanel3
      // 
      resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
      this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      // 
      // ucBaselineNotSupport
      // 
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucBaselineNotSupport.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.groupControl1);
      this.Name = "ucBaselineNotSupport";
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      this.baseTableLayoutPanel_NotSupportDescription.ResumeLayout(false);
      this.baseTableLayoutPanel_NotSupportDescription.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      this.pnlDescription.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
