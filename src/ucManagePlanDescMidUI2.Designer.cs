namespace Quest.Tuning.Oracle.OutlineManager
{
    partial class ucManagePlanDescMidUI2
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::Quest.Tuning.Common.DevExpressHyperLinkEdit hyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnCreateSession;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl grpSQLLabDescIntro;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucManagePlanDescMidUI2));
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.hyperLinkEdit1 = new Quest.Tuning.Common.DevExpressHyperLinkEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateSession = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.grpSQLLabDescIntro = new Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSQLLabDescIntro)).BeginInit();
            this.grpSQLLabDescIntro.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "qso_open.png");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.hyperLinkEdit1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCreateSession, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // hyperLinkEdit1
            // 
            resources.ApplyResources(this.hyperLinkEdit1, "hyperLinkEdit1");
            this.hyperLinkEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperLinkEdit1.FontLineStyle = global::Quest.Tuning.Common.TFontLineStyle.Underline;
            this.hyperLinkEdit1.Name = "hyperLinkEdit1";
            this.hyperLinkEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.BackColor")));
            this.hyperLinkEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.Font")));
            this.hyperLinkEdit1.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.ForeColor")));
            this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit1.Properties.Mask.EditMask = resources.GetString("hyperLinkEdit1.Properties.Mask.EditMask");
            this.hyperLinkEdit1.Properties.NullValuePrompt = resources.GetString("hyperLinkEdit1.Properties.NullValuePrompt");
            this.hyperLinkEdit1.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
            this.hyperLinkEdit1.Properties.Click += new System.EventHandler(this.hyperLinkEdit1_Click);
            this.hyperLinkEdit1.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyperLinkEdit1_Properties_KeyDown);
            this.hyperLinkEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyperLinkEdit1_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.BackColor")));
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // btnCreateSession
            // 
            this.btnCreateSession.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCreateSession.Appearance.Font")));
            this.btnCreateSession.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnCreateSession, "btnCreateSession");
            this.btnCreateSession.LookAndFeel.SkinName = "Blue";
            this.btnCreateSession.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateSession.Name = "btnCreateSession";
            this.tableLayoutPanel1.SetRowSpan(this.btnCreateSession, 2);
            this.btnCreateSession.Click += new System.EventHandler(this.btnCreateSession_Click);
            this.btnCreateSession.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnCreateSession_KeyDown);
            // 
            // grpSQLLabDescIntro
            // 
            this.grpSQLLabDescIntro.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpSQLLabDescIntro.AppearanceCaption.Font")));
            this.grpSQLLabDescIntro.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("grpSQLLabDescIntro.AppearanceCaption.ForeColor")));
            this.grpSQLLabDescIntro.AppearanceCaption.Options.UseFont = true;
            this.grpSQLLabDescIntro.AppearanceCaption.Options.UseForeColor = true;
            resources.ApplyResources(this.grpSQLLabDescIntro, "grpSQLLabDescIntro");
            this.grpSQLLabDescIntro.Controls.Add(this.tableLayoutPanel1);
            this.grpSQLLabDescIntro.LookAndFeel.SkinName = "SO_Blue";
            this.grpSQLLabDescIntro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpSQLLabDescIntro.Name = "grpSQLLabDescIntro";
            // 
            // ucManagePlanDescMidUI2
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucManagePlanDescMidUI2.Appearance.BackColor")));
            this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ucManagePlanDescMidUI2.Appearance.ForeColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpSQLLabDescIntro);
            this.Name = "ucManagePlanDescMidUI2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucSQLLabDesc_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSQLLabDescIntro)).EndInit();
            this.grpSQLLabDescIntro.ResumeLayout(false);
            this.grpSQLLabDescIntro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
