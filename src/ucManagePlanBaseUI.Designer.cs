namespace Quest.Tuning.Oracle.OutlineManager
{
    partial class ucManagePlanBaseUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucManagePlanBaseUI));
            this.ucManagePlanMainMidUI1 = new Quest.Tuning.Oracle.OutlineManager.ucManagePlanMainMidUI();
            this.SuspendLayout();
            // 
            // ucManagePlanMainMidUI1
            // 
            resources.ApplyResources(this.ucManagePlanMainMidUI1, "ucManagePlanMainMidUI1");
            this.ucManagePlanMainMidUI1.CurrentConnectionProfile = "";
            this.ucManagePlanMainMidUI1.Name = "ucManagePlanMainMidUI1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucManagePlanMainMidUI1);
            this.Name = "ucManagePlanBaseUI";
            this.Load += new System.EventHandler(this.ucManagePlanBaseUI_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ucManagePlanMainMidUI ucManagePlanMainMidUI1;
    }
}
