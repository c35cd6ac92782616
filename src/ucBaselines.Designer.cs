namespace Quest.Tuning.Oracle.OutlineManager
{
    partial class ucBaselines
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBaselines));
            this.hlpBaselines = new System.Windows.Forms.HelpProvider();
            this.radFilter = new Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iglActions = new System.Windows.Forms.ImageList();
            this.btnDeleteSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnFixSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisableSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnableSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnNotFixSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutoPurgeSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnNotAutoPurgeSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportCurrentBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportAllBaselines = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportCurrentBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportAllBaselines = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportSelectedBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuEnable = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuDisable = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuFix = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuDoNotFix = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuAutoPurge = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuDoNotAutoPurge = new DevExpress.XtraBars.BarSubItem();
            this.tlwBaselines = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.baseTableLayoutPanel2 = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.lblFiter = new DevExpress.XtraEditors.LabelControl();
            this.gridBaselines = new Quest.Tuning.Common.DevExpressGridControl();
            this.gridViewBaselines = new Quest.Tuning.Common.DevExpressGridView();
            this.grdcolSQLHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolSQLText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolPlanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolParsingSchemaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolLastModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolLastExecuted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolLastVerified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolFixed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAutoPurge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolOptimizerCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolExecutions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolElapsedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCPUTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolBufferGets = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDiskReads = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDirectWrites = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolRowsProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolFetches = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEndOfFetchCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrivilegeNotice_Grid = new DevExpress.XtraEditors.PanelControl();
            this.lblPrivilegeNotice_Grid = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.pnlFilterEdit = new DevExpress.XtraEditors.PanelControl();
            this.edtSQLText = new DevExpress.XtraEditors.TextEdit();
            this.comboxSQLHandle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpFilterCrireria = new Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.pnlFilterCriteria = new DevExpress.XtraEditors.PanelControl();
            this.dockManager1 = new ActiproSoftware.UIStudio.Dock.DockManager();
            this.tlwPlan = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.ucExplainPlan1 = new Quest.Tuning.Common.ucExplainPlan();
            this.pnlPrivilegeNotice_Plan = new DevExpress.XtraEditors.PanelControl();
            this.lblPrivilegeNotice_Plan = new DevExpress.XtraEditors.LabelControl();
            this.tlwStatistics = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.ucBaselineStatisticsTreeList1 = new Quest.Tuning.Oracle.Common.ucBaselineStatisticsTreeList();
            this.tlwBaselineInformation = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.ucBaselineStatisticsTreeList2 = new Quest.Tuning.Oracle.Common.ucBaselineStatisticsTreeList();
            this.tlwGeneral = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.basePanel2 = new Quest.Tuning.Common.BasePanel();
            this.pnlGeneralSettings = new DevExpress.XtraEditors.PanelControl();
            this.baseTableLayoutPanel1 = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.ucSpaceUsage1 = new ucSpaceUsage();
            this.ucConfigBaseline1 = new ucConfigBaseline();
            this.pnlPrivilegeNotice_General = new DevExpress.XtraEditors.PanelControl();
            this.lblPrivilegeNotice_General = new DevExpress.XtraEditors.LabelControl();
            this.tlwSQLText = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.sqlEditor = new Quest.Tuning.Common.SQLTextEditorCtrl();
            this.tlwImportExportMigrate = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.basePanel1 = new Quest.Tuning.Common.BasePanel();
            this.pnlEIM = new DevExpress.XtraEditors.PanelControl();
            this.grpEIM = new Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl();
            this.pnlGrpEIMContent = new Quest.Tuning.Common.AsyncOnSizeChangedPanelControl();
            this.pnlEIMImport = new DevExpress.XtraEditors.PanelControl();
            this.baseTableLayoutPanel_Import = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.lblDumpFile2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl3 = new Quest.Tuning.Common.BasePanel();
            this.lblImportMsg = new System.Windows.Forms.Label();
            this.txtEdtFilePathImport = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseFileImport = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.vsFlowLayoutPanel_Import_ErrorMessage = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.btnEIMImport = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.progressBarImport = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pnlEIMBottomExport = new DevExpress.XtraEditors.PanelControl();
            this.baseTableLayoutPanel_Export = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.lblDumpFile1 = new DevExpress.XtraEditors.LabelControl();
            this.lblExportMsg = new System.Windows.Forms.Label();
            this.txtEdtFilePathExport = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseFileExport = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.vsFlowLayoutPanel_ErrorMessage = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.btnEIMExport = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.progressBarExport = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtraScrollableControl1 = new Quest.Tuning.Common.BasePanel();
            this.pnlEIMBottomMigrate = new DevExpress.XtraEditors.PanelControl();
            this.baseTableLayoutPanel_EIMBottomMigrate = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.xtraScrollableControl2 = new Quest.Tuning.Common.BasePanel();
            this.lblMigrateMsg = new System.Windows.Forms.Label();
            this.groupControl1 = new Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl();
            this.baseTableLayoutPanel3 = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.btnBrowseFileMigrate = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.txtEdtFilePathMigrate = new DevExpress.XtraEditors.TextEdit();
            this.lblDumpFile3 = new DevExpress.XtraEditors.LabelControl();
            this.vsFlowLayoutPanel_TargetConnection = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.lblConnection = new DevExpress.XtraEditors.LabelControl();
            this.ucChooseConnMigrate = new Quest.Tuning.Oracle.Common.ucChooseConnection();
            this.vsFlowLayoutPanel_Migrate_ErrorMessage = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.btnEIMMigrate = new Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton();
            this.progressBarMigrate = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pnlEIMGridOrCustom = new DevExpress.XtraEditors.PanelControl();
            this.pnlEIMCustom = new Quest.Tuning.Common.AsyncOnSizeChangedPanelControl();
            this.pnlForLayout = new DevExpress.XtraEditors.PanelControl();
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.vsFlowLayoutPanel_EIMCustom_Enabled = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.chkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.radEnabled = new Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.vsFlowLayoutPanel_EIMCustom_Fixed = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.chkFixed = new DevExpress.XtraEditors.CheckEdit();
            this.radFixed = new Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.vsFlowLayoutPanel_EIMCustom_Accepted = new Quest.Tuning.Common.VSFlowLayoutPanel();
            this.chkAccepted = new DevExpress.XtraEditors.CheckEdit();
            this.radAccepted = new Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.baseTableLayoutPanel_EIMCustom = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.edtSQLText_CustomExport = new DevExpress.XtraEditors.TextEdit();
            this.cmbSQLHandle_CustomExport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.baseTableLayoutPanel_CustomDetails = new Quest.Tuning.Common.BaseTableLayoutPanel();
            this.edtOrigin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtAction = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtCreator = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtModule = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtPlanName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlEIMGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlExportImportMigrate = new Quest.Tuning.Common.DevExpressGridControl();
            this.gridViewExportImportMigrate = new Quest.Tuning.Common.DevExpressGridView();
            this.grdColEIMSQLHande = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMSQLText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMPlanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMSchema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMLastModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMLastExecuted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMLastVerified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMFixed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMAutoPurge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMOptimizerCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMExecutions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMElapsedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMCPUTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMBufferGets = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMDiskReads = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMDirectWrites = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMRowsProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMFetches = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColEIMEndOfFetchCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devExpressGridView1 = new Quest.Tuning.Common.DevExpressGridView();
            this.devExpressGridView2 = new Quest.Tuning.Common.DevExpressGridView();
            this.pnlSelectHint = new DevExpress.XtraEditors.PanelControl();
            this.lblSelectedHint = new DevExpress.XtraEditors.LabelControl();
            this.pnlSelection = new Quest.Tuning.Common.BasePanel();
            this.radioGroupSelection = new Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.tabControlHeader = new Quest.Tuning.Common.DevExpressTabControl();
            this.tabHeaderExport = new DevExpress.XtraTab.XtraTabPage();
            this.tabHeaderImport = new DevExpress.XtraTab.XtraTabPage();
            this.tabHeaderMigrate = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.toolWindowContainer4 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.toolWindowContainer2 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.dockContainerContainer1 = new ActiproSoftware.UIStudio.Dock.DockContainerContainer();
            this.popBaselines = new DevExpress.XtraBars.PopupMenu();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController();
            this.toolWindowContainer3 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.toolWindowContainer1 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.toolWindowContainer5 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.autoHideTabStripPanel1 = new ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel();
            this.autoHideContainer1 = new ActiproSoftware.UIStudio.Dock.AutoHideContainer();
            this.autoHideTabStripPanel2 = new ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel();
            this.autoHideContainer2 = new ActiproSoftware.UIStudio.Dock.AutoHideContainer();
            this.autoHideTabStripPanel3 = new ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel();
            this.autoHideContainer3 = new ActiproSoftware.UIStudio.Dock.AutoHideContainer();
            this.autoHideTabStripPanel4 = new ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel();
            this.autoHideContainer4 = new ActiproSoftware.UIStudio.Dock.AutoHideContainer();
            this.popExportBaseline = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.radFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tlwBaselines.SuspendLayout();
            this.baseTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaselines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBaselines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Grid)).BeginInit();
            this.pnlPrivilegeNotice_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterEdit)).BeginInit();
            this.pnlFilterEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSQLText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxSQLHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterCrireria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.tlwPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Plan)).BeginInit();
            this.pnlPrivilegeNotice_Plan.SuspendLayout();
            this.tlwStatistics.SuspendLayout();
            this.tlwBaselineInformation.SuspendLayout();
            this.tlwGeneral.SuspendLayout();
            this.basePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneralSettings)).BeginInit();
            this.pnlGeneralSettings.SuspendLayout();
            this.baseTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_General)).BeginInit();
            this.pnlPrivilegeNotice_General.SuspendLayout();
            this.tlwSQLText.SuspendLayout();
            this.tlwImportExportMigrate.SuspendLayout();
            this.basePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIM)).BeginInit();
            this.pnlEIM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEIM)).BeginInit();
            this.grpEIM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrpEIMContent)).BeginInit();
            this.pnlGrpEIMContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMImport)).BeginInit();
            this.pnlEIMImport.SuspendLayout();
            this.baseTableLayoutPanel_Import.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdtFilePathImport.Properties)).BeginInit();
            this.vsFlowLayoutPanel_Import_ErrorMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMBottomExport)).BeginInit();
            this.pnlEIMBottomExport.SuspendLayout();
            this.baseTableLayoutPanel_Export.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdtFilePathExport.Properties)).BeginInit();
            this.vsFlowLayoutPanel_ErrorMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMBottomMigrate)).BeginInit();
            this.pnlEIMBottomMigrate.SuspendLayout();
            this.baseTableLayoutPanel_EIMBottomMigrate.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.baseTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdtFilePathMigrate.Properties)).BeginInit();
            this.vsFlowLayoutPanel_TargetConnection.SuspendLayout();
            this.vsFlowLayoutPanel_Migrate_ErrorMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarMigrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMGridOrCustom)).BeginInit();
            this.pnlEIMGridOrCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMCustom)).BeginInit();
            this.pnlEIMCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlForLayout)).BeginInit();
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.SuspendLayout();
            this.vsFlowLayoutPanel_EIMCustom_Enabled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radEnabled.Properties)).BeginInit();
            this.vsFlowLayoutPanel_EIMCustom_Fixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFixed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFixed.Properties)).BeginInit();
            this.vsFlowLayoutPanel_EIMCustom_Accepted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccepted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAccepted.Properties)).BeginInit();
            this.baseTableLayoutPanel_EIMCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSQLText_CustomExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSQLHandle_CustomExport.Properties)).BeginInit();
            this.baseTableLayoutPanel_CustomDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMGrid)).BeginInit();
            this.pnlEIMGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExportImportMigrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportImportMigrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devExpressGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devExpressGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelectHint)).BeginInit();
            this.pnlSelectHint.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlHeader)).BeginInit();
            this.tabControlHeader.SuspendLayout();
            this.toolWindowContainer2.SuspendLayout();
            this.dockContainerContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popBaselines)).BeginInit();
            this.toolWindowContainer3.SuspendLayout();
            this.toolWindowContainer1.SuspendLayout();
            this.toolWindowContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popExportBaseline)).BeginInit();
            this.SuspendLayout();
            // 
            // radFilter
            // 
            resources.ApplyResources(this.radFilter, "radFilter");
            this.radFilter.MenuManager = this.barManager1;
            this.radFilter.Name = "radFilter";
            this.radFilter.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radFilter.Properties.Appearance.BackColor")));
            this.radFilter.Properties.Appearance.Options.UseBackColor = true;
            this.radFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radFilter.Properties.EnableFocusRect = true;
            this.radFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radFilter.Properties.Items"), resources.GetString("radFilter.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radFilter.Properties.Items2"), resources.GetString("radFilter.Properties.Items3"))});
            this.radFilter.Properties.LookAndFeel.SkinName = "SO_Blue";
            this.radFilter.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.radFilter, ((bool)(resources.GetObject("radFilter.ShowHelp"))));
            this.radFilter.Spacing = new System.Drawing.Point(3, 3);
            this.radFilter.SelectedIndexChanged += new System.EventHandler(this.radFilter_SelectedIndexChanged_1);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.iglActions;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnDeleteSelectedBaseline,
            this.btnFixSelectedBaseline,
            this.btnDisableSelectedBaseline,
            this.btnEnableSelectedBaseline,
            this.btnNotFixSelectedBaseline,
            this.btnRefresh,
            this.btnRefreshBaseline,
            this.btnAutoPurgeSelectedBaseline,
            this.btnNotAutoPurgeSelectedBaseline,
            this.btnImport,
            this.btnExport,
            this.btnImportCurrentBaseline,
            this.btnImportAllBaselines,
            this.btnImportSelectedBaseline,
            this.btnExportCurrentBaseline,
            this.btnExportAllBaselines,
            this.btnExportSelectedBaseline,
            this.btnImportBaseline,
            this.btnExportBaseline,
            this.btnMenuEnable,
            this.btnMenuDisable,
            this.btnMenuFix,
            this.btnMenuDoNotFix,
            this.btnMenuAutoPurge,
            this.btnMenuDoNotAutoPurge});
            this.barManager1.MaxItemId = 64;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.hlpBaselines.SetShowHelp(this.barDockControlTop, ((bool)(resources.GetObject("barDockControlTop.ShowHelp"))));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.hlpBaselines.SetShowHelp(this.barDockControlBottom, ((bool)(resources.GetObject("barDockControlBottom.ShowHelp"))));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.hlpBaselines.SetShowHelp(this.barDockControlLeft, ((bool)(resources.GetObject("barDockControlLeft.ShowHelp"))));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.hlpBaselines.SetShowHelp(this.barDockControlRight, ((bool)(resources.GetObject("barDockControlRight.ShowHelp"))));
            // 
            // iglActions
            // 
            this.iglActions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iglActions.ImageStream")));
            this.iglActions.TransparentColor = System.Drawing.Color.Fuchsia;
            this.iglActions.Images.SetKeyName(0, "qso_EnableSelected.png");
            this.iglActions.Images.SetKeyName(1, "qso_EnableOne.png");
            this.iglActions.Images.SetKeyName(2, "qso_EnableAll.png");
            this.iglActions.Images.SetKeyName(3, "qso_Enable.png");
            this.iglActions.Images.SetKeyName(4, "qso_Fix.png");
            this.iglActions.Images.SetKeyName(5, "qso_FixAll.png");
            this.iglActions.Images.SetKeyName(6, "qso_FixOne.png");
            this.iglActions.Images.SetKeyName(7, "qso_FixSelected.png");
            this.iglActions.Images.SetKeyName(8, "qso_DisableSelected.png");
            this.iglActions.Images.SetKeyName(9, "qso_DisableAll.png");
            this.iglActions.Images.SetKeyName(10, "qso_DisableOne.png");
            this.iglActions.Images.SetKeyName(11, "qso_Disable.png");
            this.iglActions.Images.SetKeyName(12, "qso_NotFixSelected.png");
            this.iglActions.Images.SetKeyName(13, "qso_NotFix.png");
            this.iglActions.Images.SetKeyName(14, "qso_NotFixAll.png");
            this.iglActions.Images.SetKeyName(15, "qso_NotFixCurrent.png");
            this.iglActions.Images.SetKeyName(16, "qso_deleteBaselineSelected.png");
            this.iglActions.Images.SetKeyName(17, "qso_deleteBaseline.png");
            this.iglActions.Images.SetKeyName(18, "qso_deleteBaselineAll.png");
            this.iglActions.Images.SetKeyName(19, "qso_deleteBaselineOne.png");
            this.iglActions.Images.SetKeyName(20, "qso_Filter.png");
            this.iglActions.Images.SetKeyName(21, "qso_ImportSelected.png");
            this.iglActions.Images.SetKeyName(22, "qso_Import.png");
            this.iglActions.Images.SetKeyName(23, "qso_ImportAll.png");
            this.iglActions.Images.SetKeyName(24, "qso_ImportOne.png");
            this.iglActions.Images.SetKeyName(25, "qso_ExportSelected.PNG");
            this.iglActions.Images.SetKeyName(26, "qso_Export.png");
            this.iglActions.Images.SetKeyName(27, "qso_ExportAll.PNG");
            this.iglActions.Images.SetKeyName(28, "qso_ExportOne.PNG");
            this.iglActions.Images.SetKeyName(29, "qso_working.gif");
            // 
            // btnDeleteSelectedBaseline
            // 
            resources.ApplyResources(this.btnDeleteSelectedBaseline, "btnDeleteSelectedBaseline");
            this.btnDeleteSelectedBaseline.Id = 9;
            this.btnDeleteSelectedBaseline.ImageIndex = 17;
            this.btnDeleteSelectedBaseline.Name = "btnDeleteSelectedBaseline";
            this.btnDeleteSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteSelectedtBaseline_ItemClick);
            // 
            // btnFixSelectedBaseline
            // 
            resources.ApplyResources(this.btnFixSelectedBaseline, "btnFixSelectedBaseline");
            this.btnFixSelectedBaseline.Id = 12;
            this.btnFixSelectedBaseline.Name = "btnFixSelectedBaseline";
            this.btnFixSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixSelectedBaseline_ItemClick);
            // 
            // btnDisableSelectedBaseline
            // 
            resources.ApplyResources(this.btnDisableSelectedBaseline, "btnDisableSelectedBaseline");
            this.btnDisableSelectedBaseline.Id = 15;
            this.btnDisableSelectedBaseline.Name = "btnDisableSelectedBaseline";
            this.btnDisableSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisableSelectedBaseline_ItemClick);
            // 
            // btnEnableSelectedBaseline
            // 
            resources.ApplyResources(this.btnEnableSelectedBaseline, "btnEnableSelectedBaseline");
            this.btnEnableSelectedBaseline.Id = 18;
            this.btnEnableSelectedBaseline.Name = "btnEnableSelectedBaseline";
            this.btnEnableSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnableSelectedBaseline_ItemClick);
            // 
            // btnNotFixSelectedBaseline
            // 
            resources.ApplyResources(this.btnNotFixSelectedBaseline, "btnNotFixSelectedBaseline");
            this.btnNotFixSelectedBaseline.Id = 22;
            this.btnNotFixSelectedBaseline.Name = "btnNotFixSelectedBaseline";
            this.btnNotFixSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotFixSelectedBaseline_ItemClick);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Id = 27;
            this.btnRefresh.ImageIndex = 20;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnRefreshBaseline
            // 
            resources.ApplyResources(this.btnRefreshBaseline, "btnRefreshBaseline");
            this.btnRefreshBaseline.Id = 28;
            this.btnRefreshBaseline.ImageIndex = 20;
            this.btnRefreshBaseline.Name = "btnRefreshBaseline";
            this.btnRefreshBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnAutoPurgeSelectedBaseline
            // 
            resources.ApplyResources(this.btnAutoPurgeSelectedBaseline, "btnAutoPurgeSelectedBaseline");
            this.btnAutoPurgeSelectedBaseline.Id = 40;
            this.btnAutoPurgeSelectedBaseline.Name = "btnAutoPurgeSelectedBaseline";
            this.btnAutoPurgeSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutoPurgeSelected_ItemClick);
            // 
            // btnNotAutoPurgeSelectedBaseline
            // 
            resources.ApplyResources(this.btnNotAutoPurgeSelectedBaseline, "btnNotAutoPurgeSelectedBaseline");
            this.btnNotAutoPurgeSelectedBaseline.Id = 43;
            this.btnNotAutoPurgeSelectedBaseline.Name = "btnNotAutoPurgeSelectedBaseline";
            this.btnNotAutoPurgeSelectedBaseline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotAutoPurgeSelected_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Id = 47;
            this.btnImport.Name = "btnImport";
            this.btnImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Id = 48;
            this.btnExport.Name = "btnExport";
            this.btnExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnImportCurrentBaseline
            // 
            resources.ApplyResources(this.btnImportCurrentBaseline, "btnImportCurrentBaseline");
            this.btnImportCurrentBaseline.Id = 49;
            this.btnImportCurrentBaseline.Name = "btnImportCurrentBaseline";
            this.btnImportCurrentBaseline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnImportAllBaselines
            // 
            resources.ApplyResources(this.btnImportAllBaselines, "btnImportAllBaselines");
            this.btnImportAllBaselines.Id = 50;
            this.btnImportAllBaselines.Name = "btnImportAllBaselines";
            this.btnImportAllBaselines.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnImportSelectedBaseline
            // 
            resources.ApplyResources(this.btnImportSelectedBaseline, "btnImportSelectedBaseline");
            this.btnImportSelectedBaseline.Id = 51;
            this.btnImportSelectedBaseline.Name = "btnImportSelectedBaseline";
            this.btnImportSelectedBaseline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExportCurrentBaseline
            // 
            resources.ApplyResources(this.btnExportCurrentBaseline, "btnExportCurrentBaseline");
            this.btnExportCurrentBaseline.Id = 52;
            this.btnExportCurrentBaseline.Name = "btnExportCurrentBaseline";
            this.btnExportCurrentBaseline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExportAllBaselines
            // 
            resources.ApplyResources(this.btnExportAllBaselines, "btnExportAllBaselines");
            this.btnExportAllBaselines.Id = 53;
            this.btnExportAllBaselines.Name = "btnExportAllBaselines";
            this.btnExportAllBaselines.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExportSelectedBaseline
            // 
            resources.ApplyResources(this.btnExportSelectedBaseline, "btnExportSelectedBaseline");
            this.btnExportSelectedBaseline.Id = 54;
            this.btnExportSelectedBaseline.Name = "btnExportSelectedBaseline";
            this.btnExportSelectedBaseline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnImportBaseline
            // 
            this.btnImportBaseline.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnImportBaseline, "btnImportBaseline");
            this.btnImportBaseline.Id = 55;
            this.btnImportBaseline.Name = "btnImportBaseline";
            this.btnImportBaseline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExportBaseline
            // 
            this.btnExportBaseline.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnExportBaseline, "btnExportBaseline");
            this.btnExportBaseline.Id = 56;
            this.btnExportBaseline.Name = "btnExportBaseline";
            this.btnExportBaseline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnMenuEnable
            // 
            resources.ApplyResources(this.btnMenuEnable, "btnMenuEnable");
            this.btnMenuEnable.Id = 58;
            this.btnMenuEnable.Name = "btnMenuEnable";
            // 
            // btnMenuDisable
            // 
            resources.ApplyResources(this.btnMenuDisable, "btnMenuDisable");
            this.btnMenuDisable.Id = 59;
            this.btnMenuDisable.Name = "btnMenuDisable";
            // 
            // btnMenuFix
            // 
            resources.ApplyResources(this.btnMenuFix, "btnMenuFix");
            this.btnMenuFix.Id = 60;
            this.btnMenuFix.Name = "btnMenuFix";
            // 
            // btnMenuDoNotFix
            // 
            resources.ApplyResources(this.btnMenuDoNotFix, "btnMenuDoNotFix");
            this.btnMenuDoNotFix.Id = 61;
            this.btnMenuDoNotFix.Name = "btnMenuDoNotFix";
            // 
            // btnMenuAutoPurge
            // 
            resources.ApplyResources(this.btnMenuAutoPurge, "btnMenuAutoPurge");
            this.btnMenuAutoPurge.Id = 62;
            this.btnMenuAutoPurge.Name = "btnMenuAutoPurge";
            // 
            // btnMenuDoNotAutoPurge
            // 
            resources.ApplyResources(this.btnMenuDoNotAutoPurge, "btnMenuDoNotAutoPurge");
            this.btnMenuDoNotAutoPurge.Id = 63;
            this.btnMenuDoNotAutoPurge.Name = "btnMenuDoNotAutoPurge";
            // 
            // tlwBaselines
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwBaselines, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwBaselines.AllowHtmlText"))));
            this.tlwBaselines.Controls.Add(this.baseTableLayoutPanel2);
            this.tlwBaselines.Controls.Add(this.pnlFilterCriteria);
            resources.ApplyResources(this.tlwBaselines, "tlwBaselines");
            this.tlwBaselines.DockedSize = new System.Drawing.Size(280, 213);
            this.tlwBaselines.DockManager = this.dockManager1;
            this.tlwBaselines.Key = "tlwBaselines";
            this.tlwBaselines.Name = "tlwBaselines";
            this.hlpBaselines.SetShowHelp(this.tlwBaselines, ((bool)(resources.GetObject("tlwBaselines.ShowHelp"))));
            this.tlwBaselines.Click += new System.EventHandler(this.tlwBaselines_Click);
            // 
            // baseTableLayoutPanel2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel2.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel2, "baseTableLayoutPanel2");
            this.baseTableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.baseTableLayoutPanel2.Controls.Add(this.lblFiter, 0, 1);
            this.baseTableLayoutPanel2.Controls.Add(this.gridBaselines, 0, 2);
            this.baseTableLayoutPanel2.Controls.Add(this.pnlPrivilegeNotice_Grid, 0, 0);
            this.baseTableLayoutPanel2.Controls.Add(this.btnFilter, 3, 1);
            this.baseTableLayoutPanel2.Controls.Add(this.pnlFilterEdit, 2, 1);
            this.baseTableLayoutPanel2.Controls.Add(this.grpFilterCrireria, 1, 1);
            this.baseTableLayoutPanel2.Name = "baseTableLayoutPanel2";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel2, ((bool)(resources.GetObject("baseTableLayoutPanel2.ShowHelp"))));
            // 
            // lblFiter
            // 
            resources.ApplyResources(this.lblFiter, "lblFiter");
            this.lblFiter.Name = "lblFiter";
            this.hlpBaselines.SetShowHelp(this.lblFiter, ((bool)(resources.GetObject("lblFiter.ShowHelp"))));
            // 
            // gridBaselines
            // 
            resources.ApplyResources(this.gridBaselines, "gridBaselines");
            this.baseTableLayoutPanel2.SetColumnSpan(this.gridBaselines, 4);
            this.gridBaselines.MainView = this.gridViewBaselines;
            this.gridBaselines.MenuManager = this.barManager1;
            this.gridBaselines.Name = "gridBaselines";
            this.hlpBaselines.SetShowHelp(this.gridBaselines, ((bool)(resources.GetObject("gridBaselines.ShowHelp"))));
            this.gridBaselines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBaselines});
            // 
            // gridViewBaselines
            // 
            this.gridViewBaselines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolSQLHandle,
            this.grdcolSQLText,
            this.grdcolPlanName,
            this.grdcolCreator,
            this.grdcolOrigin,
            this.grdcolParsingSchemaName,
            this.grdcolDescription,
            this.grdcolVersion,
            this.grdcolCreated,
            this.grdcolLastModified,
            this.grdcolLastExecuted,
            this.grdcolLastVerified,
            this.grdcolEnabled,
            this.grdcolAccepted,
            this.grdcolFixed,
            this.grdcolAutoPurge,
            this.grdcolOptimizerCost,
            this.grdcolModule,
            this.grdcolAction,
            this.grdcolExecutions,
            this.grdcolElapsedTime,
            this.grdcolCPUTime,
            this.grdcolBufferGets,
            this.grdcolDiskReads,
            this.grdcolDirectWrites,
            this.grdcolRowsProcessed,
            this.grdcolFetches,
            this.grdcolEndOfFetchCount});
            this.gridViewBaselines.CustomizationFormBounds = new System.Drawing.Rectangle(244, 355, 208, 414);
            this.gridViewBaselines.GridControl = this.gridBaselines;
            this.gridViewBaselines.GroupCount = 1;
            this.gridViewBaselines.Name = "gridViewBaselines";
            this.gridViewBaselines.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBaselines.OptionsSelection.MultiSelect = true;
            this.gridViewBaselines.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdcolSQLText, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBaselines.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewBaselines_CustomDrawCell_1);
            this.gridViewBaselines.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewBaselines_CustomDrawGroupRow_1);
            this.gridViewBaselines.TopRowChanged += new System.EventHandler(this.gridViewBaselines_TopRowChanged_1);
            this.gridViewBaselines.GridMenuItemClick += new DevExpress.XtraGrid.Views.Grid.GridMenuItemClickEventHandler(this.gridViewBaselines_GridMenuItemClick_1);
            this.gridViewBaselines.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewBaselines_PopupMenuShowing_1);
            this.gridViewBaselines.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewBaselines_SelectionChanged_1);
            this.gridViewBaselines.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBaselines_FocusedRowChanged_1);
            this.gridViewBaselines.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewBaselines_CellValueChanging_1);
            this.gridViewBaselines.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewBaselines_CustomColumnDisplayText_1);
            this.gridViewBaselines.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewBaselines_MouseDown_1);
            this.gridViewBaselines.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewBaselines_MouseMove_1);
            // 
            // grdcolSQLHandle
            // 
            resources.ApplyResources(this.grdcolSQLHandle, "grdcolSQLHandle");
            this.grdcolSQLHandle.Name = "grdcolSQLHandle";
            this.grdcolSQLHandle.OptionsColumn.AllowEdit = false;
            // 
            // grdcolSQLText
            // 
            resources.ApplyResources(this.grdcolSQLText, "grdcolSQLText");
            this.grdcolSQLText.Name = "grdcolSQLText";
            this.grdcolSQLText.OptionsColumn.AllowEdit = false;
            // 
            // grdcolPlanName
            // 
            resources.ApplyResources(this.grdcolPlanName, "grdcolPlanName");
            this.grdcolPlanName.Name = "grdcolPlanName";
            this.grdcolPlanName.OptionsColumn.AllowEdit = false;
            // 
            // grdcolCreator
            // 
            resources.ApplyResources(this.grdcolCreator, "grdcolCreator");
            this.grdcolCreator.Name = "grdcolCreator";
            this.grdcolCreator.OptionsColumn.AllowEdit = false;
            // 
            // grdcolOrigin
            // 
            resources.ApplyResources(this.grdcolOrigin, "grdcolOrigin");
            this.grdcolOrigin.Name = "grdcolOrigin";
            this.grdcolOrigin.OptionsColumn.AllowEdit = false;
            // 
            // grdcolParsingSchemaName
            // 
            resources.ApplyResources(this.grdcolParsingSchemaName, "grdcolParsingSchemaName");
            this.grdcolParsingSchemaName.Name = "grdcolParsingSchemaName";
            this.grdcolParsingSchemaName.OptionsColumn.AllowEdit = false;
            // 
            // grdcolDescription
            // 
            resources.ApplyResources(this.grdcolDescription, "grdcolDescription");
            this.grdcolDescription.Name = "grdcolDescription";
            this.grdcolDescription.OptionsColumn.AllowEdit = false;
            // 
            // grdcolVersion
            // 
            resources.ApplyResources(this.grdcolVersion, "grdcolVersion");
            this.grdcolVersion.Name = "grdcolVersion";
            this.grdcolVersion.OptionsColumn.AllowEdit = false;
            // 
            // grdcolCreated
            // 
            resources.ApplyResources(this.grdcolCreated, "grdcolCreated");
            this.grdcolCreated.Name = "grdcolCreated";
            this.grdcolCreated.OptionsColumn.AllowEdit = false;
            // 
            // grdcolLastModified
            // 
            resources.ApplyResources(this.grdcolLastModified, "grdcolLastModified");
            this.grdcolLastModified.Name = "grdcolLastModified";
            this.grdcolLastModified.OptionsColumn.AllowEdit = false;
            // 
            // grdcolLastExecuted
            // 
            resources.ApplyResources(this.grdcolLastExecuted, "grdcolLastExecuted");
            this.grdcolLastExecuted.Name = "grdcolLastExecuted";
            this.grdcolLastExecuted.OptionsColumn.AllowEdit = false;
            // 
            // grdcolLastVerified
            // 
            resources.ApplyResources(this.grdcolLastVerified, "grdcolLastVerified");
            this.grdcolLastVerified.Name = "grdcolLastVerified";
            this.grdcolLastVerified.OptionsColumn.AllowEdit = false;
            // 
            // grdcolEnabled
            // 
            resources.ApplyResources(this.grdcolEnabled, "grdcolEnabled");
            this.grdcolEnabled.Name = "grdcolEnabled";
            // 
            // grdcolAccepted
            // 
            resources.ApplyResources(this.grdcolAccepted, "grdcolAccepted");
            this.grdcolAccepted.Name = "grdcolAccepted";
            this.grdcolAccepted.OptionsColumn.AllowEdit = false;
            // 
            // grdcolFixed
            // 
            resources.ApplyResources(this.grdcolFixed, "grdcolFixed");
            this.grdcolFixed.Name = "grdcolFixed";
            // 
            // grdcolAutoPurge
            // 
            resources.ApplyResources(this.grdcolAutoPurge, "grdcolAutoPurge");
            this.grdcolAutoPurge.Name = "grdcolAutoPurge";
            // 
            // grdcolOptimizerCost
            // 
            this.grdcolOptimizerCost.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolOptimizerCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolOptimizerCost, "grdcolOptimizerCost");
            this.grdcolOptimizerCost.Name = "grdcolOptimizerCost";
            this.grdcolOptimizerCost.OptionsColumn.AllowEdit = false;
            // 
            // grdcolModule
            // 
            resources.ApplyResources(this.grdcolModule, "grdcolModule");
            this.grdcolModule.Name = "grdcolModule";
            this.grdcolModule.OptionsColumn.AllowEdit = false;
            // 
            // grdcolAction
            // 
            resources.ApplyResources(this.grdcolAction, "grdcolAction");
            this.grdcolAction.Name = "grdcolAction";
            this.grdcolAction.OptionsColumn.AllowEdit = false;
            // 
            // grdcolExecutions
            // 
            this.grdcolExecutions.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolExecutions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolExecutions, "grdcolExecutions");
            this.grdcolExecutions.Name = "grdcolExecutions";
            this.grdcolExecutions.OptionsColumn.AllowEdit = false;
            // 
            // grdcolElapsedTime
            // 
            resources.ApplyResources(this.grdcolElapsedTime, "grdcolElapsedTime");
            this.grdcolElapsedTime.Name = "grdcolElapsedTime";
            this.grdcolElapsedTime.OptionsColumn.AllowEdit = false;
            // 
            // grdcolCPUTime
            // 
            this.grdcolCPUTime.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolCPUTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolCPUTime, "grdcolCPUTime");
            this.grdcolCPUTime.Name = "grdcolCPUTime";
            this.grdcolCPUTime.OptionsColumn.AllowEdit = false;
            // 
            // grdcolBufferGets
            // 
            this.grdcolBufferGets.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolBufferGets.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolBufferGets, "grdcolBufferGets");
            this.grdcolBufferGets.Name = "grdcolBufferGets";
            this.grdcolBufferGets.OptionsColumn.AllowEdit = false;
            // 
            // grdcolDiskReads
            // 
            this.grdcolDiskReads.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolDiskReads.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolDiskReads, "grdcolDiskReads");
            this.grdcolDiskReads.Name = "grdcolDiskReads";
            this.grdcolDiskReads.OptionsColumn.AllowEdit = false;
            // 
            // grdcolDirectWrites
            // 
            this.grdcolDirectWrites.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolDirectWrites.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolDirectWrites, "grdcolDirectWrites");
            this.grdcolDirectWrites.Name = "grdcolDirectWrites";
            this.grdcolDirectWrites.OptionsColumn.AllowEdit = false;
            // 
            // grdcolRowsProcessed
            // 
            this.grdcolRowsProcessed.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolRowsProcessed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolRowsProcessed, "grdcolRowsProcessed");
            this.grdcolRowsProcessed.Name = "grdcolRowsProcessed";
            this.grdcolRowsProcessed.OptionsColumn.AllowEdit = false;
            // 
            // grdcolFetches
            // 
            this.grdcolFetches.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolFetches.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdcolFetches, "grdcolFetches");
            this.grdcolFetches.Name = "grdcolFetches";
            this.grdcolFetches.OptionsColumn.AllowEdit = false;
            // 
            // grdcolEndOfFetchCount
            // 
            this.grdcolEndOfFetchCount.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolEndOfFetchCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.grdcolEndOfFetchCount, "grdcolEndOfFetchCount");
            this.grdcolEndOfFetchCount.Name = "grdcolEndOfFetchCount";
            this.grdcolEndOfFetchCount.OptionsColumn.AllowEdit = false;
            // 
            // pnlPrivilegeNotice_Grid
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlPrivilegeNotice_Grid, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlPrivilegeNotice_Grid.AllowHtmlText"))));
            this.pnlPrivilegeNotice_Grid.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlPrivilegeNotice_Grid.Appearance.BackColor")));
            this.pnlPrivilegeNotice_Grid.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlPrivilegeNotice_Grid, "pnlPrivilegeNotice_Grid");
            this.pnlPrivilegeNotice_Grid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.baseTableLayoutPanel2.SetColumnSpan(this.pnlPrivilegeNotice_Grid, 4);
            this.pnlPrivilegeNotice_Grid.Controls.Add(this.lblPrivilegeNotice_Grid);
            this.pnlPrivilegeNotice_Grid.Name = "pnlPrivilegeNotice_Grid";
            this.hlpBaselines.SetShowHelp(this.pnlPrivilegeNotice_Grid, ((bool)(resources.GetObject("pnlPrivilegeNotice_Grid.ShowHelp"))));
            // 
            // lblPrivilegeNotice_Grid
            // 
            resources.ApplyResources(this.lblPrivilegeNotice_Grid, "lblPrivilegeNotice_Grid");
            this.lblPrivilegeNotice_Grid.Name = "lblPrivilegeNotice_Grid";
            this.hlpBaselines.SetShowHelp(this.lblPrivilegeNotice_Grid, ((bool)(resources.GetObject("lblPrivilegeNotice_Grid.ShowHelp"))));
            // 
            // btnFilter
            // 
            resources.ApplyResources(this.btnFilter, "btnFilter");
            this.btnFilter.ImageIndex = 20;
            this.btnFilter.ImageList = this.iglActions;
            this.btnFilter.Name = "btnFilter";
            this.hlpBaselines.SetShowHelp(this.btnFilter, ((bool)(resources.GetObject("btnFilter.ShowHelp"))));
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // pnlFilterEdit
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlFilterEdit, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlFilterEdit.AllowHtmlText"))));
            resources.ApplyResources(this.pnlFilterEdit, "pnlFilterEdit");
            this.pnlFilterEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFilterEdit.Controls.Add(this.edtSQLText);
            this.pnlFilterEdit.Controls.Add(this.comboxSQLHandle);
            this.pnlFilterEdit.Name = "pnlFilterEdit";
            // 
            // edtSQLText
            // 
            resources.ApplyResources(this.edtSQLText, "edtSQLText");
            this.edtSQLText.MenuManager = this.barManager1;
            this.edtSQLText.Name = "edtSQLText";
            this.edtSQLText.Properties.Mask.EditMask = resources.GetString("edtSQLText.Properties.Mask.EditMask");
            this.edtSQLText.Properties.NullValuePrompt = resources.GetString("edtSQLText.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtSQLText, ((bool)(resources.GetObject("edtSQLText.ShowHelp"))));
            this.edtSQLText.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.edtSQLText_CustomDisplayText);
            this.edtSQLText.TextChanged += new System.EventHandler(this.edtSQLText_TextChanged);
            this.edtSQLText.Enter += new System.EventHandler(this.edtSQLText_Enter);
            this.edtSQLText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSQLText_KeyPress);
            this.edtSQLText.Leave += new System.EventHandler(this.edtSQLText_Leave);
            // 
            // comboxSQLHandle
            // 
            resources.ApplyResources(this.comboxSQLHandle, "comboxSQLHandle");
            this.comboxSQLHandle.MenuManager = this.barManager1;
            this.comboxSQLHandle.Name = "comboxSQLHandle";
            this.comboxSQLHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboxSQLHandle.Properties.Buttons"))))});
            this.comboxSQLHandle.Properties.NullValuePrompt = resources.GetString("comboxSQLHandle.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.comboxSQLHandle, ((bool)(resources.GetObject("comboxSQLHandle.ShowHelp"))));
            this.comboxSQLHandle.ShowToolTips = false;
            this.comboxSQLHandle.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboxSQLHandle_QueryPopUp);
            this.comboxSQLHandle.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboxSQLHandle_CustomDisplayText);
            this.comboxSQLHandle.TextChanged += new System.EventHandler(this.comboxSQLHandle_TextChanged);
            this.comboxSQLHandle.Enter += new System.EventHandler(this.comboxSQLHandle_Enter);
            this.comboxSQLHandle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxSQLHandle_KeyPress);
            this.comboxSQLHandle.Leave += new System.EventHandler(this.comboxSQLHandle_Leave);
            // 
            // grpFilterCrireria
            // 
            resources.ApplyResources(this.grpFilterCrireria, "grpFilterCrireria");
            this.grpFilterCrireria.MenuManager = this.barManager1;
            this.grpFilterCrireria.Name = "grpFilterCrireria";
            this.grpFilterCrireria.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grpFilterCrireria.Properties.Appearance.BackColor")));
            this.grpFilterCrireria.Properties.Appearance.Options.UseBackColor = true;
            this.grpFilterCrireria.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpFilterCrireria.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("grpFilterCrireria.Properties.Items"), resources.GetString("grpFilterCrireria.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("grpFilterCrireria.Properties.Items2"), resources.GetString("grpFilterCrireria.Properties.Items3"))});
            this.hlpBaselines.SetShowHelp(this.grpFilterCrireria, ((bool)(resources.GetObject("grpFilterCrireria.ShowHelp"))));
            this.grpFilterCrireria.Spacing = new System.Drawing.Point(0, 0);
            this.grpFilterCrireria.SelectedIndexChanged += new System.EventHandler(this.grpFilterCrireria_SelectedIndexChanged);
            // 
            // pnlFilterCriteria
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlFilterCriteria, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlFilterCriteria.AllowHtmlText"))));
            this.pnlFilterCriteria.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlFilterCriteria.Appearance.BackColor")));
            this.pnlFilterCriteria.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlFilterCriteria, "pnlFilterCriteria");
            this.pnlFilterCriteria.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFilterCriteria.Name = "pnlFilterCriteria";
            this.hlpBaselines.SetShowHelp(this.pnlFilterCriteria, ((bool)(resources.GetObject("pnlFilterCriteria.ShowHelp"))));
            // 
            // dockManager1
            // 
            this.dockManager1.DocumentMdiStyle = ActiproSoftware.UIStudio.Dock.DocumentMdiStyle.Maximized;
            this.dockManager1.HostContainerControl = this;
            this.dockManager1.ToolWindowsCanClose = false;
            this.dockManager1.ToolWindowsCanFloat = false;
            // 
            // tlwPlan
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwPlan, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwPlan.AllowHtmlText"))));
            this.tlwPlan.Controls.Add(this.ucExplainPlan1);
            this.tlwPlan.Controls.Add(this.pnlPrivilegeNotice_Plan);
            resources.ApplyResources(this.tlwPlan, "tlwPlan");
            this.tlwPlan.DockedSize = new System.Drawing.Size(1101, 297);
            this.tlwPlan.DockManager = this.dockManager1;
            this.tlwPlan.Key = "tlwPlan";
            this.tlwPlan.Name = "tlwPlan";
            this.hlpBaselines.SetShowHelp(this.tlwPlan, ((bool)(resources.GetObject("tlwPlan.ShowHelp"))));
            // 
            // ucExplainPlan1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ucExplainPlan1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ucExplainPlan1.AllowHtmlText"))));
            this.ucExplainPlan1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucExplainPlan1.Appearance.BackColor")));
            this.ucExplainPlan1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.ucExplainPlan1, "ucExplainPlan1");
            this.ucExplainPlan1.ForceShowActualStatComparisonButton = false;
            this.ucExplainPlan1.Name = "ucExplainPlan1";
            this.ucExplainPlan1.ShowAllPlanTablesButton = false;
            this.ucExplainPlan1.ShowAllPlanTablesChecked = false;
            // 
            // pnlPrivilegeNotice_Plan
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlPrivilegeNotice_Plan, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlPrivilegeNotice_Plan.AllowHtmlText"))));
            this.pnlPrivilegeNotice_Plan.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlPrivilegeNotice_Plan.Appearance.BackColor")));
            this.pnlPrivilegeNotice_Plan.Appearance.Options.UseBackColor = true;
            this.pnlPrivilegeNotice_Plan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrivilegeNotice_Plan.Controls.Add(this.lblPrivilegeNotice_Plan);
            resources.ApplyResources(this.pnlPrivilegeNotice_Plan, "pnlPrivilegeNotice_Plan");
            this.pnlPrivilegeNotice_Plan.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlPrivilegeNotice_Plan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlPrivilegeNotice_Plan.Name = "pnlPrivilegeNotice_Plan";
            this.hlpBaselines.SetShowHelp(this.pnlPrivilegeNotice_Plan, ((bool)(resources.GetObject("pnlPrivilegeNotice_Plan.ShowHelp"))));
            // 
            // lblPrivilegeNotice_Plan
            // 
            resources.ApplyResources(this.lblPrivilegeNotice_Plan, "lblPrivilegeNotice_Plan");
            this.lblPrivilegeNotice_Plan.Name = "lblPrivilegeNotice_Plan";
            this.hlpBaselines.SetShowHelp(this.lblPrivilegeNotice_Plan, ((bool)(resources.GetObject("lblPrivilegeNotice_Plan.ShowHelp"))));
            // 
            // tlwStatistics
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwStatistics, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwStatistics.AllowHtmlText"))));
            this.tlwStatistics.Controls.Add(this.ucBaselineStatisticsTreeList1);
            resources.ApplyResources(this.tlwStatistics, "tlwStatistics");
            this.tlwStatistics.DockedSize = new System.Drawing.Size(35, 297);
            this.tlwStatistics.DockManager = this.dockManager1;
            this.tlwStatistics.Key = "tlwStatistics";
            this.tlwStatistics.Name = "tlwStatistics";
            this.hlpBaselines.SetShowHelp(this.tlwStatistics, ((bool)(resources.GetObject("tlwStatistics.ShowHelp"))));
            // 
            // ucBaselineStatisticsTreeList1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ucBaselineStatisticsTreeList1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ucBaselineStatisticsTreeList1.AllowHtmlText"))));
            this.ucBaselineStatisticsTreeList1.BaselineStatType = Quest.Tuning.Oracle.Common.TBaselineStatType.Baseline;
            resources.ApplyResources(this.ucBaselineStatisticsTreeList1, "ucBaselineStatisticsTreeList1");
            this.ucBaselineStatisticsTreeList1.Name = "ucBaselineStatisticsTreeList1";
            this.hlpBaselines.SetShowHelp(this.ucBaselineStatisticsTreeList1, ((bool)(resources.GetObject("ucBaselineStatisticsTreeList1.ShowHelp"))));
            this.ucBaselineStatisticsTreeList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucBaselineStatisticsTreeList1_KeyDown);
            // 
            // tlwBaselineInformation
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwBaselineInformation, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwBaselineInformation.AllowHtmlText"))));
            this.tlwBaselineInformation.Controls.Add(this.ucBaselineStatisticsTreeList2);
            resources.ApplyResources(this.tlwBaselineInformation, "tlwBaselineInformation");
            this.tlwBaselineInformation.DockedSize = new System.Drawing.Size(35, 297);
            this.tlwBaselineInformation.DockManager = this.dockManager1;
            this.tlwBaselineInformation.Key = "tlwBaselineInformation";
            this.tlwBaselineInformation.Name = "tlwBaselineInformation";
            this.hlpBaselines.SetShowHelp(this.tlwBaselineInformation, ((bool)(resources.GetObject("tlwBaselineInformation.ShowHelp"))));
            // 
            // ucBaselineStatisticsTreeList2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ucBaselineStatisticsTreeList2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ucBaselineStatisticsTreeList2.AllowHtmlText"))));
            this.ucBaselineStatisticsTreeList2.BaselineStatType = Quest.Tuning.Oracle.Common.TBaselineStatType.Baseline;
            resources.ApplyResources(this.ucBaselineStatisticsTreeList2, "ucBaselineStatisticsTreeList2");
            this.ucBaselineStatisticsTreeList2.Name = "ucBaselineStatisticsTreeList2";
            this.hlpBaselines.SetShowHelp(this.ucBaselineStatisticsTreeList2, ((bool)(resources.GetObject("ucBaselineStatisticsTreeList2.ShowHelp"))));
            this.ucBaselineStatisticsTreeList2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucBaselineStatisticsTreeList2_KeyDown);
            // 
            // tlwGeneral
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwGeneral, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwGeneral.AllowHtmlText"))));
            resources.ApplyResources(this.tlwGeneral, "tlwGeneral");
            this.tlwGeneral.Controls.Add(this.basePanel2);
            this.tlwGeneral.DockedSize = new System.Drawing.Size(572, 511);
            this.tlwGeneral.DockManager = this.dockManager1;
            this.tlwGeneral.Key = "tlwGeneral";
            this.tlwGeneral.Name = "tlwGeneral";
            this.hlpBaselines.SetShowHelp(this.tlwGeneral, ((bool)(resources.GetObject("tlwGeneral.ShowHelp"))));
            this.tlwGeneral.ClientSizeChanged += new System.EventHandler(this.tlwGeneral_ClientSizeChanged);
            this.tlwGeneral.VisibleChanged += new System.EventHandler(this.tlwGeneral_VisibleChanged);
            this.tlwGeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tlwGeneral_KeyDown);
            // 
            // basePanel2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.basePanel2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("basePanel2.AllowHtmlText"))));
            resources.ApplyResources(this.basePanel2, "basePanel2");
            this.basePanel2.BackColor = System.Drawing.Color.Transparent;
            this.basePanel2.Controls.Add(this.pnlGeneralSettings);
            this.basePanel2.Name = "basePanel2";
            this.hlpBaselines.SetShowHelp(this.basePanel2, ((bool)(resources.GetObject("basePanel2.ShowHelp"))));
            // 
            // pnlGeneralSettings
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlGeneralSettings, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlGeneralSettings.AllowHtmlText"))));
            this.pnlGeneralSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGeneralSettings.Controls.Add(this.baseTableLayoutPanel1);
            resources.ApplyResources(this.pnlGeneralSettings, "pnlGeneralSettings");
            this.pnlGeneralSettings.Name = "pnlGeneralSettings";
            this.hlpBaselines.SetShowHelp(this.pnlGeneralSettings, ((bool)(resources.GetObject("pnlGeneralSettings.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel1.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.ucSpaceUsage1, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.ucConfigBaseline1, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.pnlPrivilegeNotice_General, 0, 0);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucSpaceUsage1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ucSpaceUsage1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ucSpaceUsage1.AllowHtmlText"))));
            this.ucSpaceUsage1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucSpaceUsage1.Appearance.BackColor")));
            this.ucSpaceUsage1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.ucSpaceUsage1, "ucSpaceUsage1");
            this.ucSpaceUsage1.Name = "ucSpaceUsage1";
            this.hlpBaselines.SetShowHelp(this.ucSpaceUsage1, ((bool)(resources.GetObject("ucSpaceUsage1.ShowHelp"))));
            // 
            // ucConfigBaseline1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ucConfigBaseline1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ucConfigBaseline1.AllowHtmlText"))));
            resources.ApplyResources(this.ucConfigBaseline1, "ucConfigBaseline1");
            this.ucConfigBaseline1.Name = "ucConfigBaseline1";
            this.hlpBaselines.SetShowHelp(this.ucConfigBaseline1, ((bool)(resources.GetObject("ucConfigBaseline1.ShowHelp"))));
            // 
            // pnlPrivilegeNotice_General
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlPrivilegeNotice_General, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlPrivilegeNotice_General.AllowHtmlText"))));
            this.pnlPrivilegeNotice_General.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlPrivilegeNotice_General.Appearance.BackColor")));
            this.pnlPrivilegeNotice_General.Appearance.Options.UseBackColor = true;
            this.pnlPrivilegeNotice_General.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrivilegeNotice_General.Controls.Add(this.lblPrivilegeNotice_General);
            resources.ApplyResources(this.pnlPrivilegeNotice_General, "pnlPrivilegeNotice_General");
            this.pnlPrivilegeNotice_General.Name = "pnlPrivilegeNotice_General";
            this.hlpBaselines.SetShowHelp(this.pnlPrivilegeNotice_General, ((bool)(resources.GetObject("pnlPrivilegeNotice_General.ShowHelp"))));
            // 
            // lblPrivilegeNotice_General
            // 
            resources.ApplyResources(this.lblPrivilegeNotice_General, "lblPrivilegeNotice_General");
            this.lblPrivilegeNotice_General.Name = "lblPrivilegeNotice_General";
            this.hlpBaselines.SetShowHelp(this.lblPrivilegeNotice_General, ((bool)(resources.GetObject("lblPrivilegeNotice_General.ShowHelp"))));
            // 
            // tlwSQLText
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwSQLText, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwSQLText.AllowHtmlText"))));
            this.tlwSQLText.Controls.Add(this.sqlEditor);
            resources.ApplyResources(this.tlwSQLText, "tlwSQLText");
            this.tlwSQLText.DockedSize = new System.Drawing.Size(35, 297);
            this.tlwSQLText.DockManager = this.dockManager1;
            this.tlwSQLText.Key = "tlwSQLText";
            this.tlwSQLText.Name = "tlwSQLText";
            this.hlpBaselines.SetShowHelp(this.tlwSQLText, ((bool)(resources.GetObject("tlwSQLText.ShowHelp"))));
            this.tlwSQLText.Click += new System.EventHandler(this.tlwSQLText_Click);
            // 
            // sqlEditor
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.sqlEditor, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("sqlEditor.AllowHtmlText"))));
            resources.ApplyResources(this.sqlEditor, "sqlEditor");
            this.sqlEditor.Modified = false;
            this.sqlEditor.Name = "sqlEditor";
            this.sqlEditor.ReadOnly = true;
            this.hlpBaselines.SetShowHelp(this.sqlEditor, ((bool)(resources.GetObject("sqlEditor.ShowHelp"))));
            this.sqlEditor.ShowOpenInSQLInspectorMenuItem = true;
            this.sqlEditor.ShowOptimizeBatchMenuItem = true;
            this.sqlEditor.ShowOptimizeGroupMenuItem = true;
            this.sqlEditor.ShowOptimizeInQueueBtn = true;
            this.sqlEditor.ShowOptimizeInSQLabBtn = true;
            this.sqlEditor.ShowSavetoRepositoryBtn = false;
            this.sqlEditor.ShowToolBar = true;
            this.sqlEditor.SQLText = "";
            this.sqlEditor.OnClickOptimizeInOptimizationQueueBtn += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlEditor_OnClickOptimizeInOptimizationQueueBtn);
            this.sqlEditor.OnClickOptimizeInSQLabBtn += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlEditor_OnClickOptimizeInSQLabBtn);
            this.sqlEditor.OnClickOptimizeInSQLabBaselineBtn += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlEditor_OnClickOptimizeInSQLabBaselineBtn);
            // 
            // tlwImportExportMigrate
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tlwImportExportMigrate, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tlwImportExportMigrate.AllowHtmlText"))));
            this.tlwImportExportMigrate.BackgroundFill = new ActiproSoftware.Drawing.SolidColorBackgroundFill(System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254))))));
            this.tlwImportExportMigrate.Controls.Add(this.basePanel1);
            resources.ApplyResources(this.tlwImportExportMigrate, "tlwImportExportMigrate");
            this.tlwImportExportMigrate.DockedSize = new System.Drawing.Size(284, 986);
            this.tlwImportExportMigrate.DockManager = this.dockManager1;
            this.tlwImportExportMigrate.Key = "tlwImportExportMigrate";
            this.tlwImportExportMigrate.Name = "tlwImportExportMigrate";
            this.hlpBaselines.SetShowHelp(this.tlwImportExportMigrate, ((bool)(resources.GetObject("tlwImportExportMigrate.ShowHelp"))));
            this.tlwImportExportMigrate.Click += new System.EventHandler(this.tlwImportExportMigrate_Click);
            this.tlwImportExportMigrate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tlwImportExportMigrate_KeyDown);
            // 
            // basePanel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.basePanel1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("basePanel1.AllowHtmlText"))));
            resources.ApplyResources(this.basePanel1, "basePanel1");
            this.basePanel1.BackColor = System.Drawing.Color.Transparent;
            this.basePanel1.Controls.Add(this.pnlEIM);
            this.basePanel1.Name = "basePanel1";
            this.hlpBaselines.SetShowHelp(this.basePanel1, ((bool)(resources.GetObject("basePanel1.ShowHelp"))));
            // 
            // pnlEIM
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIM, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIM.AllowHtmlText"))));
            this.pnlEIM.Appearance.Options.UseBackColor = true;
            this.pnlEIM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIM.Controls.Add(this.grpEIM);
            this.pnlEIM.Controls.Add(this.tabControlHeader);
            resources.ApplyResources(this.pnlEIM, "pnlEIM");
            this.pnlEIM.Name = "pnlEIM";
            this.hlpBaselines.SetShowHelp(this.pnlEIM, ((bool)(resources.GetObject("pnlEIM.ShowHelp"))));
            // 
            // grpEIM
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.grpEIM, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grpEIM.AllowHtmlText"))));
            this.grpEIM.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grpEIM.Appearance.BackColor")));
            this.grpEIM.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.grpEIM, "grpEIM");
            this.grpEIM.Controls.Add(this.pnlGrpEIMContent);
            this.grpEIM.Name = "grpEIM";
            this.hlpBaselines.SetShowHelp(this.grpEIM, ((bool)(resources.GetObject("grpEIM.ShowHelp"))));
            // 
            // pnlGrpEIMContent
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlGrpEIMContent, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlGrpEIMContent.AllowHtmlText"))));
            resources.ApplyResources(this.pnlGrpEIMContent, "pnlGrpEIMContent");
            this.pnlGrpEIMContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrpEIMContent.Controls.Add(this.pnlEIMImport);
            this.pnlGrpEIMContent.Controls.Add(this.pnlEIMBottomExport);
            this.pnlGrpEIMContent.Controls.Add(this.pnlEIMBottomMigrate);
            this.pnlGrpEIMContent.Controls.Add(this.pnlEIMGridOrCustom);
            this.pnlGrpEIMContent.Name = "pnlGrpEIMContent";
            // 
            // pnlEIMImport
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIMImport, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIMImport.AllowHtmlText"))));
            resources.ApplyResources(this.pnlEIMImport, "pnlEIMImport");
            this.pnlEIMImport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIMImport.Controls.Add(this.baseTableLayoutPanel_Import);
            this.pnlEIMImport.Name = "pnlEIMImport";
            this.hlpBaselines.SetShowHelp(this.pnlEIMImport, ((bool)(resources.GetObject("pnlEIMImport.ShowHelp"))));
            // 
            // baseTableLayoutPanel_Import
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel_Import, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel_Import.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel_Import, "baseTableLayoutPanel_Import");
            this.baseTableLayoutPanel_Import.Controls.Add(this.lblDumpFile2, 0, 0);
            this.baseTableLayoutPanel_Import.Controls.Add(this.xtraScrollableControl3, 0, 1);
            this.baseTableLayoutPanel_Import.Controls.Add(this.txtEdtFilePathImport, 1, 0);
            this.baseTableLayoutPanel_Import.Controls.Add(this.btnBrowseFileImport, 2, 0);
            this.baseTableLayoutPanel_Import.Controls.Add(this.vsFlowLayoutPanel_Import_ErrorMessage, 0, 2);
            this.baseTableLayoutPanel_Import.Name = "baseTableLayoutPanel_Import";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel_Import, ((bool)(resources.GetObject("baseTableLayoutPanel_Import.ShowHelp"))));
            // 
            // lblDumpFile2
            // 
            resources.ApplyResources(this.lblDumpFile2, "lblDumpFile2");
            this.lblDumpFile2.Name = "lblDumpFile2";
            this.hlpBaselines.SetShowHelp(this.lblDumpFile2, ((bool)(resources.GetObject("lblDumpFile2.ShowHelp"))));
            // 
            // xtraScrollableControl3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.xtraScrollableControl3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("xtraScrollableControl3.AllowHtmlText"))));
            resources.ApplyResources(this.xtraScrollableControl3, "xtraScrollableControl3");
            this.xtraScrollableControl3.BackColor = System.Drawing.Color.Transparent;
            this.baseTableLayoutPanel_Import.SetColumnSpan(this.xtraScrollableControl3, 3);
            this.xtraScrollableControl3.Controls.Add(this.lblImportMsg);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.hlpBaselines.SetShowHelp(this.xtraScrollableControl3, ((bool)(resources.GetObject("xtraScrollableControl3.ShowHelp"))));
            // 
            // lblImportMsg
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.lblImportMsg, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lblImportMsg.AllowHtmlText"))));
            resources.ApplyResources(this.lblImportMsg, "lblImportMsg");
            this.lblImportMsg.ForeColor = System.Drawing.Color.Red;
            this.lblImportMsg.Name = "lblImportMsg";
            this.hlpBaselines.SetShowHelp(this.lblImportMsg, ((bool)(resources.GetObject("lblImportMsg.ShowHelp"))));
            // 
            // txtEdtFilePathImport
            // 
            resources.ApplyResources(this.txtEdtFilePathImport, "txtEdtFilePathImport");
            this.txtEdtFilePathImport.Name = "txtEdtFilePathImport";
            this.txtEdtFilePathImport.Properties.Mask.EditMask = resources.GetString("txtEdtFilePathImport.Properties.Mask.EditMask");
            this.txtEdtFilePathImport.Properties.NullValuePrompt = resources.GetString("txtEdtFilePathImport.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.txtEdtFilePathImport, ((bool)(resources.GetObject("txtEdtFilePathImport.ShowHelp"))));
            this.txtEdtFilePathImport.EditValueChanged += new System.EventHandler(this.txtEdtFilePathImport_EditValueChanged);
            // 
            // btnBrowseFileImport
            // 
            resources.ApplyResources(this.btnBrowseFileImport, "btnBrowseFileImport");
            this.btnBrowseFileImport.Image = global::Quest.Tuning.Oracle.OutlineManager.Properties.Resources.qso_open;
            this.btnBrowseFileImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBrowseFileImport.Name = "btnBrowseFileImport";
            this.hlpBaselines.SetShowHelp(this.btnBrowseFileImport, ((bool)(resources.GetObject("btnBrowseFileImport.ShowHelp"))));
            this.btnBrowseFileImport.Click += new System.EventHandler(this.btnBrowseFileImport_Click);
            // 
            // vsFlowLayoutPanel_Import_ErrorMessage
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_Import_ErrorMessage, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_Import_ErrorMessage.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_Import_ErrorMessage, "vsFlowLayoutPanel_Import_ErrorMessage");
            this.baseTableLayoutPanel_Import.SetColumnSpan(this.vsFlowLayoutPanel_Import_ErrorMessage, 3);
            this.vsFlowLayoutPanel_Import_ErrorMessage.Controls.Add(this.btnEIMImport);
            this.vsFlowLayoutPanel_Import_ErrorMessage.Controls.Add(this.progressBarImport);
            this.vsFlowLayoutPanel_Import_ErrorMessage.Name = "vsFlowLayoutPanel_Import_ErrorMessage";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_Import_ErrorMessage, ((bool)(resources.GetObject("vsFlowLayoutPanel_Import_ErrorMessage.ShowHelp"))));
            // 
            // btnEIMImport
            // 
            resources.ApplyResources(this.btnEIMImport, "btnEIMImport");
            this.btnEIMImport.Name = "btnEIMImport";
            this.hlpBaselines.SetShowHelp(this.btnEIMImport, ((bool)(resources.GetObject("btnEIMImport.ShowHelp"))));
            this.btnEIMImport.Click += new System.EventHandler(this.btnEIMImport_Click);
            // 
            // progressBarImport
            // 
            resources.ApplyResources(this.progressBarImport, "progressBarImport");
            this.progressBarImport.Name = "progressBarImport";
            this.progressBarImport.Properties.LookAndFeel.SkinName = "Black";
            this.progressBarImport.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarImport.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.hlpBaselines.SetShowHelp(this.progressBarImport, ((bool)(resources.GetObject("progressBarImport.ShowHelp"))));
            // 
            // pnlEIMBottomExport
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIMBottomExport, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIMBottomExport.AllowHtmlText"))));
            resources.ApplyResources(this.pnlEIMBottomExport, "pnlEIMBottomExport");
            this.pnlEIMBottomExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIMBottomExport.Controls.Add(this.baseTableLayoutPanel_Export);
            this.pnlEIMBottomExport.Name = "pnlEIMBottomExport";
            this.hlpBaselines.SetShowHelp(this.pnlEIMBottomExport, ((bool)(resources.GetObject("pnlEIMBottomExport.ShowHelp"))));
            // 
            // baseTableLayoutPanel_Export
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel_Export, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel_Export.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel_Export, "baseTableLayoutPanel_Export");
            this.baseTableLayoutPanel_Export.Controls.Add(this.lblDumpFile1, 0, 0);
            this.baseTableLayoutPanel_Export.Controls.Add(this.lblExportMsg, 0, 1);
            this.baseTableLayoutPanel_Export.Controls.Add(this.txtEdtFilePathExport, 1, 0);
            this.baseTableLayoutPanel_Export.Controls.Add(this.btnBrowseFileExport, 2, 0);
            this.baseTableLayoutPanel_Export.Controls.Add(this.vsFlowLayoutPanel_ErrorMessage, 0, 2);
            this.baseTableLayoutPanel_Export.Name = "baseTableLayoutPanel_Export";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel_Export, ((bool)(resources.GetObject("baseTableLayoutPanel_Export.ShowHelp"))));
            // 
            // lblDumpFile1
            // 
            resources.ApplyResources(this.lblDumpFile1, "lblDumpFile1");
            this.lblDumpFile1.Name = "lblDumpFile1";
            this.hlpBaselines.SetShowHelp(this.lblDumpFile1, ((bool)(resources.GetObject("lblDumpFile1.ShowHelp"))));
            // 
            // lblExportMsg
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.lblExportMsg, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lblExportMsg.AllowHtmlText"))));
            resources.ApplyResources(this.lblExportMsg, "lblExportMsg");
            this.lblExportMsg.BackColor = System.Drawing.Color.Transparent;
            this.baseTableLayoutPanel_Export.SetColumnSpan(this.lblExportMsg, 3);
            this.lblExportMsg.ForeColor = System.Drawing.Color.Red;
            this.lblExportMsg.Name = "lblExportMsg";
            this.hlpBaselines.SetShowHelp(this.lblExportMsg, ((bool)(resources.GetObject("lblExportMsg.ShowHelp"))));
            // 
            // txtEdtFilePathExport
            // 
            resources.ApplyResources(this.txtEdtFilePathExport, "txtEdtFilePathExport");
            this.txtEdtFilePathExport.Name = "txtEdtFilePathExport";
            this.txtEdtFilePathExport.Properties.Mask.EditMask = resources.GetString("txtEdtFilePathExport.Properties.Mask.EditMask");
            this.txtEdtFilePathExport.Properties.NullValuePrompt = resources.GetString("txtEdtFilePathExport.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.txtEdtFilePathExport, ((bool)(resources.GetObject("txtEdtFilePathExport.ShowHelp"))));
            this.txtEdtFilePathExport.EditValueChanged += new System.EventHandler(this.txtEdtFilePathExport_EditValueChanged_1);
            // 
            // btnBrowseFileExport
            // 
            resources.ApplyResources(this.btnBrowseFileExport, "btnBrowseFileExport");
            this.btnBrowseFileExport.Image = global::Quest.Tuning.Oracle.OutlineManager.Properties.Resources.qso_open;
            this.btnBrowseFileExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBrowseFileExport.Name = "btnBrowseFileExport";
            this.hlpBaselines.SetShowHelp(this.btnBrowseFileExport, ((bool)(resources.GetObject("btnBrowseFileExport.ShowHelp"))));
            this.btnBrowseFileExport.Click += new System.EventHandler(this.btnBrowseFileExport_Click_1);
            // 
            // vsFlowLayoutPanel_ErrorMessage
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_ErrorMessage, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_ErrorMessage.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_ErrorMessage, "vsFlowLayoutPanel_ErrorMessage");
            this.baseTableLayoutPanel_Export.SetColumnSpan(this.vsFlowLayoutPanel_ErrorMessage, 3);
            this.vsFlowLayoutPanel_ErrorMessage.Controls.Add(this.btnEIMExport);
            this.vsFlowLayoutPanel_ErrorMessage.Controls.Add(this.progressBarExport);
            this.vsFlowLayoutPanel_ErrorMessage.Controls.Add(this.xtraScrollableControl1);
            this.vsFlowLayoutPanel_ErrorMessage.Name = "vsFlowLayoutPanel_ErrorMessage";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_ErrorMessage, ((bool)(resources.GetObject("vsFlowLayoutPanel_ErrorMessage.ShowHelp"))));
            // 
            // btnEIMExport
            // 
            resources.ApplyResources(this.btnEIMExport, "btnEIMExport");
            this.btnEIMExport.Name = "btnEIMExport";
            this.hlpBaselines.SetShowHelp(this.btnEIMExport, ((bool)(resources.GetObject("btnEIMExport.ShowHelp"))));
            this.btnEIMExport.Click += new System.EventHandler(this.btnEIMExport_Click);
            // 
            // progressBarExport
            // 
            resources.ApplyResources(this.progressBarExport, "progressBarExport");
            this.progressBarExport.Name = "progressBarExport";
            this.progressBarExport.Properties.LookAndFeel.SkinName = "Black";
            this.progressBarExport.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarExport.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.hlpBaselines.SetShowHelp(this.progressBarExport, ((bool)(resources.GetObject("progressBarExport.ShowHelp"))));
            // 
            // xtraScrollableControl1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.xtraScrollableControl1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("xtraScrollableControl1.AllowHtmlText"))));
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.hlpBaselines.SetShowHelp(this.xtraScrollableControl1, ((bool)(resources.GetObject("xtraScrollableControl1.ShowHelp"))));
            // 
            // pnlEIMBottomMigrate
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIMBottomMigrate, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIMBottomMigrate.AllowHtmlText"))));
            resources.ApplyResources(this.pnlEIMBottomMigrate, "pnlEIMBottomMigrate");
            this.pnlEIMBottomMigrate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIMBottomMigrate.Controls.Add(this.baseTableLayoutPanel_EIMBottomMigrate);
            this.pnlEIMBottomMigrate.Name = "pnlEIMBottomMigrate";
            this.hlpBaselines.SetShowHelp(this.pnlEIMBottomMigrate, ((bool)(resources.GetObject("pnlEIMBottomMigrate.ShowHelp"))));
            // 
            // baseTableLayoutPanel_EIMBottomMigrate
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel_EIMBottomMigrate, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel_EIMBottomMigrate.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel_EIMBottomMigrate, "baseTableLayoutPanel_EIMBottomMigrate");
            this.baseTableLayoutPanel_EIMBottomMigrate.Controls.Add(this.xtraScrollableControl2, 0, 2);
            this.baseTableLayoutPanel_EIMBottomMigrate.Controls.Add(this.groupControl1, 0, 1);
            this.baseTableLayoutPanel_EIMBottomMigrate.Controls.Add(this.vsFlowLayoutPanel_TargetConnection, 0, 0);
            this.baseTableLayoutPanel_EIMBottomMigrate.Controls.Add(this.vsFlowLayoutPanel_Migrate_ErrorMessage, 0, 3);
            this.baseTableLayoutPanel_EIMBottomMigrate.Name = "baseTableLayoutPanel_EIMBottomMigrate";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel_EIMBottomMigrate, ((bool)(resources.GetObject("baseTableLayoutPanel_EIMBottomMigrate.ShowHelp"))));
            // 
            // xtraScrollableControl2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.xtraScrollableControl2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("xtraScrollableControl2.AllowHtmlText"))));
            resources.ApplyResources(this.xtraScrollableControl2, "xtraScrollableControl2");
            this.xtraScrollableControl2.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl2.Controls.Add(this.lblMigrateMsg);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.hlpBaselines.SetShowHelp(this.xtraScrollableControl2, ((bool)(resources.GetObject("xtraScrollableControl2.ShowHelp"))));
            // 
            // lblMigrateMsg
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.lblMigrateMsg, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lblMigrateMsg.AllowHtmlText"))));
            resources.ApplyResources(this.lblMigrateMsg, "lblMigrateMsg");
            this.lblMigrateMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMigrateMsg.Name = "lblMigrateMsg";
            this.hlpBaselines.SetShowHelp(this.lblMigrateMsg, ((bool)(resources.GetObject("lblMigrateMsg.ShowHelp"))));
            // 
            // groupControl1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.groupControl1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("groupControl1.AllowHtmlText"))));
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.baseTableLayoutPanel_EIMBottomMigrate.SetColumnSpan(this.groupControl1, 2);
            this.groupControl1.Controls.Add(this.baseTableLayoutPanel3);
            this.groupControl1.Name = "groupControl1";
            this.hlpBaselines.SetShowHelp(this.groupControl1, ((bool)(resources.GetObject("groupControl1.ShowHelp"))));
            // 
            // baseTableLayoutPanel3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel3.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel3, "baseTableLayoutPanel3");
            this.baseTableLayoutPanel3.Controls.Add(this.btnBrowseFileMigrate, 2, 0);
            this.baseTableLayoutPanel3.Controls.Add(this.txtEdtFilePathMigrate, 1, 0);
            this.baseTableLayoutPanel3.Controls.Add(this.lblDumpFile3, 0, 0);
            this.baseTableLayoutPanel3.Name = "baseTableLayoutPanel3";
            // 
            // btnBrowseFileMigrate
            // 
            resources.ApplyResources(this.btnBrowseFileMigrate, "btnBrowseFileMigrate");
            this.btnBrowseFileMigrate.Image = global::Quest.Tuning.Oracle.OutlineManager.Properties.Resources.qso_open;
            this.btnBrowseFileMigrate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBrowseFileMigrate.Name = "btnBrowseFileMigrate";
            this.hlpBaselines.SetShowHelp(this.btnBrowseFileMigrate, ((bool)(resources.GetObject("btnBrowseFileMigrate.ShowHelp"))));
            this.btnBrowseFileMigrate.Click += new System.EventHandler(this.btnBrowseFileMigrate_Click_1);
            // 
            // txtEdtFilePathMigrate
            // 
            resources.ApplyResources(this.txtEdtFilePathMigrate, "txtEdtFilePathMigrate");
            this.txtEdtFilePathMigrate.Name = "txtEdtFilePathMigrate";
            this.txtEdtFilePathMigrate.Properties.Mask.EditMask = resources.GetString("txtEdtFilePathMigrate.Properties.Mask.EditMask");
            this.txtEdtFilePathMigrate.Properties.NullValuePrompt = resources.GetString("txtEdtFilePathMigrate.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.txtEdtFilePathMigrate, ((bool)(resources.GetObject("txtEdtFilePathMigrate.ShowHelp"))));
            this.txtEdtFilePathMigrate.EditValueChanged += new System.EventHandler(this.txtEdtFilePathMigrate_EditValueChanged_1);
            // 
            // lblDumpFile3
            // 
            resources.ApplyResources(this.lblDumpFile3, "lblDumpFile3");
            this.lblDumpFile3.Name = "lblDumpFile3";
            this.hlpBaselines.SetShowHelp(this.lblDumpFile3, ((bool)(resources.GetObject("lblDumpFile3.ShowHelp"))));
            // 
            // vsFlowLayoutPanel_TargetConnection
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_TargetConnection, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_TargetConnection.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_TargetConnection, "vsFlowLayoutPanel_TargetConnection");
            this.baseTableLayoutPanel_EIMBottomMigrate.SetColumnSpan(this.vsFlowLayoutPanel_TargetConnection, 2);
            this.vsFlowLayoutPanel_TargetConnection.Controls.Add(this.lblConnection);
            this.vsFlowLayoutPanel_TargetConnection.Controls.Add(this.ucChooseConnMigrate);
            this.vsFlowLayoutPanel_TargetConnection.Name = "vsFlowLayoutPanel_TargetConnection";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_TargetConnection, ((bool)(resources.GetObject("vsFlowLayoutPanel_TargetConnection.ShowHelp"))));
            // 
            // lblConnection
            // 
            resources.ApplyResources(this.lblConnection, "lblConnection");
            this.lblConnection.Name = "lblConnection";
            this.hlpBaselines.SetShowHelp(this.lblConnection, ((bool)(resources.GetObject("lblConnection.ShowHelp"))));
            // 
            // ucChooseConnMigrate
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.ucChooseConnMigrate, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ucChooseConnMigrate.AllowHtmlText"))));
            resources.ApplyResources(this.ucChooseConnMigrate, "ucChooseConnMigrate");
            this.ucChooseConnMigrate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucChooseConnMigrate.Appearance.BackColor")));
            this.ucChooseConnMigrate.Appearance.Options.UseBackColor = true;
            this.ucChooseConnMigrate.Appearance.Options.UseFont = true;
            this.ucChooseConnMigrate.Name = "ucChooseConnMigrate";
            this.hlpBaselines.SetShowHelp(this.ucChooseConnMigrate, ((bool)(resources.GetObject("ucChooseConnMigrate.ShowHelp"))));
            this.ucChooseConnMigrate.OnSelectedGroupChanged += new Quest.Tuning.Oracle.Common.ucChooseConnection.SelectedGroupEventHandler(this.ucChooseConnMigrate_OnSelectedGroupChanged);
            // 
            // vsFlowLayoutPanel_Migrate_ErrorMessage
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_Migrate_ErrorMessage, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_Migrate_ErrorMessage.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_Migrate_ErrorMessage, "vsFlowLayoutPanel_Migrate_ErrorMessage");
            this.vsFlowLayoutPanel_Migrate_ErrorMessage.Controls.Add(this.btnEIMMigrate);
            this.vsFlowLayoutPanel_Migrate_ErrorMessage.Controls.Add(this.progressBarMigrate);
            this.vsFlowLayoutPanel_Migrate_ErrorMessage.Name = "vsFlowLayoutPanel_Migrate_ErrorMessage";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_Migrate_ErrorMessage, ((bool)(resources.GetObject("vsFlowLayoutPanel_Migrate_ErrorMessage.ShowHelp"))));
            // 
            // btnEIMMigrate
            // 
            resources.ApplyResources(this.btnEIMMigrate, "btnEIMMigrate");
            this.btnEIMMigrate.Name = "btnEIMMigrate";
            this.hlpBaselines.SetShowHelp(this.btnEIMMigrate, ((bool)(resources.GetObject("btnEIMMigrate.ShowHelp"))));
            this.btnEIMMigrate.Click += new System.EventHandler(this.btnEIMMigrate_Click_1);
            // 
            // progressBarMigrate
            // 
            resources.ApplyResources(this.progressBarMigrate, "progressBarMigrate");
            this.progressBarMigrate.Name = "progressBarMigrate";
            this.progressBarMigrate.Properties.LookAndFeel.SkinName = "Black";
            this.progressBarMigrate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarMigrate.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.hlpBaselines.SetShowHelp(this.progressBarMigrate, ((bool)(resources.GetObject("progressBarMigrate.ShowHelp"))));
            // 
            // pnlEIMGridOrCustom
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIMGridOrCustom, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIMGridOrCustom.AllowHtmlText"))));
            resources.ApplyResources(this.pnlEIMGridOrCustom, "pnlEIMGridOrCustom");
            this.pnlEIMGridOrCustom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIMGridOrCustom.Controls.Add(this.pnlEIMCustom);
            this.pnlEIMGridOrCustom.Controls.Add(this.pnlEIMGrid);
            this.pnlEIMGridOrCustom.Controls.Add(this.pnlSelection);
            this.pnlEIMGridOrCustom.Name = "pnlEIMGridOrCustom";
            this.hlpBaselines.SetShowHelp(this.pnlEIMGridOrCustom, ((bool)(resources.GetObject("pnlEIMGridOrCustom.ShowHelp"))));
            // 
            // pnlEIMCustom
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIMCustom, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIMCustom.AllowHtmlText"))));
            this.pnlEIMCustom.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlEIMCustom.Appearance.BackColor")));
            this.pnlEIMCustom.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlEIMCustom, "pnlEIMCustom");
            this.pnlEIMCustom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIMCustom.Controls.Add(this.pnlForLayout);
            this.pnlEIMCustom.Controls.Add(this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted);
            this.pnlEIMCustom.Controls.Add(this.baseTableLayoutPanel_EIMCustom);
            this.pnlEIMCustom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlEIMCustom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlEIMCustom.Name = "pnlEIMCustom";
            this.hlpBaselines.SetShowHelp(this.pnlEIMCustom, ((bool)(resources.GetObject("pnlEIMCustom.ShowHelp"))));
            // 
            // pnlForLayout
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlForLayout, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlForLayout.AllowHtmlText"))));
            resources.ApplyResources(this.pnlForLayout, "pnlForLayout");
            this.pnlForLayout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlForLayout.Name = "pnlForLayout";
            // 
            // vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted, "vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted");
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.Controls.Add(this.vsFlowLayoutPanel_EIMCustom_Enabled);
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.Controls.Add(this.vsFlowLayoutPanel_EIMCustom_Fixed);
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.Controls.Add(this.vsFlowLayoutPanel_EIMCustom_Accepted);
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.Name = "vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted, ((bool)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.ShowHelp"))));
            // 
            // vsFlowLayoutPanel_EIMCustom_Enabled
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_EIMCustom_Enabled, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Enabled.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_EIMCustom_Enabled, "vsFlowLayoutPanel_EIMCustom_Enabled");
            this.vsFlowLayoutPanel_EIMCustom_Enabled.Controls.Add(this.chkEnabled);
            this.vsFlowLayoutPanel_EIMCustom_Enabled.Controls.Add(this.radEnabled);
            this.vsFlowLayoutPanel_EIMCustom_Enabled.Name = "vsFlowLayoutPanel_EIMCustom_Enabled";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_EIMCustom_Enabled, ((bool)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Enabled.ShowHelp"))));
            // 
            // chkEnabled
            // 
            resources.ApplyResources(this.chkEnabled, "chkEnabled");
            this.chkEnabled.MenuManager = this.barManager1;
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkEnabled.Properties.Appearance.BackColor")));
            this.chkEnabled.Properties.Appearance.Options.UseBackColor = true;
            this.chkEnabled.Properties.AutoWidth = true;
            this.chkEnabled.Properties.Caption = resources.GetString("chkEnabled.Properties.Caption");
            this.chkEnabled.Properties.LookAndFeel.SkinName = "SO_Blue";
            this.chkEnabled.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.chkEnabled, ((bool)(resources.GetObject("chkEnabled.ShowHelp"))));
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged_1);
            // 
            // radEnabled
            // 
            resources.ApplyResources(this.radEnabled, "radEnabled");
            this.radEnabled.MenuManager = this.barManager1;
            this.radEnabled.Name = "radEnabled";
            this.radEnabled.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radEnabled.Properties.Appearance.BackColor")));
            this.radEnabled.Properties.Appearance.Options.UseBackColor = true;
            this.radEnabled.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radEnabled.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radEnabled.Properties.Items"), resources.GetString("radEnabled.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radEnabled.Properties.Items2"), resources.GetString("radEnabled.Properties.Items3"))});
            this.radEnabled.Properties.LookAndFeel.SkinName = "Blue";
            this.radEnabled.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.radEnabled, ((bool)(resources.GetObject("radEnabled.ShowHelp"))));
            this.radEnabled.Spacing = new System.Drawing.Point(26, 6);
            // 
            // vsFlowLayoutPanel_EIMCustom_Fixed
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_EIMCustom_Fixed, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Fixed.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_EIMCustom_Fixed, "vsFlowLayoutPanel_EIMCustom_Fixed");
            this.vsFlowLayoutPanel_EIMCustom_Fixed.Controls.Add(this.chkFixed);
            this.vsFlowLayoutPanel_EIMCustom_Fixed.Controls.Add(this.radFixed);
            this.vsFlowLayoutPanel_EIMCustom_Fixed.Name = "vsFlowLayoutPanel_EIMCustom_Fixed";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_EIMCustom_Fixed, ((bool)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Fixed.ShowHelp"))));
            // 
            // chkFixed
            // 
            resources.ApplyResources(this.chkFixed, "chkFixed");
            this.chkFixed.MenuManager = this.barManager1;
            this.chkFixed.Name = "chkFixed";
            this.chkFixed.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkFixed.Properties.Appearance.BackColor")));
            this.chkFixed.Properties.Appearance.Options.UseBackColor = true;
            this.chkFixed.Properties.AutoWidth = true;
            this.chkFixed.Properties.Caption = resources.GetString("chkFixed.Properties.Caption");
            this.chkFixed.Properties.LookAndFeel.SkinName = "SO_Blue";
            this.chkFixed.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.chkFixed, ((bool)(resources.GetObject("chkFixed.ShowHelp"))));
            this.chkFixed.CheckedChanged += new System.EventHandler(this.chkFixed_CheckedChanged_1);
            // 
            // radFixed
            // 
            resources.ApplyResources(this.radFixed, "radFixed");
            this.radFixed.MenuManager = this.barManager1;
            this.radFixed.Name = "radFixed";
            this.radFixed.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radFixed.Properties.Appearance.BackColor")));
            this.radFixed.Properties.Appearance.Options.UseBackColor = true;
            this.radFixed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radFixed.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radFixed.Properties.Items"), resources.GetString("radFixed.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radFixed.Properties.Items2"), resources.GetString("radFixed.Properties.Items3"))});
            this.radFixed.Properties.LookAndFeel.SkinName = "Blue";
            this.radFixed.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.radFixed, ((bool)(resources.GetObject("radFixed.ShowHelp"))));
            this.radFixed.Spacing = new System.Drawing.Point(26, 6);
            // 
            // vsFlowLayoutPanel_EIMCustom_Accepted
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.vsFlowLayoutPanel_EIMCustom_Accepted, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Accepted.AllowHtmlText"))));
            resources.ApplyResources(this.vsFlowLayoutPanel_EIMCustom_Accepted, "vsFlowLayoutPanel_EIMCustom_Accepted");
            this.vsFlowLayoutPanel_EIMCustom_Accepted.Controls.Add(this.chkAccepted);
            this.vsFlowLayoutPanel_EIMCustom_Accepted.Controls.Add(this.radAccepted);
            this.vsFlowLayoutPanel_EIMCustom_Accepted.Name = "vsFlowLayoutPanel_EIMCustom_Accepted";
            this.hlpBaselines.SetShowHelp(this.vsFlowLayoutPanel_EIMCustom_Accepted, ((bool)(resources.GetObject("vsFlowLayoutPanel_EIMCustom_Accepted.ShowHelp"))));
            // 
            // chkAccepted
            // 
            resources.ApplyResources(this.chkAccepted, "chkAccepted");
            this.chkAccepted.MenuManager = this.barManager1;
            this.chkAccepted.Name = "chkAccepted";
            this.chkAccepted.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkAccepted.Properties.Appearance.BackColor")));
            this.chkAccepted.Properties.Appearance.Options.UseBackColor = true;
            this.chkAccepted.Properties.AutoWidth = true;
            this.chkAccepted.Properties.Caption = resources.GetString("chkAccepted.Properties.Caption");
            this.chkAccepted.Properties.LookAndFeel.SkinName = "SO_Blue";
            this.chkAccepted.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.chkAccepted, ((bool)(resources.GetObject("chkAccepted.ShowHelp"))));
            this.chkAccepted.CheckedChanged += new System.EventHandler(this.chkAccepted_CheckedChanged_1);
            // 
            // radAccepted
            // 
            resources.ApplyResources(this.radAccepted, "radAccepted");
            this.radAccepted.MenuManager = this.barManager1;
            this.radAccepted.Name = "radAccepted";
            this.radAccepted.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radAccepted.Properties.Appearance.BackColor")));
            this.radAccepted.Properties.Appearance.Options.UseBackColor = true;
            this.radAccepted.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radAccepted.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radAccepted.Properties.Items"), resources.GetString("radAccepted.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radAccepted.Properties.Items2"), resources.GetString("radAccepted.Properties.Items3"))});
            this.radAccepted.Properties.LookAndFeel.SkinName = "Blue";
            this.radAccepted.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.radAccepted, ((bool)(resources.GetObject("radAccepted.ShowHelp"))));
            this.radAccepted.Spacing = new System.Drawing.Point(26, 6);
            // 
            // baseTableLayoutPanel_EIMCustom
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel_EIMCustom, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel_EIMCustom.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel_EIMCustom, "baseTableLayoutPanel_EIMCustom");
            this.baseTableLayoutPanel_EIMCustom.Controls.Add(this.edtSQLText_CustomExport, 2, 0);
            this.baseTableLayoutPanel_EIMCustom.Controls.Add(this.cmbSQLHandle_CustomExport, 1, 0);
            this.baseTableLayoutPanel_EIMCustom.Controls.Add(this.radFilter, 0, 0);
            this.baseTableLayoutPanel_EIMCustom.Controls.Add(this.baseTableLayoutPanel_CustomDetails, 0, 1);
            this.baseTableLayoutPanel_EIMCustom.Name = "baseTableLayoutPanel_EIMCustom";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel_EIMCustom, ((bool)(resources.GetObject("baseTableLayoutPanel_EIMCustom.ShowHelp"))));
            this.baseTableLayoutPanel_EIMCustom.SizeChanged += new System.EventHandler(this.baseTableLayoutPanel_EIMCustom_SizeChanged);
            // 
            // edtSQLText_CustomExport
            // 
            resources.ApplyResources(this.edtSQLText_CustomExport, "edtSQLText_CustomExport");
            this.edtSQLText_CustomExport.MenuManager = this.barManager1;
            this.edtSQLText_CustomExport.Name = "edtSQLText_CustomExport";
            this.edtSQLText_CustomExport.Properties.Mask.EditMask = resources.GetString("edtSQLText_CustomExport.Properties.Mask.EditMask");
            this.edtSQLText_CustomExport.Properties.NullValuePrompt = resources.GetString("edtSQLText_CustomExport.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtSQLText_CustomExport, ((bool)(resources.GetObject("edtSQLText_CustomExport.ShowHelp"))));
            // 
            // cmbSQLHandle_CustomExport
            // 
            resources.ApplyResources(this.cmbSQLHandle_CustomExport, "cmbSQLHandle_CustomExport");
            this.cmbSQLHandle_CustomExport.MenuManager = this.barManager1;
            this.cmbSQLHandle_CustomExport.Name = "cmbSQLHandle_CustomExport";
            this.cmbSQLHandle_CustomExport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSQLHandle_CustomExport.Properties.Buttons"))))});
            this.cmbSQLHandle_CustomExport.Properties.LookAndFeel.SkinName = "SO_Blue";
            this.cmbSQLHandle_CustomExport.Properties.NullValuePrompt = resources.GetString("cmbSQLHandle_CustomExport.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.cmbSQLHandle_CustomExport, ((bool)(resources.GetObject("cmbSQLHandle_CustomExport.ShowHelp"))));
            this.cmbSQLHandle_CustomExport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cmbSQLHandle_CustomExport_QueryPopUp_1);
            // 
            // baseTableLayoutPanel_CustomDetails
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.baseTableLayoutPanel_CustomDetails, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("baseTableLayoutPanel_CustomDetails.AllowHtmlText"))));
            resources.ApplyResources(this.baseTableLayoutPanel_CustomDetails, "baseTableLayoutPanel_CustomDetails");
            this.baseTableLayoutPanel_EIMCustom.SetColumnSpan(this.baseTableLayoutPanel_CustomDetails, 3);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.edtOrigin, 1, 2);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.labelControl3, 0, 2);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.edtAction, 3, 1);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.labelControl5, 2, 1);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.edtCreator, 1, 1);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.labelControl2, 0, 1);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.edtModule, 3, 0);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.labelControl4, 2, 0);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.edtPlanName, 1, 0);
            this.baseTableLayoutPanel_CustomDetails.Controls.Add(this.labelControl1, 0, 0);
            this.baseTableLayoutPanel_CustomDetails.Name = "baseTableLayoutPanel_CustomDetails";
            this.hlpBaselines.SetShowHelp(this.baseTableLayoutPanel_CustomDetails, ((bool)(resources.GetObject("baseTableLayoutPanel_CustomDetails.ShowHelp"))));
            // 
            // edtOrigin
            // 
            resources.ApplyResources(this.edtOrigin, "edtOrigin");
            this.edtOrigin.MenuManager = this.barManager1;
            this.edtOrigin.Name = "edtOrigin";
            this.edtOrigin.Properties.Mask.EditMask = resources.GetString("edtOrigin.Properties.Mask.EditMask");
            this.edtOrigin.Properties.NullValuePrompt = resources.GetString("edtOrigin.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtOrigin, ((bool)(resources.GetObject("edtOrigin.ShowHelp"))));
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.hlpBaselines.SetShowHelp(this.labelControl3, ((bool)(resources.GetObject("labelControl3.ShowHelp"))));
            // 
            // edtAction
            // 
            resources.ApplyResources(this.edtAction, "edtAction");
            this.edtAction.MenuManager = this.barManager1;
            this.edtAction.Name = "edtAction";
            this.edtAction.Properties.Mask.EditMask = resources.GetString("edtAction.Properties.Mask.EditMask");
            this.edtAction.Properties.NullValuePrompt = resources.GetString("edtAction.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtAction, ((bool)(resources.GetObject("edtAction.ShowHelp"))));
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.hlpBaselines.SetShowHelp(this.labelControl5, ((bool)(resources.GetObject("labelControl5.ShowHelp"))));
            // 
            // edtCreator
            // 
            resources.ApplyResources(this.edtCreator, "edtCreator");
            this.edtCreator.MenuManager = this.barManager1;
            this.edtCreator.Name = "edtCreator";
            this.edtCreator.Properties.Mask.EditMask = resources.GetString("edtCreator.Properties.Mask.EditMask");
            this.edtCreator.Properties.NullValuePrompt = resources.GetString("edtCreator.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtCreator, ((bool)(resources.GetObject("edtCreator.ShowHelp"))));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.hlpBaselines.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
            // 
            // edtModule
            // 
            resources.ApplyResources(this.edtModule, "edtModule");
            this.edtModule.MenuManager = this.barManager1;
            this.edtModule.Name = "edtModule";
            this.edtModule.Properties.Mask.EditMask = resources.GetString("edtModule.Properties.Mask.EditMask");
            this.edtModule.Properties.NullValuePrompt = resources.GetString("edtModule.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtModule, ((bool)(resources.GetObject("edtModule.ShowHelp"))));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.hlpBaselines.SetShowHelp(this.labelControl4, ((bool)(resources.GetObject("labelControl4.ShowHelp"))));
            // 
            // edtPlanName
            // 
            resources.ApplyResources(this.edtPlanName, "edtPlanName");
            this.edtPlanName.MenuManager = this.barManager1;
            this.edtPlanName.Name = "edtPlanName";
            this.edtPlanName.Properties.Mask.EditMask = resources.GetString("edtPlanName.Properties.Mask.EditMask");
            this.edtPlanName.Properties.NullValuePrompt = resources.GetString("edtPlanName.Properties.NullValuePrompt");
            this.hlpBaselines.SetShowHelp(this.edtPlanName, ((bool)(resources.GetObject("edtPlanName.ShowHelp"))));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.hlpBaselines.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
            // 
            // pnlEIMGrid
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlEIMGrid, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlEIMGrid.AllowHtmlText"))));
            resources.ApplyResources(this.pnlEIMGrid, "pnlEIMGrid");
            this.pnlEIMGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEIMGrid.Controls.Add(this.gridControlExportImportMigrate);
            this.pnlEIMGrid.Controls.Add(this.pnlSelectHint);
            this.pnlEIMGrid.Name = "pnlEIMGrid";
            this.hlpBaselines.SetShowHelp(this.pnlEIMGrid, ((bool)(resources.GetObject("pnlEIMGrid.ShowHelp"))));
            // 
            // gridControlExportImportMigrate
            // 
            resources.ApplyResources(this.gridControlExportImportMigrate, "gridControlExportImportMigrate");
            this.gridControlExportImportMigrate.MainView = this.gridViewExportImportMigrate;
            this.gridControlExportImportMigrate.Name = "gridControlExportImportMigrate";
            this.hlpBaselines.SetShowHelp(this.gridControlExportImportMigrate, ((bool)(resources.GetObject("gridControlExportImportMigrate.ShowHelp"))));
            this.gridControlExportImportMigrate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExportImportMigrate,
            this.devExpressGridView1,
            this.devExpressGridView2});
            // 
            // gridViewExportImportMigrate
            // 
            this.gridViewExportImportMigrate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColEIMSQLHande,
            this.grdColEIMSQLText,
            this.grdColEIMPlanName,
            this.grdColEIMCreator,
            this.grdColEIMOrigin,
            this.grdColEIMSchema,
            this.grdColEIMDesc,
            this.grdColEIMVersion,
            this.grdColEIMCreated,
            this.grdColEIMLastModified,
            this.grdColEIMLastExecuted,
            this.grdColEIMLastVerified,
            this.grdColEIMEnabled,
            this.grdColEIMAccepted,
            this.grdColEIMFixed,
            this.grdColEIMAutoPurge,
            this.grdColEIMOptimizerCost,
            this.grdColEIMModule,
            this.grdColEIMAction,
            this.grdColEIMExecutions,
            this.grdColEIMElapsedTime,
            this.grdColEIMCPUTime,
            this.grdColEIMBufferGets,
            this.grdColEIMDiskReads,
            this.grdColEIMDirectWrites,
            this.grdColEIMRowsProcessed,
            this.grdColEIMFetches,
            this.grdColEIMEndOfFetchCount});
            this.gridViewExportImportMigrate.CustomizationFormBounds = new System.Drawing.Rectangle(244, 355, 208, 414);
            this.gridViewExportImportMigrate.GridControl = this.gridControlExportImportMigrate;
            this.gridViewExportImportMigrate.GroupCount = 1;
            this.gridViewExportImportMigrate.Name = "gridViewExportImportMigrate";
            this.gridViewExportImportMigrate.OptionsBehavior.Editable = false;
            this.gridViewExportImportMigrate.OptionsBehavior.ReadOnly = true;
            this.gridViewExportImportMigrate.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewExportImportMigrate.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdColEIMSQLText, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewExportImportMigrate.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewExportImportMigrate_CustomDrawCell_1);
            this.gridViewExportImportMigrate.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewExportImportMigrate_PopupMenuShowing_1);
            this.gridViewExportImportMigrate.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewExportImportMigrate_CellValueChanging);
            this.gridViewExportImportMigrate.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewExportImportMigrate_CustomRowFilter_1);
            this.gridViewExportImportMigrate.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewExportImportMigrate_CustomColumnDisplayText);
            this.gridViewExportImportMigrate.RowCountChanged += new System.EventHandler(this.gridViewExportImportMigrate_RowCountChanged_1);
            // 
            // grdColEIMSQLHande
            // 
            resources.ApplyResources(this.grdColEIMSQLHande, "grdColEIMSQLHande");
            this.grdColEIMSQLHande.Name = "grdColEIMSQLHande";
            this.grdColEIMSQLHande.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMSQLText
            // 
            resources.ApplyResources(this.grdColEIMSQLText, "grdColEIMSQLText");
            this.grdColEIMSQLText.Name = "grdColEIMSQLText";
            this.grdColEIMSQLText.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMPlanName
            // 
            resources.ApplyResources(this.grdColEIMPlanName, "grdColEIMPlanName");
            this.grdColEIMPlanName.Name = "grdColEIMPlanName";
            this.grdColEIMPlanName.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMCreator
            // 
            resources.ApplyResources(this.grdColEIMCreator, "grdColEIMCreator");
            this.grdColEIMCreator.Name = "grdColEIMCreator";
            this.grdColEIMCreator.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMOrigin
            // 
            resources.ApplyResources(this.grdColEIMOrigin, "grdColEIMOrigin");
            this.grdColEIMOrigin.Name = "grdColEIMOrigin";
            this.grdColEIMOrigin.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMSchema
            // 
            resources.ApplyResources(this.grdColEIMSchema, "grdColEIMSchema");
            this.grdColEIMSchema.Name = "grdColEIMSchema";
            this.grdColEIMSchema.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMDesc
            // 
            resources.ApplyResources(this.grdColEIMDesc, "grdColEIMDesc");
            this.grdColEIMDesc.Name = "grdColEIMDesc";
            this.grdColEIMDesc.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMVersion
            // 
            resources.ApplyResources(this.grdColEIMVersion, "grdColEIMVersion");
            this.grdColEIMVersion.Name = "grdColEIMVersion";
            this.grdColEIMVersion.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMCreated
            // 
            resources.ApplyResources(this.grdColEIMCreated, "grdColEIMCreated");
            this.grdColEIMCreated.Name = "grdColEIMCreated";
            this.grdColEIMCreated.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMLastModified
            // 
            resources.ApplyResources(this.grdColEIMLastModified, "grdColEIMLastModified");
            this.grdColEIMLastModified.Name = "grdColEIMLastModified";
            this.grdColEIMLastModified.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMLastExecuted
            // 
            resources.ApplyResources(this.grdColEIMLastExecuted, "grdColEIMLastExecuted");
            this.grdColEIMLastExecuted.Name = "grdColEIMLastExecuted";
            this.grdColEIMLastExecuted.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMLastVerified
            // 
            resources.ApplyResources(this.grdColEIMLastVerified, "grdColEIMLastVerified");
            this.grdColEIMLastVerified.Name = "grdColEIMLastVerified";
            this.grdColEIMLastVerified.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMEnabled
            // 
            resources.ApplyResources(this.grdColEIMEnabled, "grdColEIMEnabled");
            this.grdColEIMEnabled.FieldName = "grdColEIMEnabled";
            this.grdColEIMEnabled.Name = "grdColEIMEnabled";
            // 
            // grdColEIMAccepted
            // 
            resources.ApplyResources(this.grdColEIMAccepted, "grdColEIMAccepted");
            this.grdColEIMAccepted.Name = "grdColEIMAccepted";
            this.grdColEIMAccepted.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMFixed
            // 
            resources.ApplyResources(this.grdColEIMFixed, "grdColEIMFixed");
            this.grdColEIMFixed.Name = "grdColEIMFixed";
            // 
            // grdColEIMAutoPurge
            // 
            resources.ApplyResources(this.grdColEIMAutoPurge, "grdColEIMAutoPurge");
            this.grdColEIMAutoPurge.Name = "grdColEIMAutoPurge";
            // 
            // grdColEIMOptimizerCost
            // 
            this.grdColEIMOptimizerCost.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMOptimizerCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMOptimizerCost, "grdColEIMOptimizerCost");
            this.grdColEIMOptimizerCost.Name = "grdColEIMOptimizerCost";
            this.grdColEIMOptimizerCost.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMModule
            // 
            resources.ApplyResources(this.grdColEIMModule, "grdColEIMModule");
            this.grdColEIMModule.Name = "grdColEIMModule";
            this.grdColEIMModule.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMAction
            // 
            resources.ApplyResources(this.grdColEIMAction, "grdColEIMAction");
            this.grdColEIMAction.Name = "grdColEIMAction";
            this.grdColEIMAction.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMExecutions
            // 
            this.grdColEIMExecutions.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMExecutions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMExecutions, "grdColEIMExecutions");
            this.grdColEIMExecutions.Name = "grdColEIMExecutions";
            this.grdColEIMExecutions.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMElapsedTime
            // 
            resources.ApplyResources(this.grdColEIMElapsedTime, "grdColEIMElapsedTime");
            this.grdColEIMElapsedTime.Name = "grdColEIMElapsedTime";
            this.grdColEIMElapsedTime.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMCPUTime
            // 
            this.grdColEIMCPUTime.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMCPUTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMCPUTime, "grdColEIMCPUTime");
            this.grdColEIMCPUTime.Name = "grdColEIMCPUTime";
            this.grdColEIMCPUTime.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMBufferGets
            // 
            this.grdColEIMBufferGets.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMBufferGets.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMBufferGets, "grdColEIMBufferGets");
            this.grdColEIMBufferGets.Name = "grdColEIMBufferGets";
            this.grdColEIMBufferGets.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMDiskReads
            // 
            this.grdColEIMDiskReads.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMDiskReads.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMDiskReads, "grdColEIMDiskReads");
            this.grdColEIMDiskReads.Name = "grdColEIMDiskReads";
            this.grdColEIMDiskReads.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMDirectWrites
            // 
            this.grdColEIMDirectWrites.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMDirectWrites.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMDirectWrites, "grdColEIMDirectWrites");
            this.grdColEIMDirectWrites.Name = "grdColEIMDirectWrites";
            this.grdColEIMDirectWrites.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMRowsProcessed
            // 
            this.grdColEIMRowsProcessed.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMRowsProcessed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMRowsProcessed, "grdColEIMRowsProcessed");
            this.grdColEIMRowsProcessed.Name = "grdColEIMRowsProcessed";
            this.grdColEIMRowsProcessed.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMFetches
            // 
            this.grdColEIMFetches.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMFetches.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.grdColEIMFetches, "grdColEIMFetches");
            this.grdColEIMFetches.Name = "grdColEIMFetches";
            this.grdColEIMFetches.OptionsColumn.AllowEdit = false;
            // 
            // grdColEIMEndOfFetchCount
            // 
            this.grdColEIMEndOfFetchCount.AppearanceCell.Options.UseTextOptions = true;
            this.grdColEIMEndOfFetchCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.grdColEIMEndOfFetchCount, "grdColEIMEndOfFetchCount");
            this.grdColEIMEndOfFetchCount.Name = "grdColEIMEndOfFetchCount";
            this.grdColEIMEndOfFetchCount.OptionsColumn.AllowEdit = false;
            // 
            // devExpressGridView1
            // 
            this.devExpressGridView1.GridControl = this.gridControlExportImportMigrate;
            this.devExpressGridView1.Name = "devExpressGridView1";
            this.devExpressGridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.devExpressGridView1.OptionsNavigation.UseTabKey = false;
            // 
            // devExpressGridView2
            // 
            this.devExpressGridView2.GridControl = this.gridControlExportImportMigrate;
            this.devExpressGridView2.Name = "devExpressGridView2";
            this.devExpressGridView2.OptionsBehavior.FocusLeaveOnTab = true;
            this.devExpressGridView2.OptionsNavigation.UseTabKey = false;
            // 
            // pnlSelectHint
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlSelectHint, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlSelectHint.AllowHtmlText"))));
            resources.ApplyResources(this.pnlSelectHint, "pnlSelectHint");
            this.pnlSelectHint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSelectHint.Controls.Add(this.lblSelectedHint);
            this.pnlSelectHint.Name = "pnlSelectHint";
            this.hlpBaselines.SetShowHelp(this.pnlSelectHint, ((bool)(resources.GetObject("pnlSelectHint.ShowHelp"))));
            // 
            // lblSelectedHint
            // 
            resources.ApplyResources(this.lblSelectedHint, "lblSelectedHint");
            this.lblSelectedHint.Name = "lblSelectedHint";
            this.hlpBaselines.SetShowHelp(this.lblSelectedHint, ((bool)(resources.GetObject("lblSelectedHint.ShowHelp"))));
            // 
            // pnlSelection
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlSelection, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("pnlSelection.AllowHtmlText"))));
            resources.ApplyResources(this.pnlSelection, "pnlSelection");
            this.pnlSelection.BackColor = System.Drawing.Color.Transparent;
            this.pnlSelection.Controls.Add(this.radioGroupSelection);
            this.pnlSelection.Name = "pnlSelection";
            // 
            // radioGroupSelection
            // 
            resources.ApplyResources(this.radioGroupSelection, "radioGroupSelection");
            this.radioGroupSelection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.radioGroupSelection.Name = "radioGroupSelection";
            this.radioGroupSelection.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupSelection.Properties.Appearance.BackColor")));
            this.radioGroupSelection.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSelection.Properties.Items"), resources.GetString("radioGroupSelection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSelection.Properties.Items2"), resources.GetString("radioGroupSelection.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSelection.Properties.Items4"), resources.GetString("radioGroupSelection.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSelection.Properties.Items6"), resources.GetString("radioGroupSelection.Properties.Items7"))});
            this.radioGroupSelection.Properties.LookAndFeel.SkinName = "Blue";
            this.radioGroupSelection.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.hlpBaselines.SetShowHelp(this.radioGroupSelection, ((bool)(resources.GetObject("radioGroupSelection.ShowHelp"))));
            this.radioGroupSelection.Spacing = new System.Drawing.Point(3, 3);
            this.radioGroupSelection.SelectedIndexChanged += new System.EventHandler(this.radioGroupSelection_SelectedIndexChanged_1);
            // 
            // tabControlHeader
            // 
            this.tabControlHeader.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("tabControlHeader.Appearance.BackColor")));
            this.tabControlHeader.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.tabControlHeader, "tabControlHeader");
            this.tabControlHeader.LookAndFeel.SkinName = "Blue";
            this.tabControlHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControlHeader.Name = "tabControlHeader";
            this.tabControlHeader.SelectedTabPage = this.tabHeaderExport;
            this.hlpBaselines.SetShowHelp(this.tabControlHeader, ((bool)(resources.GetObject("tabControlHeader.ShowHelp"))));
            this.tabControlHeader.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHeaderExport,
            this.tabHeaderImport,
            this.tabHeaderMigrate});
            this.tabControlHeader.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlHeader_SelectedPageChanged);
            // 
            // tabHeaderExport
            // 
            this.tabHeaderExport.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabHeaderExport.Appearance.PageClient.BackColor")));
            this.tabHeaderExport.Appearance.PageClient.Options.UseBackColor = true;
            this.tabHeaderExport.Name = "tabHeaderExport";
            this.hlpBaselines.SetShowHelp(this.tabHeaderExport, ((bool)(resources.GetObject("tabHeaderExport.ShowHelp"))));
            resources.ApplyResources(this.tabHeaderExport, "tabHeaderExport");
            // 
            // tabHeaderImport
            // 
            this.tabHeaderImport.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabHeaderImport.Appearance.PageClient.BackColor")));
            this.tabHeaderImport.Appearance.PageClient.Options.UseBackColor = true;
            this.tabHeaderImport.Name = "tabHeaderImport";
            this.hlpBaselines.SetShowHelp(this.tabHeaderImport, ((bool)(resources.GetObject("tabHeaderImport.ShowHelp"))));
            resources.ApplyResources(this.tabHeaderImport, "tabHeaderImport");
            // 
            // tabHeaderMigrate
            // 
            this.tabHeaderMigrate.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabHeaderMigrate.Appearance.PageClient.BackColor")));
            this.tabHeaderMigrate.Appearance.PageClient.Options.UseBackColor = true;
            this.tabHeaderMigrate.Name = "tabHeaderMigrate";
            this.hlpBaselines.SetShowHelp(this.tabHeaderMigrate, ((bool)(resources.GetObject("tabHeaderMigrate.ShowHelp"))));
            resources.ApplyResources(this.tabHeaderMigrate, "tabHeaderMigrate");
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.hlpBaselines.SetShowHelp(this.labelControl6, ((bool)(resources.GetObject("labelControl6.ShowHelp"))));
            // 
            // toolWindowContainer4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.toolWindowContainer4, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("toolWindowContainer4.AllowHtmlText"))));
            this.toolWindowContainer4.DockManager = this.dockManager1;
            resources.ApplyResources(this.toolWindowContainer4, "toolWindowContainer4");
            this.toolWindowContainer4.Name = "toolWindowContainer4";
            this.hlpBaselines.SetShowHelp(this.toolWindowContainer4, ((bool)(resources.GetObject("toolWindowContainer4.ShowHelp"))));
            this.toolWindowContainer4.Controls.Add(this.tlwSQLText);
            this.toolWindowContainer4.Controls.Add(this.tlwStatistics);
            this.toolWindowContainer4.Controls.Add(this.tlwBaselineInformation);
            // 
            // toolWindowContainer2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.toolWindowContainer2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("toolWindowContainer2.AllowHtmlText"))));
            this.toolWindowContainer2.Controls.Add(this.tlwPlan);
            this.toolWindowContainer2.DockManager = this.dockManager1;
            resources.ApplyResources(this.toolWindowContainer2, "toolWindowContainer2");
            this.toolWindowContainer2.Name = "toolWindowContainer2";
            this.hlpBaselines.SetShowHelp(this.toolWindowContainer2, ((bool)(resources.GetObject("toolWindowContainer2.ShowHelp"))));
            // 
            // dockContainerContainer1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dockContainerContainer1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockContainerContainer1.AllowHtmlText"))));
            this.dockContainerContainer1.Controls.Add(this.toolWindowContainer4);
            this.dockContainerContainer1.Controls.Add(this.toolWindowContainer2);
            resources.ApplyResources(this.dockContainerContainer1, "dockContainerContainer1");
            this.dockContainerContainer1.DockManager = this.dockManager1;
            this.dockContainerContainer1.Name = "dockContainerContainer1";
            this.dockContainerContainer1.SelectedToolWindow = null;
            this.hlpBaselines.SetShowHelp(this.dockContainerContainer1, ((bool)(resources.GetObject("dockContainerContainer1.ShowHelp"))));
            // 
            // popBaselines
            // 
            this.popBaselines.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnableSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDisableSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFixSelectedBaseline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNotFixSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutoPurgeSelectedBaseline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNotAutoPurgeSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshBaseline, true)});
            this.popBaselines.Manager = this.barManager1;
            this.popBaselines.Name = "popBaselines";
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.AutoPopDelay = 60000;
            this.defaultToolTipController1.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // toolWindowContainer3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.toolWindowContainer3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("toolWindowContainer3.AllowHtmlText"))));
            this.toolWindowContainer3.Controls.Add(this.tlwBaselines);
            resources.ApplyResources(this.toolWindowContainer3, "toolWindowContainer3");
            this.toolWindowContainer3.DockManager = this.dockManager1;
            this.toolWindowContainer3.Name = "toolWindowContainer3";
            // 
            // toolWindowContainer1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.toolWindowContainer1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("toolWindowContainer1.AllowHtmlText"))));
            this.toolWindowContainer1.Controls.Add(this.tlwImportExportMigrate);
            resources.ApplyResources(this.toolWindowContainer1, "toolWindowContainer1");
            this.toolWindowContainer1.DockManager = this.dockManager1;
            this.toolWindowContainer1.Name = "toolWindowContainer1";
            // 
            // toolWindowContainer5
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.toolWindowContainer5, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("toolWindowContainer5.AllowHtmlText"))));
            this.toolWindowContainer5.Controls.Add(this.tlwGeneral);
            resources.ApplyResources(this.toolWindowContainer5, "toolWindowContainer5");
            this.toolWindowContainer5.DockManager = this.dockManager1;
            this.toolWindowContainer5.Name = "toolWindowContainer5";
            // 
            // autoHideTabStripPanel1
            // 
            this.autoHideTabStripPanel1.AllowDrop = true;
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideTabStripPanel1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideTabStripPanel1.AllowHtmlText"))));
            resources.ApplyResources(this.autoHideTabStripPanel1, "autoHideTabStripPanel1");
            this.autoHideTabStripPanel1.DockManager = this.dockManager1;
            this.autoHideTabStripPanel1.Name = "autoHideTabStripPanel1";
            // 
            // autoHideContainer1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideContainer1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideContainer1.AllowHtmlText"))));
            this.autoHideContainer1.AutoHideTabStripPanel = this.autoHideTabStripPanel1;
            this.autoHideContainer1.DockManager = this.dockManager1;
            resources.ApplyResources(this.autoHideContainer1, "autoHideContainer1");
            this.autoHideContainer1.Name = "autoHideContainer1";
            // 
            // autoHideTabStripPanel2
            // 
            this.autoHideTabStripPanel2.AllowDrop = true;
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideTabStripPanel2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideTabStripPanel2.AllowHtmlText"))));
            resources.ApplyResources(this.autoHideTabStripPanel2, "autoHideTabStripPanel2");
            this.autoHideTabStripPanel2.DockManager = this.dockManager1;
            this.autoHideTabStripPanel2.Name = "autoHideTabStripPanel2";
            // 
            // autoHideContainer2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideContainer2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideContainer2.AllowHtmlText"))));
            this.autoHideContainer2.AutoHideTabStripPanel = this.autoHideTabStripPanel2;
            this.autoHideContainer2.DockManager = this.dockManager1;
            resources.ApplyResources(this.autoHideContainer2, "autoHideContainer2");
            this.autoHideContainer2.Name = "autoHideContainer2";
            // 
            // autoHideTabStripPanel3
            // 
            this.autoHideTabStripPanel3.AllowDrop = true;
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideTabStripPanel3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideTabStripPanel3.AllowHtmlText"))));
            resources.ApplyResources(this.autoHideTabStripPanel3, "autoHideTabStripPanel3");
            this.autoHideTabStripPanel3.DockManager = this.dockManager1;
            this.autoHideTabStripPanel3.Name = "autoHideTabStripPanel3";
            // 
            // autoHideContainer3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideContainer3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideContainer3.AllowHtmlText"))));
            this.autoHideContainer3.AutoHideTabStripPanel = this.autoHideTabStripPanel3;
            this.autoHideContainer3.DockManager = this.dockManager1;
            resources.ApplyResources(this.autoHideContainer3, "autoHideContainer3");
            this.autoHideContainer3.Name = "autoHideContainer3";
            // 
            // autoHideTabStripPanel4
            // 
            this.autoHideTabStripPanel4.AllowDrop = true;
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideTabStripPanel4, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideTabStripPanel4.AllowHtmlText"))));
            resources.ApplyResources(this.autoHideTabStripPanel4, "autoHideTabStripPanel4");
            this.autoHideTabStripPanel4.DockManager = this.dockManager1;
            this.autoHideTabStripPanel4.Name = "autoHideTabStripPanel4";
            // 
            // autoHideContainer4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.autoHideContainer4, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("autoHideContainer4.AllowHtmlText"))));
            this.autoHideContainer4.AutoHideTabStripPanel = this.autoHideTabStripPanel4;
            this.autoHideContainer4.DockManager = this.dockManager1;
            resources.ApplyResources(this.autoHideContainer4, "autoHideContainer4");
            this.autoHideContainer4.Name = "autoHideContainer4";
            // 
            // popExportBaseline
            // 
            this.popExportBaseline.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnableSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDisableSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFixSelectedBaseline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNotFixSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutoPurgeSelectedBaseline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNotAutoPurgeSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteSelectedBaseline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshBaseline, true)});
            this.popExportBaseline.Manager = this.barManager1;
            this.popExportBaseline.Name = "popExportBaseline";
            // 
            // ucBaselines
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockContainerContainer1);
            this.Controls.Add(this.toolWindowContainer5);
            this.Controls.Add(this.toolWindowContainer1);
            this.Controls.Add(this.autoHideContainer1);
            this.Controls.Add(this.autoHideContainer2);
            this.Controls.Add(this.toolWindowContainer3);
            this.Controls.Add(this.autoHideContainer3);
            this.Controls.Add(this.autoHideContainer4);
            this.Controls.Add(this.autoHideTabStripPanel2);
            this.Controls.Add(this.autoHideTabStripPanel4);
            this.Controls.Add(this.autoHideTabStripPanel3);
            this.Controls.Add(this.autoHideTabStripPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucBaselines";
            this.hlpBaselines.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucBaselines_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tlwBaselines.ResumeLayout(false);
            this.tlwBaselines.PerformLayout();
            this.baseTableLayoutPanel2.ResumeLayout(false);
            this.baseTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaselines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBaselines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Grid)).EndInit();
            this.pnlPrivilegeNotice_Grid.ResumeLayout(false);
            this.pnlPrivilegeNotice_Grid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterEdit)).EndInit();
            this.pnlFilterEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSQLText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxSQLHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterCrireria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.tlwPlan.ResumeLayout(false);
            this.tlwPlan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Plan)).EndInit();
            this.pnlPrivilegeNotice_Plan.ResumeLayout(false);
            this.pnlPrivilegeNotice_Plan.PerformLayout();
            this.tlwStatistics.ResumeLayout(false);
            this.tlwBaselineInformation.ResumeLayout(false);
            this.tlwGeneral.ResumeLayout(false);
            this.basePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneralSettings)).EndInit();
            this.pnlGeneralSettings.ResumeLayout(false);
            this.pnlGeneralSettings.PerformLayout();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_General)).EndInit();
            this.pnlPrivilegeNotice_General.ResumeLayout(false);
            this.pnlPrivilegeNotice_General.PerformLayout();
            this.tlwSQLText.ResumeLayout(false);
            this.tlwImportExportMigrate.ResumeLayout(false);
            this.basePanel1.ResumeLayout(false);
            this.basePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIM)).EndInit();
            this.pnlEIM.ResumeLayout(false);
            this.pnlEIM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEIM)).EndInit();
            this.grpEIM.ResumeLayout(false);
            this.grpEIM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrpEIMContent)).EndInit();
            this.pnlGrpEIMContent.ResumeLayout(false);
            this.pnlGrpEIMContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMImport)).EndInit();
            this.pnlEIMImport.ResumeLayout(false);
            this.pnlEIMImport.PerformLayout();
            this.baseTableLayoutPanel_Import.ResumeLayout(false);
            this.baseTableLayoutPanel_Import.PerformLayout();
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdtFilePathImport.Properties)).EndInit();
            this.vsFlowLayoutPanel_Import_ErrorMessage.ResumeLayout(false);
            this.vsFlowLayoutPanel_Import_ErrorMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMBottomExport)).EndInit();
            this.pnlEIMBottomExport.ResumeLayout(false);
            this.pnlEIMBottomExport.PerformLayout();
            this.baseTableLayoutPanel_Export.ResumeLayout(false);
            this.baseTableLayoutPanel_Export.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdtFilePathExport.Properties)).EndInit();
            this.vsFlowLayoutPanel_ErrorMessage.ResumeLayout(false);
            this.vsFlowLayoutPanel_ErrorMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMBottomMigrate)).EndInit();
            this.pnlEIMBottomMigrate.ResumeLayout(false);
            this.pnlEIMBottomMigrate.PerformLayout();
            this.baseTableLayoutPanel_EIMBottomMigrate.ResumeLayout(false);
            this.baseTableLayoutPanel_EIMBottomMigrate.PerformLayout();
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.baseTableLayoutPanel3.ResumeLayout(false);
            this.baseTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdtFilePathMigrate.Properties)).EndInit();
            this.vsFlowLayoutPanel_TargetConnection.ResumeLayout(false);
            this.vsFlowLayoutPanel_TargetConnection.PerformLayout();
            this.vsFlowLayoutPanel_Migrate_ErrorMessage.ResumeLayout(false);
            this.vsFlowLayoutPanel_Migrate_ErrorMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarMigrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMGridOrCustom)).EndInit();
            this.pnlEIMGridOrCustom.ResumeLayout(false);
            this.pnlEIMGridOrCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMCustom)).EndInit();
            this.pnlEIMCustom.ResumeLayout(false);
            this.pnlEIMCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlForLayout)).EndInit();
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.ResumeLayout(false);
            this.vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted.PerformLayout();
            this.vsFlowLayoutPanel_EIMCustom_Enabled.ResumeLayout(false);
            this.vsFlowLayoutPanel_EIMCustom_Enabled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radEnabled.Properties)).EndInit();
            this.vsFlowLayoutPanel_EIMCustom_Fixed.ResumeLayout(false);
            this.vsFlowLayoutPanel_EIMCustom_Fixed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFixed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFixed.Properties)).EndInit();
            this.vsFlowLayoutPanel_EIMCustom_Accepted.ResumeLayout(false);
            this.vsFlowLayoutPanel_EIMCustom_Accepted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccepted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAccepted.Properties)).EndInit();
            this.baseTableLayoutPanel_EIMCustom.ResumeLayout(false);
            this.baseTableLayoutPanel_EIMCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSQLText_CustomExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSQLHandle_CustomExport.Properties)).EndInit();
            this.baseTableLayoutPanel_CustomDetails.ResumeLayout(false);
            this.baseTableLayoutPanel_CustomDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEIMGrid)).EndInit();
            this.pnlEIMGrid.ResumeLayout(false);
            this.pnlEIMGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExportImportMigrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportImportMigrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devExpressGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devExpressGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelectHint)).EndInit();
            this.pnlSelectHint.ResumeLayout(false);
            this.pnlSelection.ResumeLayout(false);
            this.pnlSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlHeader)).EndInit();
            this.tabControlHeader.ResumeLayout(false);
            this.toolWindowContainer2.ResumeLayout(false);
            this.dockContainerContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popBaselines)).EndInit();
            this.toolWindowContainer3.ResumeLayout(false);
            this.toolWindowContainer1.ResumeLayout(false);
            this.toolWindowContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popExportBaseline)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.HelpProvider hlpBaselines;
        private Quest.Tuning.Common.DevExpressGridView gridViewBaselines;
        private Quest.Tuning.Common.DevExpressGridControl gridBaselines;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolSQLText;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDescription;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolVersion;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolLastModified;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFixed;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolModule;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAction;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAutoPurge;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCreator;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolLastVerified;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolSQLHandle;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolLastExecuted;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolOptimizerCost;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolParsingSchemaName;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCreated;
        private System.Windows.Forms.ImageList iglActions;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnFixSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnDisableSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnEnableSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnNotFixSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnRefreshBaseline;
        private DevExpress.XtraBars.BarButtonItem btnAutoPurgeSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnNotAutoPurgeSelectedBaseline;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEndOfFetchCount;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFetches;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolRowsProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDirectWrites;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDiskReads;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolBufferGets;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCPUTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolElapsedTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolExecutions;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnImportCurrentBaseline;
        private DevExpress.XtraBars.BarButtonItem btnImportAllBaselines;
        private DevExpress.XtraBars.BarButtonItem btnImportSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnExportCurrentBaseline;
        private DevExpress.XtraBars.BarButtonItem btnExportAllBaselines;
        private DevExpress.XtraBars.BarButtonItem btnExportSelectedBaseline;
        private DevExpress.XtraBars.BarButtonItem btnImportBaseline;
        private DevExpress.XtraBars.BarButtonItem btnExportBaseline;
        private DevExpress.XtraBars.BarSubItem btnMenuEnable;
        private DevExpress.XtraBars.BarSubItem btnMenuDisable;
        private DevExpress.XtraBars.BarSubItem btnMenuFix;
        private DevExpress.XtraBars.BarSubItem btnMenuDoNotFix;
        private DevExpress.XtraBars.BarSubItem btnMenuAutoPurge;
        private DevExpress.XtraBars.BarSubItem btnMenuDoNotAutoPurge;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwBaselines;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwPlan;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwStatistics;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwBaselineInformation;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwGeneral;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwSQLText;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwImportExportMigrate;
        private ActiproSoftware.UIStudio.Dock.DockManager dockManager1;
        private DevExpress.XtraEditors.PanelControl pnlPrivilegeNotice_Plan;
        private DevExpress.XtraEditors.LabelControl lblPrivilegeNotice_Plan;
        private DevExpress.XtraEditors.PanelControl pnlPrivilegeNotice_General;
        private DevExpress.XtraEditors.LabelControl lblPrivilegeNotice_General;
        private DevExpress.XtraEditors.PanelControl pnlGeneralSettings;
        private ucConfigBaseline ucConfigBaseline1;
        private ucSpaceUsage ucSpaceUsage1;
        private Quest.Tuning.Common.ucExplainPlan ucExplainPlan1;
        private Quest.Tuning.Common.SQLTextEditorCtrl sqlEditor;
        private DevExpress.XtraEditors.LabelControl lblFiter;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnFilter;
        private DevExpress.XtraEditors.TextEdit edtSQLText;
        private DevExpress.XtraEditors.ComboBoxEdit comboxSQLHandle;
        private Quest.Tuning.Oracle.Common.ucBaselineStatisticsTreeList ucBaselineStatisticsTreeList1;
        private Quest.Tuning.Oracle.Common.ucBaselineStatisticsTreeList ucBaselineStatisticsTreeList2;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel2;
        private DevExpress.XtraBars.PopupMenu popBaselines;
        private DevExpress.XtraEditors.PanelControl pnlPrivilegeNotice_Grid;
        private DevExpress.XtraEditors.LabelControl lblPrivilegeNotice_Grid;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer3;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer1;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer5;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer4;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer2;
        private ActiproSoftware.UIStudio.Dock.DockContainerContainer dockContainerContainer1;
        private ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel autoHideTabStripPanel1;
        private ActiproSoftware.UIStudio.Dock.AutoHideContainer autoHideContainer1;
        private ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel autoHideTabStripPanel2;
        private ActiproSoftware.UIStudio.Dock.AutoHideContainer autoHideContainer2;
        private ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel autoHideTabStripPanel3;
        private ActiproSoftware.UIStudio.Dock.AutoHideContainer autoHideContainer3;
        private ActiproSoftware.UIStudio.Dock.AutoHideTabStripPanel autoHideTabStripPanel4;
        private ActiproSoftware.UIStudio.Dock.AutoHideContainer autoHideContainer4;
        private DevExpress.XtraEditors.PanelControl pnlFilterCriteria;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup radFilter;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup grpFilterCrireria;
        private DevExpress.XtraEditors.PanelControl pnlFilterEdit;
        private DevExpress.XtraBars.PopupMenu popExportBaseline;
        private Quest.Tuning.Common.BasePanel basePanel2;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl pnlEIM;
        private DevExpress.XtraEditors.PanelControl pnlEIMGridOrCustom;
        private DevExpress.XtraEditors.PanelControl pnlSelectHint;
        private Quest.Tuning.Common.BasePanel pnlSelection;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup radioGroupSelection;
        private Quest.Tuning.Common.AsyncOnSizeChangedPanelControl pnlEIMCustom;
        private DevExpress.XtraEditors.PanelControl pnlEIMGrid;
        private Quest.Tuning.Common.DevExpressGridControl gridControlExportImportMigrate;
        private Quest.Tuning.Common.DevExpressGridView gridViewExportImportMigrate;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMSQLHande;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMSQLText;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMCreator;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMSchema;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMDesc;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMVersion;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMCreated;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMLastModified;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMLastExecuted;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMLastVerified;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMFixed;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMAutoPurge;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMOptimizerCost;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMModule;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMAction;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMExecutions;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMElapsedTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMCPUTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMBufferGets;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMDiskReads;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMDirectWrites;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMRowsProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMFetches;
        private DevExpress.XtraGrid.Columns.GridColumn grdColEIMEndOfFetchCount;
        private Quest.Tuning.Common.DevExpressGridView devExpressGridView1;
        private Quest.Tuning.Common.DevExpressGridView devExpressGridView2;
        private DevExpress.XtraEditors.LabelControl lblSelectedHint;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Enabled;
        private DevExpress.XtraEditors.CheckEdit chkEnabled;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup radEnabled;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Fixed;
        private DevExpress.XtraEditors.CheckEdit chkFixed;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup radFixed;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Accepted;
        private DevExpress.XtraEditors.CheckEdit chkAccepted;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressRadioGroup radAccepted;
        private Quest.Tuning.Oracle.Common.ucChooseConnection ucChooseConnMigrate;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel_EIMCustom;
        private DevExpress.XtraEditors.PanelControl pnlForLayout;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl grpEIM;
        private Quest.Tuning.Common.AsyncOnSizeChangedPanelControl pnlGrpEIMContent;
        private Quest.Tuning.Common.DevExpressTabControl tabControlHeader;
        private DevExpress.XtraTab.XtraTabPage tabHeaderMigrate;
        private DevExpress.XtraTab.XtraTabPage tabHeaderExport;
        private DevExpress.XtraTab.XtraTabPage tabHeaderImport;
        private DevExpress.XtraEditors.PanelControl pnlEIMImport;
        private DevExpress.XtraEditors.PanelControl pnlEIMBottomExport;
        private DevExpress.XtraEditors.PanelControl pnlEIMBottomMigrate;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel_Import;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel_Export;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel_EIMBottomMigrate;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel_CustomDetails;
        private Quest.Tuning.Common.BaseTableLayoutPanel baseTableLayoutPanel3;
        private Quest.Tuning.Common.BasePanel xtraScrollableControl3;
        private DevExpress.XtraEditors.LabelControl lblDumpFile2;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_Import_ErrorMessage;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnEIMImport;
        private System.Windows.Forms.Label lblImportMsg;
        private DevExpress.XtraEditors.TextEdit txtEdtFilePathImport;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnBrowseFileImport;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarImport;
        private Quest.Tuning.Common.BasePanel xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblDumpFile1;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_ErrorMessage;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnEIMExport;
        private System.Windows.Forms.Label lblExportMsg;
        private DevExpress.XtraEditors.TextEdit txtEdtFilePathExport;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnBrowseFileExport;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarExport;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressGroupControl groupControl1;
        private Quest.Tuning.Common.BasePanel xtraScrollableControl2;
        private System.Windows.Forms.Label lblMigrateMsg;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_TargetConnection;
        private DevExpress.XtraEditors.LabelControl lblConnection;
        private Quest.Tuning.Common.VSFlowLayoutPanel vsFlowLayoutPanel_Migrate_ErrorMessage;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnEIMMigrate;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarMigrate;
        private Quest.Tuning.Common.DevExpressCtrls.DevExpressSimpleButton btnBrowseFileMigrate;
        private DevExpress.XtraEditors.TextEdit txtEdtFilePathMigrate;
        private DevExpress.XtraEditors.LabelControl lblDumpFile3;
        private Quest.Tuning.Common.BasePanel basePanel1;
        private DevExpress.XtraEditors.TextEdit edtSQLText_CustomExport;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSQLHandle_CustomExport;
        private DevExpress.XtraEditors.TextEdit edtOrigin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtAction;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtCreator;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtModule;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtPlanName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
