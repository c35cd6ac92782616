/*
 * A WinForms user control for working with plan baselines. The constructor wires the child panels:
 * the explain-plan viewer, two statistics tree lists, the configuration and space-usage panels,
 * popup menus and the SQL editor. It also calls several selection-change handlers directly so the
 * UI starts in a consistent state. Assigning ConnPrivilege turns the connection's baseline
 * privileges into a set of allow-flags in CurrentSessionPrivilege, and each flag needs every
 * privilege it lists. UseCustomFont pushes a single font to the editors and grids, and InitHelp
 * maps sub-controls to help topics.
 */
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
	
	/// <summary>
	/// The setter replaces the derived flags wholesale, and the next ConnPrivilege assignment
	/// overwrites anything set here.
	/// </summary>
	public SessionPrivilege CurrentSessionPrivilege
	{
	    get { return FCurrentSessionPrivilege; }
	    set { FCurrentSessionPrivilege = value; }
	}
    public TExecuteInController FExecuteInController_Dispatcher;
    private bool FLoadingFilterCriteria;
    /// <summary>
    /// Created in the constructor just before the configuration and space-usage panels' callbacks
    /// are attached.
    /// </summary>
    private BaselineSessions FSessions;

    private const string C_BaselineManagerBaselinesGrid = "BaselineManagerBaselinesGrid.xml";
    private const string C_BaselineManagerBaselinesBarManager = "BaselineManagerBaselinesBarManager.xml";
    private const string C_BaselineManagerBaselinesDock = "BaselineManagerBaselinesDock.xml";
	
	public ConnectionPrivilege ConnPrivilege 
    {
        get { return FConnPrivilege; }
        set
        { 
            FConnPrivilege = value;
            // Resets every flag first, so a flag not derived below cannot keep a value left over
            // from an earlier connection.
            FCurrentSessionPrivilege = default(SessionPrivilege);
            // Viewing needs only DBAPlanBaseline, so a connection can be allowed to view but not
            // to update or generate plans.
            FCurrentSessionPrivilege.SessionPrivilege_AllowViewBaseline = FConnPrivilege.PrivBaseline.DBAPlanBaseline;
            
            // Updating needs all five privileges. For example, a connection with every privilege
            // except AlterSystem can view baselines but not update them.
            FCurrentSessionPrivilege.SessionPrivilege_AllowUpdateBaseline = FConnPrivilege.PrivBaseline.AdminSQLManObj && 
                                                                            FConnPrivilege.PrivBaseline.AlterSystem &&
                                                                            FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                            FConnPrivilege.PrivBaseline.VSysParam &&
                                                                            FConnPrivilege.PrivBaseline.ManagementConfig;
            
            // Viewing a plan adds DBMSXPLAN to the view requirement, so a user who can view
            // baselines may still be refused plan display.
            FCurrentSessionPrivilege.SessionPrivilege_AllowViewPlan = FConnPrivilege.PrivBaseline.DBAPlanBaseline &&
                                                                      FConnPrivilege.PrivBaseline.DBMSXPLAN;
            
            // Generating plans needs six privileges, including both SQL-area views, which is a
            // stricter set than viewing a plan.
            FCurrentSessionPrivilege.SessionPrivilege_AllowGeneratePlan = FConnPrivilege.PrivBaseline.AdminSQLManObj &&
                                                                          FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                          FConnPrivilege.PrivBaseline.DBMSXPLAN &&
                                                                          FConnPrivilege.PrivBaseline.DBAPlanBaseline &&
                                                                          FConnPrivilege.PrivBaseline.VSQLArea &&
                                                                          FConnPrivilege.PrivBaseline.VSysSqlTextWithNewLines;
            
            // Obtaining and configuring space and retention share the same requirement: the five
            // update privileges plus DBADataFiles.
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
            // Import, export and migrate also require CreateTable on top of the admin,
            // plan-baseline and DBMSSPM privileges.
            FCurrentSessionPrivilege.SessionPrivilege_AllowImportExportMigrate = FConnPrivilege.PrivBaseline.AdminSQLManObj && 
                                                                                 FConnPrivilege.PrivBaseline.DBAPlanBaseline &&
                                                                                 FConnPrivilege.PrivBaseline.DBMSSPM &&
                                                                                 FConnPrivilege.PrivBaseline.CreateTable;
        }
    }
    
    string FCurrentBaselineSQLHandle = "";
    string FCurrentBaselinePlanName = "";

    public ucBaselines()
    {
        InitializeComponent();

        // These handlers are invoked with null sender and arguments, so their bodies must not rely
        // on either parameter.
        tabControlHeader_SelectedPageChanged(null, null);
        // This handler runs again at the end of the constructor, after the filter-criteria and
        // filter handlers have run.
        radioGroupSelection_SelectedIndexChanged_1(null, null);

        // Configures the embedded plan viewer for Oracle in the application language, showing plan
        // info from DBMS_XPLAN only.
        ucExplainPlan1.Init(TDatabaseType.dboOracle, TParaComm.Instance.LanguageName_ForApplication);
        ucExplainPlan1.CurrentViewType = PanlViewType.PlanInfo;
        ucExplainPlan1.IsDBMSXPlanOnly = true;

        // The first list shows aggregate statistics and the second shows the last span. Each type
        // is assigned before Init is called on its list.
        ucBaselineStatisticsTreeList1.BaselineStatType = TBaselineStatType.btAggregate;
        ucBaselineStatisticsTreeList2.BaselineStatType = TBaselineStatType.btLastSpan;

        ucBaselineStatisticsTreeList1.Init();
        ucBaselineStatisticsTreeList2.Init();


        FSessions = new BaselineSessions();
        // Requests raised by the configuration and space-usage panels are routed to this control's
        // methods through these delegates.
        ucConfigBaseline1.FSetAutoCaptureBaseline += SetAutoCaptureBaseline;
        ucConfigBaseline1.FSetUseBaseline += SetUseBaseline;

        ucSpaceUsage1.FSetSpaceBudgetPercent += SetSpaceBudgetPercent;
        ucSpaceUsage1.FSetPlanRetentionWeeks += SetPlanRetentionWeeks;

        // Attaches the baselines popup and the export popup to their grids through the shared bar
        // manager.
        TCommonPopupActions.GridView.AttachMenu(barManager1, popBaselines, gridViewBaselines);
        TCommonPopupActions.GridView.AttachMenu(barManager1, popExportBaseline, gridViewExportImportMigrate);

        // Registers this control for SQL-and-plan font changes, which are delivered through the
        // UseCustomFont override below.
        CustomFontUtil.Subscribe(CustomFontUserType.SQLAndPlan, this);

        InitHelp();
        // Sets up the export/import/migrate area's enabled state before the rest of its UI is
        // initialised.
        EnDisableEIM();
        InitEIMUI();
        sqlEditor.AttachCommonPopup(true);
        sqlEditor.ShowOpenInSQLInspectorMenuItem = false;
        sqlEditor.ShowOptimizeWithDefault = true;
        grpFilterCrireria_SelectedIndexChanged(null, null);
        radFilter_SelectedIndexChanged_1(null, null);
        radioGroupSelection_SelectedIndexChanged_1(null, null);
    }

    public override void UseCustomFont(CustomFontUserType type, Font font)
    {
        // Font notifications can arrive after the control is disposed, and this guard skips
        // touching child controls in that case.
        if (!IsDisposed)
        {
            // The chained assignment gives every editor the same font. For the combo boxes, the
            // editor, its appearance and its drop-down appearance are all set, so the list matches
            // the edit box.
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

            // The grids receive the font type as well as the font and apply it through their own
            // UseCustomFont.
            gridViewBaselines.UseCustomFont(type, font);
            gridViewExportImportMigrate.UseCustomFont(type, font);
        }
    }

    private void InitHelp()
    {
        // All topics below resolve inside the Oracle help file assigned here.
        hlpBaselines.HelpNamespace = TOracleCommon.GetOracleHelpFile();
        // Each call binds a sub-control to a help topic. The configuration and space-usage panels
        // share the management topic, and both statistics lists share the statistics topic.
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucConfigBaseline1, HelpTopics.PLAN_BASELINE_Baseline_Management_Baseline_Management);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucSpaceUsage1, HelpTopics.PLAN_BASELINE_Baseline_Management_Baseline_Management);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, tlwBaselines, HelpTopics.PLAN_BASELINE_USE_MANUAL_PLAN_BASELINE__Use_Manual_Plan_Baseline);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucBaselineStatisticsTreeList1, HelpTopics.Plan_Baseline_Baseline_Statistics);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, ucBaselineStatisticsTreeList2, HelpTopics.Plan_Baseline_Baseline_Statistics);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, tlwImportExportMigrate, HelpTopics.PLAN_BASELINE_Export_Import_Baselines);
        THelpFile.AssignHelpTopicCascade(hlpBaselines, sqlEditor, HelpTopics.PLAN_BASELINE_Execution_Plan);
    }

    private IContainer components;

}

}
