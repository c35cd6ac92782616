namespace Quest.Tuning.Oracle.OutlineManager
{
    partial class ucManagePlanSessionTabMidUI
    {
        private System.ComponentModel.IContainer components;
        private Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl ucSessionTabControl1;
        private System.Windows.Forms.ImageList iglTree;
        private System.Windows.Forms.HelpProvider hpTree;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucManagePlanSessionTabMidUI));
            this.ucSessionTabControl1 = new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl();
            this.iglTree = new System.Windows.Forms.ImageList(this.components);
            this.hpTree = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // ucSessionTabControl1
            // 
            this.ucSessionTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucSessionTabControl1.Appearance.Options.UseBackColor = true;
            this.ucSessionTabControl1.AutoSize = true;
            this.ucSessionTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSessionTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ucSessionTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ucSessionTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ucSessionTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ucSessionTabControl1.Name = "ucSessionTabControl1";
            this.ucSessionTabControl1.Size = new System.Drawing.Size(548, 30);
            this.ucSessionTabControl1.SkinName = "SO_SessionTabs";
            this.ucSessionTabControl1.TabImageList = this.iglTree;
            this.ucSessionTabControl1.TabIndex = 0;
            this.ucSessionTabControl1.OnBeforeRemoveAllTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.BeforeRemoveAllTabEventHandler(this.ucSessionTabControl1_OnBeforeRemoveAllTab);
            this.ucSessionTabControl1.OnTabSelectedPageChanged += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.TabSelectedPageChangeEventHandler(this.ucSessionTabControl1_OnTabSelectedPageChanged);
            this.ucSessionTabControl1.OnRemoveAllTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.RemoveAllTabEventHandler(this.ucSessionTabControl1_OnRemoveAllTab);
            this.ucSessionTabControl1.OnAfterRemoveAllTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.AfterRemoveAllTabEventHandler(this.ucSessionTabControl1_OnAfterRemoveAllTab);
            this.ucSessionTabControl1.OnCreateTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.CreateTabEventHandler(this.ucSessionTabControl1_OnCreateTab);
            this.ucSessionTabControl1.OnRemoveTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.RemoveTabEventHandler(this.ucSessionTabControl1_OnRemoveTab);
            this.ucSessionTabControl1.OnAfterRemoveTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.AfterRemoveTabEventHandler(this.ucSessionTabControl1_OnAfterRemoveTab);
            this.ucSessionTabControl1.OnDeleteTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.DeleteTabEventHandler(this.ucSessionTabControl1_OnDeleteTab);
            this.ucSessionTabControl1.OnAfterDeleteTab += new Quest.Tuning.Common.TabComponent.ucSessionTabHeaderControl.AfterDeleteTabEventHandler(this.ucSessionTabControl1_OnAfterDeleteTab);
            // 
            // iglTree
            // 
            this.iglTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iglTree.ImageStream")));
            this.iglTree.TransparentColor = System.Drawing.Color.White;
            this.iglTree.Images.SetKeyName(0, "qso_scanning-file.png");
            this.iglTree.Images.SetKeyName(1, "qso_scanning-database.png");
            this.iglTree.Images.SetKeyName(2, "qso_scanning-inspector.png");
            this.iglTree.Images.SetKeyName(3, "qso_Buffer.png");
            this.iglTree.Images.SetKeyName(4, "PALogo.png");
            this.iglTree.Images.SetKeyName(5, "qso_AddNew.png");
            this.iglTree.Images.SetKeyName(6, "qso_optimize.png");
            this.iglTree.Images.SetKeyName(7, "qso_open.png");
            this.iglTree.Images.SetKeyName(8, "qso_Folder.bmp");
            this.iglTree.Images.SetKeyName(9, "qso_analyzer.bmp");
            this.iglTree.Images.SetKeyName(10, "qso_addScript.bmp");
            this.iglTree.Images.SetKeyName(11, "qso_JobStatusError.gif");
            this.iglTree.Images.SetKeyName(12, "qso_JobStatusCompleted.gif");
            this.iglTree.Images.SetKeyName(13, "qso_JobStatusWorking.gif");
            this.iglTree.Images.SetKeyName(14, "qso_error.png");
            this.iglTree.Images.SetKeyName(15, "qso_note_grey.png");
            this.iglTree.Images.SetKeyName(16, "FoldPause.gif");
            this.iglTree.Images.SetKeyName(17, "qso_pausing.gif");
            this.iglTree.Images.SetKeyName(18, "qso_JobStatusAbort.gif");
            this.iglTree.Images.SetKeyName(19, "BufferReview.gif");
            this.iglTree.Images.SetKeyName(20, "BufferWorking.gif");
            this.iglTree.Images.SetKeyName(21, "BufferComplete.gif");
            this.iglTree.Images.SetKeyName(22, "BufferPause.gif");
            this.iglTree.Images.SetKeyName(23, "BufferAbort.gif");
            this.iglTree.Images.SetKeyName(24, "FileReview.gif");
            this.iglTree.Images.SetKeyName(25, "FileWorking.gif");
            this.iglTree.Images.SetKeyName(26, "FileComplete.gif");
            this.iglTree.Images.SetKeyName(27, "FilePause.gif");
            this.iglTree.Images.SetKeyName(28, "FileAbort.gif");
            this.iglTree.Images.SetKeyName(29, "DBReview.gif");
            this.iglTree.Images.SetKeyName(30, "DBWorking.gif");
            this.iglTree.Images.SetKeyName(31, "DBComplete.gif");
            this.iglTree.Images.SetKeyName(32, "DBPause.gif");
            this.iglTree.Images.SetKeyName(33, "DBAbort.gif");
            this.iglTree.Images.SetKeyName(34, "ProfilerReview.gif");
            this.iglTree.Images.SetKeyName(35, "ProfilerWorking.gif");
            this.iglTree.Images.SetKeyName(36, "ProfilerComplete.gif");
            this.iglTree.Images.SetKeyName(37, "ProfilerPause.gif");
            this.iglTree.Images.SetKeyName(38, "ProfilerAbort.gif");
            this.iglTree.Images.SetKeyName(39, "PAReview.gif");
            this.iglTree.Images.SetKeyName(40, "PAWorking.gif");
            this.iglTree.Images.SetKeyName(41, "PAComplete.gif");
            this.iglTree.Images.SetKeyName(42, "PAPause.gif");
            this.iglTree.Images.SetKeyName(43, "PAAbort.gif");
            this.iglTree.Images.SetKeyName(44, "ScannerReview.gif");
            this.iglTree.Images.SetKeyName(45, "ScannerWorking.gif");
            this.iglTree.Images.SetKeyName(46, "ScannerComplete.gif");
            this.iglTree.Images.SetKeyName(47, "ScannerPause.gif");
            this.iglTree.Images.SetKeyName(48, "ScannerAbort.gif");
            this.iglTree.Images.SetKeyName(49, "qso_Folder_Edit.png");
            this.iglTree.Images.SetKeyName(50, "qso_Folder_Save.png");
            this.iglTree.Images.SetKeyName(51, "qso_Folder_New.png");
            // 
            // ucManagePlanSessionTabMidUI
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(126, 163, 218);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucSessionTabControl1);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucManagePlanSessionTabMidUI";
            this.Size = new System.Drawing.Size(548, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
