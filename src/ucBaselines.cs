using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ActiproSoftware.UIStudio.Dock;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

using TOraSysRefPrivilege = Quest.Tuning.Oracle.Common.TOraSysRefPrivilege;
using TTreeNode = Quest.Tuning.Common.TTreeNode;
using TControlExtension = Quest.Tuning.Common.TControlExtension;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Common;
using Quest.Tuning.Common.DevExpressCtrls;
using Constants = Quest.Tuning.Common.Constants;
using TSortType = Quest.Tuning.Common.TSortType;
using TOracleCommon = Quest.Tuning.Oracle.Common.TOracleCommon;
using TTuningFormManager = Quest.Tuning.Common.TTuningFormManager;
using DataVersionChangedEvent = Quest.Tuning.Common.DataVersionChangedEvent;
using DataVersionChangingEvent = Quest.Tuning.Common.DataVersionChangingEvent;

using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using Quest.Tuning.Common.Business;


namespace Quest.Tuning.Oracle.OutlineManager
{
public partial class ucBaselines : AsyncOnSizeChangedBaseXtraUserControl
{
    private ConnectionPrivilege FConnPrivilege;
    private SessionPrivilege FCurrentSessionPrivilege;
	
	public SessionPrivilege CurrentSessionPrivilege
	{
	    get { return FCurrentSessionPrivilege; }
	    set { FCurrentSessionPrivilege = value; }
	}
    public TExecuteInController FExecuteInController_Dispatcher;
    private bool FLoadingFilterCriteria;
    private BaselineSessions FSessions;

    /// <summary>
    /// File names for the saved layouts of the baselines grid, the bar manager and the dock
    /// windows.
    /// </summary>
    private const string C_BaselineManagerBaselinesGrid = "BaselineManagerBaselinesGrid.xml";
    private const string C_BaselineManagerBaselinesBarManager = "BaselineManagerBaselinesBarManager.xml";
    private const string C_BaselineManagerBaselinesDock = "BaselineManagerBaselinesDock.xml";
	
	public ConnectionPrivilege ConnPrivilege 
    {
        get { return FConnPrivilege; }
        set
        { 
            FConnPrivilege = value;
            // Resetting to the default first means any privilege flag not set below stays at its
            // default value, and flags from an earlier connection never carry over. Assigning
            // ConnPrivilege replaces any value set earlier through CurrentSessionPrivilege, so the
            // session privileges must be set after ConnPrivilege, never before.
            FCurrentSessionPrivilege = default(SessionPrivilege);
            FCurrentSessionPrivilege.SessionPrivilege_AllowViewBaseline = FConnPrivilege.PrivBaseline.DBAPlanBaseline;
            
            // Updating baselines needs all five rights together; losing any one of them turns the
            // whole action off. The same five rights also start the two space and retention flags
            // below.
            FCurrentSessionPrivilege.SessionPrivilege_AllowUpdateBaseline = FConnPrivilege.PrivBaseline.AdminSQLManObj && 
                                                                            FConnPrivilege.PrivBaseline.AlterSystem &&
                                                                            FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                            FConnPrivilege.PrivBaseline.VSysParam &&
                                                                            FConnPrivilege.PrivBaseline.ManagementConfig;
            
            // Viewing a plan needs baseline view rights and DBMSXPLAN. A user with only
            // DBAPlanBaseline can list baselines but not see their plans.
            FCurrentSessionPrivilege.SessionPrivilege_AllowViewPlan = FConnPrivilege.PrivBaseline.DBAPlanBaseline &&
                                                                      FConnPrivilege.PrivBaseline.DBMSXPLAN;
            
            // Generating a plan needs the widest set here: six rights, including access to the SQL
            // area and SQL text views.
            FCurrentSessionPrivilege.SessionPrivilege_AllowGeneratePlan = FConnPrivilege.PrivBaseline.AdminSQLManObj &&
                                                                          FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                          FConnPrivilege.PrivBaseline.DBMSXPLAN &&
                                                                          FConnPrivilege.PrivBaseline.DBAPlanBaseline &&
                                                                          FConnPrivilege.PrivBaseline.VSQLArea &&
                                                                          FConnPrivilege.PrivBaseline.VSysSqlTextWithNewLines;
            
            // This is the update rule plus DBADataFiles. The config flag below uses exactly the
            // same six rights, so reading and changing space and retention are always allowed or
            // denied together. If one of the two lists changes, check the other.
            FCurrentSessionPrivilege.SessionPrivilege_AllowObtainSpaceAndRetentionValue = FConnPrivilege.PrivBaseline.AdminSQLManObj &&
                                                                                          FConnPrivilege.PrivBaseline.AlterSystem &&
                                                                                          FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                                          FConnPrivilege.PrivBaseline.VSysParam &&
                                                                                          FConnPrivilege.PrivBaseline.ManagementConfig &&
                                                                                          FConnPrivilege.PrivBaseline.DBADataFiles; 
            
            FCurrentSessionPrivilege.SessionPrivilege_AllowConfigSpaceAndRetntionValue = FConnPrivilege.PrivBaseline.AdminSQLManObj &&
                                                                            FConnPrivilege.PrivBaseline.AlterSystem &&
                                                                            FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                            FConnPrivilege.PrivBaseline.VSysParam &&
                                                                            FConnPrivilege.PrivBaseline.ManagementConfig &&
                                                                            FConnPrivilege.PrivBaseline.DBADataFiles;
            // Export, import and migrate also need CreateTable, which no other flag here checks. A
            // user can therefore view and update baselines yet still be denied this group.
            FCurrentSessionPrivilege.SessionPrivilege_AllowImportExportMigrate = FConnPrivilege.PrivBaseline.AdminSQLManObj && 
                                                                                 FConnPrivilege.PrivBaseline.DBAPlanBaseline &&
                                                                                 FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                                 FConnPrivilege.PrivBaseline.CreateTable;
        }
    }
    
    /// <summary>
    /// The current baseline handle and plan name start as empty strings rather than null, so code
    /// reading them before the first selection gets no null.
    /// </summary>
    string FCurrentBaselineSQLHandle = "";
    string FCurrentBaselinePlanName = "";

    public ucBaselines()
    {
        InitializeComponent();

        // These handlers are called with a null sender and null args to apply the starting UI
        // state. Any change to them must not read either argument.
        tabControlHeader_SelectedPageChanged(null, null);
        radioGroupSelection_SelectedIndexChanged_1(null, null);

        // The explain plan control is initialised before its view type and DBMS_XPLAN-only mode
        // are set, so those settings apply to the control after it is set up.
        ucExplainPlan1.Init(TDatabaseType.dboOracle, TParaComm.Instance.LanguageName_ForApplication);
        ucExplainPlan1.CurrentViewType = PanlViewType.PlanInfo;
        ucExplainPlan1.IsDBMSXPlanOnly = true;

        // Each statistics tree list gets its type before Init runs below. Keep this order so Init
        // sees the aggregate or last-span setting.
        ucBaselineStatisticsTreeList1.BaselineStatType = TBaselineStatType.btAggregate;
        ucBaselineStatisticsTreeList2.BaselineStatType = TBaselineStatType.btLastSpan;

        ucBaselineStatisticsTreeList1.Init();
        ucBaselineStatisticsTreeList2.Init();


        FSessions = new BaselineSessions();
        // The child config and space-usage controls raise these events when the user changes a
        // setting. The handlers in this panel apply the change, so the child controls do not act
        // on the database themselves.
        ucConfigBaseline1.FSetAutoCaptureBaseline += SetAutoCaptureBaseline;
        ucConfigBaseline1.FSetUseBaseline += SetUseBaseline;

        ucSpaceUsage1.FSetSpaceBudgetPercent += SetSpaceBudgetPercent;
        ucSpaceUsage1.FSetPlanRetentionWeeks += SetPlanRetentionWeeks;

        // Binds each popup menu to its grid view through the shared bar manager. One menu serves
        // the baselines grid and the other serves the export, import and migrate grid.
        TCommonPopupActions.GridView.AttachMenu(barManager1, popBaselines, gridViewBaselines);
        TCommonPopupActions.GridView.AttachMenu(barManager1, popExportBaseline, gridViewExportImportMigrate);

        // Registers this panel for SQL and plan font changes. The new font then arrives through
        // UseCustomFont.
        CustomFontUtil.Subscribe(CustomFontUserType.SQLAndPlan, this);

        InitHelp();
        EnDisableEIM();
        // EnDisableEIM runs before InitEIMUI, so the export, import and migrate UI is built after
        // its enabled state is set.
        InitEIMUI();
        sqlEditor.AttachCommonPopup(true);
        // The Open in SQL Inspector item is hidden and Optimize with default is shown on this
        // editor's shared popup, which is attached just above.
        sqlEditor.ShowOpenInSQLInspectorMenuItem = false;
        sqlEditor.ShowOptimizeWithDefault = true;
        grpFilterCrireria_SelectedIndexChanged(null, null);
        radFilter_SelectedIndexChanged_1(null, null);
        // This handler runs a second time here, after the filter handlers and the export, import
        // and migrate setup. Its final effect on the UI therefore comes after those steps.
        radioGroupSelection_SelectedIndexChanged_1(null, null);
    }

    public override void UseCustomFont(CustomFontUserType type, Font font)
    {
        // A font change can arrive after the panel has been disposed. Skipping disposed controls
        // avoids touching freed editors.
        if (!IsDisposed)
        {
            // The chained assignment gives every listed editor the same font. For the combo boxes
            // it covers the edit area, the drop-down list and the control itself, so all three
            // stay consistent.
            edtPlanName.Font =
            edtModule.Font =
            edtAction.Font =
            edtOrigin.Font =
            edtCreator.Font =
            txtEdtFilePathExport.Font =
            txtEdtFilePathImport.Font =
            txtEdtFilePathMigrate.Font =
            comboxSQLHandle.Properties.Appearance.Font =
            comboxSQLHandle.Properties.AppearanceDropDown.Font =
            comboxSQLHandle.Font = 
            edtSQLText.Properties.Appearance.Font =
            edtSQLText.Font =
            cmbSQLHandle_CustomExport.Properties.Appearance.Font =
            cmbSQLHandle_CustomExport.Properties.AppearanceDropDown.Font =
            cmbSQLHandle_CustomExport.Font = 
            edtSQLText_CustomExport.Properties.Appearance.Font =
            edtSQLText_CustomExport.Font = font;

            // The grids apply the font through their own UseCustomFont and are passed the font
            // type as well.
            gridViewBaselines.UseCustomFont(type, font);
            gridViewExportImportMigrate.UseCustomFont(type, font);
        }
    }

    private void InitHelp()
    {
        // The help file is set before topics are assigned, so every cascade below resolves against
        // the Oracle help file.
        hlpBaselines.HelpNamespace = TOracleCommon.GetOracleHelpFile();
        // The config and space-usage controls share one topic. Cascade assignment gives child
        // controls the same topic as their parent.
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucConfigBaseline1, HelpTopics.PLAN_BASELINE_Baseline_Management_Baseline_Management);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucSpaceUsage1, HelpTopics.PLAN_BASELINE_Baseline_Management_Baseline_Management);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, tlwBaselines, HelpTopics.PLAN_BASELINE_USE_MANUAL_PLAN_BASELINE__Use_Manual_Plan_Baseline);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucBaselineStatisticsTreeList1, HelpTopics.Plan_Baseline_Baseline_Statistics);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucBaselineStatisticsTreeList2, HelpTopics.Plan_Baseline_Baseline_Statistics);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, tlwImportExportMigrate, HelpTopics.PLAN_BASELINE_Export_Import_Baselines);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, sqlEditor, HelpTopics.PLAN_BASELINE_Execution_Plan);
    }

    private IContainer components;
    private DockManager dockManager1;
    private ToolWindow tlwBaselines;
    private ToolWindow tlwPlan;
    private ToolWindow tlwStatistics;
    private ToolWindow tlwSQLText;
    private SQLTextEditorCtrl sqlEditor;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlTop;
    private BarManager barManager1;
    private ucBaselineStatisticsTreeList ucBaselineStatisticsTreeList1;
    private System.Windows.Forms.ImageList iglActions;
    private BarButtonItem btnDeleteSelectedBaseline;
    private BarButtonItem btnFixSelectedBaseline;
    private BarButtonItem btnDisableSelectedBaseline;
    private BarButtonItem btnEnableSelectedBaseline;
    private BarButtonItem btnNotFixSelectedBaseline;
    private PopupMenu popBaselines;
    private BarButtonItem btnRefresh;
    private BarButtonItem btnRefreshBaseline;
    private ToolWindow tlwBaselineInformation;
    private ucBaselineStatisticsTreeList ucBaselineStatisticsTreeList2;
    private BarButtonItem btnAutoPurgeSelectedBaseline;
    private BarButtonItem btnNotAutoPurgeSelectedBaseline;
    private ToolWindow tlwGeneral;
    private PanelControl pnlFilterCriteria;
    private DevExpressRadioGroup grpFilterCrireria;
    private LabelControl lblFiter;
    private DevExpressSimpleButton btnFilter;
    private BarButtonItem btnImport;
    private BarButtonItem btnExport;
    private BarButtonItem btnImportCurrentBaseline;
    private BarButtonItem btnImportAllBaselines;
    private BarButtonItem btnImportSelectedBaseline;
    private BarButtonItem btnExportCurrentBaseline;
    private BarButtonItem btnExportAllBaselines;
    private BarButtonItem btnExportSelectedBaseline;
    private BarButtonItem btnImportBaseline;
    private BarButtonItem btnExportBaseline;
    private ToolWindow tlwImportExportMigrate;
    private PanelControl pnlEIM;
    private PanelControl pnlEIMImport;
    private LabelControl lblDumpFile2;
    private MarqueeProgressBarControl progressBarImport;
    private DevExpressSimpleButton btnBrowseFileImport;
    private TextEdit txtEdtFilePathImport;
    private DevExpressSimpleButton btnEIMImport;
    private PanelControl pnlEIMBottomExport;
    private DevExpressSimpleButton btnEIMExport;
    private PanelControl pnlEIMBottomMigrate;
    private DevExpressTabControl tabControlHeader;
    private XtraTabPage tabHeaderExport;
    private XtraTabPage tabHeaderImport;
    private XtraTabPage tabHeaderMigrate;
    private PanelControl pnlPrivilegeNotice_Plan;
    private LabelControl lblPrivilegeNotice_Plan;
    private LabelControl labelControl6;
    private PanelControl pnlGeneralSettings;
    private ComboBoxEdit comboxSQLHandle;
    private TextEdit edtSQLText;
    private DefaultToolTipController defaultToolTipController1;
    private BarSubItem btnMenuEnable;
    private BarSubItem btnMenuDisable;
    private BarSubItem btnMenuFix;
    private BarSubItem btnMenuDoNotFix;
    private BarSubItem btnMenuAutoPurge;
    private BarSubItem btnMenuDoNotAutoPurge;
    private System.Windows.Forms.HelpProvider hlpBaselines;
    private DevExpressGroupControl grpEIM;
    private PanelControl pnlEIMGrid;
    private PanelControl pnlEIMGridOrCustom;
    private PopupMenu popExportBaseline;
    private BasePanel basePanel2;
    private BasePanel basePanel1;
    private DockContainerContainer dockContainerContainer1;
    private ToolWindowContainer toolWindowContainer4;
    private ToolWindowContainer toolWindowContainer2;
    private BaseTableLayoutPanel baseTableLayoutPanel1;
    private ucSpaceUsage ucSpaceUsage1;
    private ucConfigBaseline ucConfigBaseline1;
    private PanelControl pnlPrivilegeNotice_General;
    private LabelControl lblPrivilegeNotice_General;
    private BaseTableLayoutPanel baseTableLayoutPanel2;
    private DevExpressGridControl gridBaselines;
    private DevExpressGridView gridViewBaselines;
    private GridColumn grdcolSQLHandle;
    private GridColumn grdcolSQLText;
    private GridColumn grdcolPlanName;
    private GridColumn grdcolCreator;
    private GridColumn grdcolOrigin;
    private GridColumn grdcolParsingSchemaName;
    private GridColumn grdcolDescription;
    private GridColumn grdcolVersion;
    private GridColumn grdcolCreated;
    private GridColumn grdcolLastModified;
    private GridColumn grdcolLastExecuted;
    private GridColumn grdcolLastVerified;
    private GridColumn grdcolEnabled;
    private GridColumn grdcolAccepted;
    private GridColumn grdcolFixed;
    private GridColumn grdcolAutoPurge;
    private GridColumn grdcolOptimizerCost;
    private GridColumn grdcolModule;
    private GridColumn grdcolAction;
    private GridColumn grdcolExecutions;
    private GridColumn grdcolElapsedTime;
    private GridColumn grdcolCPUTime;
    private GridColumn grdcolBufferGets;
    private GridColumn grdcolDiskReads;
    private GridColumn grdcolDirectWrites;
    private GridColumn grdcolRowsProcessed;
    private GridColumn grdcolFetches;
    private GridColumn grdcolEndOfFetchCount;
    private PanelControl pnlPrivilegeNotice_Grid;
    private LabelControl lblPrivilegeNotice_Grid;
    private AsyncOnSizeChangedPanelControl pnlEIMCustom;
    private BaseTableLayoutPanel baseTableLayoutPanel_EIMCustom;
    private DevExpressRadioGroup radFilter;
    private ComboBoxEdit cmbSQLHandle_CustomExport;
    private TextEdit edtSQLText_CustomExport;
    private LabelControl labelControl1;
    private TextEdit edtPlanName;
    private LabelControl labelControl4;
    private TextEdit edtModule;
    private LabelControl labelControl2;
    private TextEdit edtCreator;
    private LabelControl labelControl5;
    private TextEdit edtAction;
    private LabelControl labelControl3;
    private TextEdit edtOrigin;
    private VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Enabled_Fixed_Accepted;
    private VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Enabled;
    private CheckEdit chkEnabled;
    private DevExpressRadioGroup radEnabled;
    private VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Fixed;
    private CheckEdit chkFixed;
    private DevExpressRadioGroup radFixed;
    private VSFlowLayoutPanel vsFlowLayoutPanel_EIMCustom_Accepted;
    private CheckEdit chkAccepted;
    private DevExpressRadioGroup radAccepted;
    private BaseTableLayoutPanel baseTableLayoutPanel_EIMBottomMigrate;
    private DevExpressGroupControl groupControl1;
    private LabelControl lblDumpFile3;
    private TextEdit txtEdtFilePathMigrate;
    private DevExpressSimpleButton btnBrowseFileMigrate;
    private VSFlowLayoutPanel vsFlowLayoutPanel_TargetConnection;
    private LabelControl lblConnection;
    private ucChooseConnection ucChooseConnMigrate;
    private VSFlowLayoutPanel vsFlowLayoutPanel_Migrate_ErrorMessage;
    private MarqueeProgressBarControl progressBarMigrate;
    private DevExpressSimpleButton btnEIMMigrate;
    private BaseTableLayoutPanel baseTableLayoutPanel_Export;
    private LabelControl lblDumpFile1;
    private TextEdit txtEdtFilePathExport;
    private DevExpressSimpleButton btnBrowseFileExport;
    private VSFlowLayoutPanel vsFlowLayoutPanel_ErrorMessage;
    private BasePanel xtraScrollableControl1;
    private System.Windows.Forms.Label lblExportMsg;
    private MarqueeProgressBarControl progressBarExport;
    private BaseTableLayoutPanel baseTableLayoutPanel_Import;
    private VSFlowLayoutPanel vsFlowLayoutPanel_Import_ErrorMessage;
    private DevExpressGridControl gridControlExportImportMigrate;
    private DevExpressGridView gridViewExportImportMigrate;
    private GridColumn grdColEIMSQLHande;
    private GridColumn grdColEIMSQLText;
    private GridColumn grdColEIMPlanName;
    private GridColumn grdColEIMCreator;
    private GridColumn grdColEIMOrigin;
    private GridColumn grdColEIMSchema;
    private GridColumn grdColEIMDesc;
    private GridColumn grdColEIMVersion;
    private GridColumn grdColEIMCreated;
    private GridColumn grdColEIMLastModified;
    private GridColumn grdColEIMLastExecuted;
    private GridColumn grdColEIMLastVerified;
    private GridColumn grdColEIMEnabled;
    private GridColumn grdColEIMAccepted;
    private GridColumn grdColEIMFixed;
    private GridColumn grdColEIMAutoPurge;
    private GridColumn grdColEIMOptimizerCost;
    private GridColumn grdColEIMModule;
    private GridColumn grdColEIMAction;
    private GridColumn grdColEIMExecutions;
    private GridColumn grdColEIMElapsedTime;
    private GridColumn grdColEIMCPUTime;
    private GridColumn grdColEIMBufferGets;
    private GridColumn grdColEIMDiskReads;
    private GridColumn grdColEIMDirectWrites;
    private GridColumn grdColEIMRowsProcessed;
    private GridColumn grdColEIMFetches;
    private GridColumn grdColEIMEndOfFetchCount;
    private DevExpressGridView devExpressGridView1;
    private PanelControl pnlSelectHint;
    private LabelControl lblSelectedHint;
    private DevExpressGridView devExpressGridView2;
    private BaseTableLayoutPanel baseTableLayoutPanel_CustomDetails;
    private BasePanel pnlSelection;
    private DevExpressRadioGroup radioGroupSelection;
    private BasePanel xtraScrollableControl3;
    private System.Windows.Forms.Label lblImportMsg;
    private BasePanel xtraScrollableControl2;
    private System.Windows.Forms.Label lblMigrateMsg;
    private ToolWindowContainer toolWindowContainer3;
    private ToolWindowContainer toolWindowContainer1;
    private ToolWindowContainer toolWindowContainer5;
    private AsyncOnSizeChangedPanelControl pnlGrpEIMContent;
    private BaseTableLayoutPanel baseTableLayoutPanel3;
    private PanelControl pnlForLayout;
    private PanelControl pnlFilterEdit;
    private ucExplainPlan ucExplainPlan1;
    private AutoHideContainer autoHideContainer1;
    private AutoHideTabStripPanel autoHideTabStripPanel1;
    private AutoHideContainer autoHideContainer2;
    private AutoHideTabStripPanel autoHideTabStripPanel2;
    private AutoHideContainer autoHideContainer3;
    private AutoHideTabStripPanel autoHideTabStripPanel3;
    private AutoHideContainer autoHideContainer4;
    private AutoHideTabStripPanel autoHideTabStripPanel4;

}

}
