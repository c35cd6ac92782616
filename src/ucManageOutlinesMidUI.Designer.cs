namespace Quest.Tuning.Oracle.OutlineManager
{
    partial class ucManageOutlinesMidUI
    {
        private System.ComponentModel.IContainer components;
        private ActiproSoftware.UIStudio.Dock.DockManager dockManager1;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwCategoryOutline;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwSQLText;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwOutlineHints;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer1;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer3;
        private Quest.Tuning.Common.SQLTextEditorCtrl sqlTextEditorCtrl1;
        private DevExpress.XtraEditors.PanelControl pnlCategoryAndOutline;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManagerOutlines;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEnableCategory;
        private DevExpress.XtraBars.BarButtonItem btnDropCategory;
        private DevExpress.XtraBars.BarButtonItem btnRenameCategory;
        private DevExpress.XtraBars.BarButtonItem btnDropOutline;
        private DevExpress.XtraBars.BarButtonItem btnRenameOutline;
        private DevExpress.XtraBars.BarButtonItem btnMoveOutline;
        private DevExpress.XtraBars.BarButtonItem btnResetUsedFlag;
        private System.Windows.Forms.ImageList iglActions;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.PopupMenu popOutlines;
        private DevExpress.XtraBars.BarButtonItem btnEnableCategory1;
        private DevExpress.XtraBars.BarButtonItem btnDropCategor1;
        private DevExpress.XtraBars.BarButtonItem btnRenameCategor1;
        private DevExpress.XtraBars.BarButtonItem btnDropOutline1;
        private DevExpress.XtraBars.BarButtonItem btnRenameOutline1;
        private DevExpress.XtraBars.BarButtonItem btnMoveOutline1;
        private DevExpress.XtraBars.BarButtonItem btnResetUsedFlag1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh1;
        private ActiproSoftware.UIStudio.Dock.ToolWindow tlwConfigure;
        private DevExpress.XtraEditors.PanelControl pnlHints;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManagerHints;
        private DevExpress.XtraBars.PopupMenu popHints;
        private Quest.Tuning.Common.DevExpressGridControl gridOutlines;
        private Quest.Tuning.Common.DevExpressGridView gridViewOutlines;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Category;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolOutline;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Outline;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolUsed;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCreator;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCreatedDate;
        private DevExpress.XtraEditors.PanelControl pnlPrivilegeNotice_Grid;
        private DevExpress.XtraEditors.LabelControl lblPrivilegeNotice_Grid;
        private ucConfigOutline ucConfigOutline1;
        private DevExpress.XtraEditors.PanelControl pnlPrivilegeNotice_Config;
        private DevExpress.XtraEditors.LabelControl lblPrivilegeNotice_Config;
        private DevExpress.XtraBars.BarCheckItem btnShowCaption;
        private Quest.Tuning.Common.DevExpressTreeList trlstOutlineHints;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repmemDescription;
        private DevExpress.XtraEditors.PanelControl pnlHintsPriv;
        private DevExpress.XtraEditors.LabelControl lblHintsPriv;
        private ActiproSoftware.UIStudio.Dock.DockContainerContainer dockContainerContainer1;
        private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer2;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucManageOutlinesMidUI));
            this.dockManager1 = new ActiproSoftware.UIStudio.Dock.DockManager(this.components);
            this.tlwCategoryOutline = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.pnlCategoryAndOutline = new DevExpress.XtraEditors.PanelControl();
            this.gridOutlines = new Quest.Tuning.Common.DevExpressGridControl();
            this.gridViewOutlines = new Quest.Tuning.Common.DevExpressGridView();
            this.grdcolCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Category = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.grdcolOutline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Outline = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrivilegeNotice_Grid = new DevExpress.XtraEditors.PanelControl();
            this.lblPrivilegeNotice_Grid = new DevExpress.XtraEditors.LabelControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.tlwSQLText = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.sqlTextEditorCtrl1 = new Quest.Tuning.Common.SQLTextEditorCtrl();
            this.tlwOutlineHints = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.pnlHints = new DevExpress.XtraEditors.PanelControl();
            this.trlstOutlineHints = new Quest.Tuning.Common.DevExpressTreeList(this.components);
            this.colNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popHints = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManagerHints = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.repmemDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pnlHintsPriv = new DevExpress.XtraEditors.PanelControl();
            this.lblHintsPriv = new DevExpress.XtraEditors.LabelControl();
            this.toolWindowContainer1 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.tlwConfigure = new ActiproSoftware.UIStudio.Dock.ToolWindow();
            this.ucConfigOutline1 = new ucConfigOutline();
            this.pnlPrivilegeNotice_Config = new DevExpress.XtraEditors.PanelControl();
            this.lblPrivilegeNotice_Config = new DevExpress.XtraEditors.LabelControl();
            this.toolWindowContainer3 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.barManagerOutlines = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnRenameOutline = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveOutline = new DevExpress.XtraBars.BarButtonItem();
            this.btnResetUsedFlag = new DevExpress.XtraBars.BarButtonItem();
            this.btnDropOutline = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iglActions = new System.Windows.Forms.ImageList(this.components);
            this.btnEnableCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnDropCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnRenameCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnableCategory1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDropCategor1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRenameCategor1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDropOutline1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRenameOutline1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveOutline1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnResetUsedFlag1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCaption = new DevExpress.XtraBars.BarCheckItem();
            this.popOutlines = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolWindowContainer2 = new ActiproSoftware.UIStudio.Dock.ToolWindowContainer();
            this.dockContainerContainer1 = new ActiproSoftware.UIStudio.Dock.DockContainerContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.tlwCategoryOutline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCategoryAndOutline)).BeginInit();
            this.pnlCategoryAndOutline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOutlines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutlines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Outline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Grid)).BeginInit();
            this.pnlPrivilegeNotice_Grid.SuspendLayout();
            this.tlwSQLText.SuspendLayout();
            this.tlwOutlineHints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHints)).BeginInit();
            this.pnlHints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlstOutlineHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repmemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHintsPriv)).BeginInit();
            this.pnlHintsPriv.SuspendLayout();
            this.tlwConfigure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Config)).BeginInit();
            this.pnlPrivilegeNotice_Config.SuspendLayout();
            this.toolWindowContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerOutlines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popOutlines)).BeginInit();
            this.toolWindowContainer2.SuspendLayout();
            this.dockContainerContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.DocumentMdiStyle = ActiproSoftware.UIStudio.Dock.DocumentMdiStyle.ToolWindowInnerFill;
            this.dockManager1.HostContainerControl = this;
            // 
            // tlwCategoryOutline
            // 
            this.tlwCategoryOutline.CanClose = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwCategoryOutline.CanFloat = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwCategoryOutline.Controls.Add(this.pnlCategoryAndOutline);
            resources.ApplyResources(this.tlwCategoryOutline, "tlwCategoryOutline");
            this.tlwCategoryOutline.DockedSize = new System.Drawing.Size(696, 433);
            this.tlwCategoryOutline.DockManager = this.dockManager1;
            this.tlwCategoryOutline.Key = "tlwCategoryOutline";
            this.tlwCategoryOutline.Name = "tlwCategoryOutline";
            // 
            // pnlCategoryAndOutline
            // 
            this.pnlCategoryAndOutline.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCategoryAndOutline.Controls.Add(this.gridOutlines);
            this.pnlCategoryAndOutline.Controls.Add(this.pnlPrivilegeNotice_Grid);
            this.pnlCategoryAndOutline.Controls.Add(this.barDockControlLeft);
            this.pnlCategoryAndOutline.Controls.Add(this.barDockControlRight);
            this.pnlCategoryAndOutline.Controls.Add(this.barDockControlBottom);
            this.pnlCategoryAndOutline.Controls.Add(this.barDockControlTop);
            resources.ApplyResources(this.pnlCategoryAndOutline, "pnlCategoryAndOutline");
            this.pnlCategoryAndOutline.Name = "pnlCategoryAndOutline";
            // 
            // gridOutlines
            // 
            resources.ApplyResources(this.gridOutlines, "gridOutlines");
            this.gridOutlines.MainView = this.gridViewOutlines;
            this.gridOutlines.Name = "gridOutlines";
            this.gridOutlines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_Outline,
            this.repositoryItemLookUpEdit_Category});
            this.gridOutlines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutlines});
            // 
            // gridViewOutlines
            // 
            this.gridViewOutlines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolCategory,
            this.grdcolOutline,
            this.grdcolUsed,
            this.grdcolCreator,
            this.grdcolCreatedDate});
            this.gridViewOutlines.CustomizationFormBounds = new System.Drawing.Rectangle(244, 355, 208, 414);
            this.gridViewOutlines.GridControl = this.gridOutlines;
            this.gridViewOutlines.GroupCount = 1;
            this.gridViewOutlines.Name = "gridViewOutlines";
            this.gridViewOutlines.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOutlines.OptionsSelection.MultiSelect = true;
            this.gridViewOutlines.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdcolCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewOutlines.TopRowChanged += new System.EventHandler(this.gridViewOutlines_TopRowChanged);
            this.gridViewOutlines.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewOutlines_PopupMenuShowing_1);
            this.gridViewOutlines.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewOutlines_SelectionChanged);
            this.gridViewOutlines.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewOutlines_FocusedRowChanged);
            this.gridViewOutlines.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOutlines_CellValueChanging);
            this.gridViewOutlines.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewOutlines_MouseDown);
            // 
            // grdcolCategory
            // 
            resources.ApplyResources(this.grdcolCategory, "grdcolCategory");
            this.grdcolCategory.ColumnEdit = this.repositoryItemLookUpEdit_Category;
            this.grdcolCategory.Name = "grdcolCategory";
            // 
            // repositoryItemLookUpEdit_Category
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit_Category, "repositoryItemLookUpEdit_Category");
            this.repositoryItemLookUpEdit_Category.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit_Category.Buttons"))))});
            this.repositoryItemLookUpEdit_Category.Name = "repositoryItemLookUpEdit_Category";
            this.repositoryItemLookUpEdit_Category.ShowHeader = false;
            this.repositoryItemLookUpEdit_Category.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemLookUpEdit_Category.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_Category_QueryPopUp);
            this.repositoryItemLookUpEdit_Category.Enter += new System.EventHandler(this.repositoryItemLookUpEdit_Category_Enter);
            this.repositoryItemLookUpEdit_Category.Leave += new System.EventHandler(this.repositoryItemLookUpEdit_Category_Leave);
            this.repositoryItemLookUpEdit_Category.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_Category_Validating);
            // 
            // grdcolOutline
            // 
            resources.ApplyResources(this.grdcolOutline, "grdcolOutline");
            this.grdcolOutline.ColumnEdit = this.repositoryItemTextEdit_Outline;
            this.grdcolOutline.Name = "grdcolOutline";
            // 
            // repositoryItemTextEdit_Outline
            // 
            resources.ApplyResources(this.repositoryItemTextEdit_Outline, "repositoryItemTextEdit_Outline");
            this.repositoryItemTextEdit_Outline.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit_Outline.Mask.AutoComplete")));
            this.repositoryItemTextEdit_Outline.Mask.EditMask = resources.GetString("repositoryItemTextEdit_Outline.Mask.EditMask");
            this.repositoryItemTextEdit_Outline.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit_Outline.Mask.MaskType")));
            this.repositoryItemTextEdit_Outline.Name = "repositoryItemTextEdit_Outline";
            this.repositoryItemTextEdit_Outline.Enter += new System.EventHandler(this.repositoryItemTextEdit_Outline_Enter);
            this.repositoryItemTextEdit_Outline.Leave += new System.EventHandler(this.repositoryItemTextEdit_Outline_Leave);
            this.repositoryItemTextEdit_Outline.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Outline_Validating);
            // 
            // grdcolUsed
            // 
            resources.ApplyResources(this.grdcolUsed, "grdcolUsed");
            this.grdcolUsed.Name = "grdcolUsed";
            this.grdcolUsed.OptionsColumn.AllowEdit = false;
            // 
            // grdcolCreator
            // 
            resources.ApplyResources(this.grdcolCreator, "grdcolCreator");
            this.grdcolCreator.Name = "grdcolCreator";
            this.grdcolCreator.OptionsColumn.AllowEdit = false;
            // 
            // grdcolCreatedDate
            // 
            resources.ApplyResources(this.grdcolCreatedDate, "grdcolCreatedDate");
            this.grdcolCreatedDate.Name = "grdcolCreatedDate";
            this.grdcolCreatedDate.OptionsColumn.AllowEdit = false;
            // 
            // pnlPrivilegeNotice_Grid
            // 
            this.pnlPrivilegeNotice_Grid.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlPrivilegeNotice_Grid.Appearance.BackColor")));
            this.pnlPrivilegeNotice_Grid.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlPrivilegeNotice_Grid, "pnlPrivilegeNotice_Grid");
            this.pnlPrivilegeNotice_Grid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrivilegeNotice_Grid.Controls.Add(this.lblPrivilegeNotice_Grid);
            this.pnlPrivilegeNotice_Grid.Name = "pnlPrivilegeNotice_Grid";
            // 
            // lblPrivilegeNotice_Grid
            // 
            this.lblPrivilegeNotice_Grid.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblPrivilegeNotice_Grid, "lblPrivilegeNotice_Grid");
            this.lblPrivilegeNotice_Grid.Name = "lblPrivilegeNotice_Grid";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // tlwSQLText
            // 
            this.tlwSQLText.CanClose = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwSQLText.CanFloat = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwSQLText.Controls.Add(this.sqlTextEditorCtrl1);
            resources.ApplyResources(this.tlwSQLText, "tlwSQLText");
            this.tlwSQLText.DockedSize = new System.Drawing.Size(696, 128);
            this.tlwSQLText.DockManager = this.dockManager1;
            this.tlwSQLText.Key = "tlwSQLText";
            this.tlwSQLText.Name = "tlwSQLText";
            // 
            // sqlTextEditorCtrl1
            // 
            resources.ApplyResources(this.sqlTextEditorCtrl1, "sqlTextEditorCtrl1");
            this.sqlTextEditorCtrl1.Modified = false;
            this.sqlTextEditorCtrl1.Name = "sqlTextEditorCtrl1";
            this.sqlTextEditorCtrl1.ReadOnly = true;
            this.sqlTextEditorCtrl1.ShowOpenInSQLInspectorMenuItem = true;
            this.sqlTextEditorCtrl1.ShowOptimizeBatchMenuItem = true;
            this.sqlTextEditorCtrl1.ShowOptimizeGroupMenuItem = true;
            this.sqlTextEditorCtrl1.ShowOptimizeInQueueBtn = true;
            this.sqlTextEditorCtrl1.ShowOptimizeInSQLabBtn = true;
            this.sqlTextEditorCtrl1.ShowSavetoRepositoryBtn = false;
            this.sqlTextEditorCtrl1.ShowToolBar = true;
            this.sqlTextEditorCtrl1.SQLText = "";
            this.sqlTextEditorCtrl1.OnClickOptimizeInOptimizationQueueBtn += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlTextEditorCtrl1_OnClickOptimizeInOptimizationQueueBtn);
            this.sqlTextEditorCtrl1.OnClickOptimizeInSQLabBtn += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlTextEditorCtrl1_OnClickOptimizeInSQLabBtn);
            this.sqlTextEditorCtrl1.OnClickOptimizeInSQLabBaselineBtn += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlTextEditorCtrl1_OnClickOptimizeInSQLabBaselineBtn);
            this.sqlTextEditorCtrl1.OnClickOpenSQLinSQLInspector += new Quest.Tuning.Common.WizardCommonBtnEventHandler(this.sqlTextEditorCtrl1_OnClickOpenSQLinSQLInspector);
            // 
            // tlwOutlineHints
            // 
            this.tlwOutlineHints.CanClose = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwOutlineHints.CanFloat = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwOutlineHints.Controls.Add(this.pnlHints);
            resources.ApplyResources(this.tlwOutlineHints, "tlwOutlineHints");
            this.tlwOutlineHints.DockedSize = new System.Drawing.Size(251, 200);
            this.tlwOutlineHints.DockManager = this.dockManager1;
            this.tlwOutlineHints.Key = "tlwOutlineHints";
            this.tlwOutlineHints.Name = "tlwOutlineHints";
            // 
            // pnlHints
            // 
            this.pnlHints.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHints.Controls.Add(this.trlstOutlineHints);
            this.pnlHints.Controls.Add(this.pnlHintsPriv);
            this.pnlHints.Controls.Add(this.barDockControl3);
            this.pnlHints.Controls.Add(this.barDockControl4);
            this.pnlHints.Controls.Add(this.barDockControl2);
            this.pnlHints.Controls.Add(this.barDockControl1);
            resources.ApplyResources(this.pnlHints, "pnlHints");
            this.pnlHints.Name = "pnlHints";
            // 
            // trlstOutlineHints
            // 
            this.trlstOutlineHints.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.Empty.BackColor")));
            this.trlstOutlineHints.Appearance.Empty.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.EvenRow.BackColor")));
            this.trlstOutlineHints.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("trlstOutlineHints.Appearance.EvenRow.Font")));
            this.trlstOutlineHints.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.EvenRow.ForeColor")));
            this.trlstOutlineHints.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.EvenRow.Options.UseFont = true;
            this.trlstOutlineHints.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FocusedCell.BackColor")));
            this.trlstOutlineHints.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FocusedCell.ForeColor")));
            this.trlstOutlineHints.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FocusedRow.BackColor")));
            this.trlstOutlineHints.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("trlstOutlineHints.Appearance.FocusedRow.Font")));
            this.trlstOutlineHints.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FocusedRow.ForeColor")));
            this.trlstOutlineHints.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.FocusedRow.Options.UseFont = true;
            this.trlstOutlineHints.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FooterPanel.BackColor")));
            this.trlstOutlineHints.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FooterPanel.BackColor2")));
            this.trlstOutlineHints.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FooterPanel.BorderColor")));
            this.trlstOutlineHints.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.FooterPanel.ForeColor")));
            this.trlstOutlineHints.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("trlstOutlineHints.Appearance.FooterPanel.GradientMode")));
            this.trlstOutlineHints.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlstOutlineHints.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.GroupButton.BackColor")));
            this.trlstOutlineHints.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.GroupButton.BorderColor")));
            this.trlstOutlineHints.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.GroupButton.ForeColor")));
            this.trlstOutlineHints.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlstOutlineHints.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.GroupFooter.BackColor")));
            this.trlstOutlineHints.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.GroupFooter.BorderColor")));
            this.trlstOutlineHints.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.GroupFooter.ForeColor")));
            this.trlstOutlineHints.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlstOutlineHints.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HeaderPanel.BackColor")));
            this.trlstOutlineHints.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HeaderPanel.BackColor2")));
            this.trlstOutlineHints.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HeaderPanel.BorderColor")));
            this.trlstOutlineHints.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HeaderPanel.ForeColor")));
            this.trlstOutlineHints.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("trlstOutlineHints.Appearance.HeaderPanel.GradientMode")));
            this.trlstOutlineHints.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlstOutlineHints.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HideSelectionRow.BackColor")));
            this.trlstOutlineHints.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HideSelectionRow.ForeColor")));
            this.trlstOutlineHints.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.HorzLine.BackColor")));
            this.trlstOutlineHints.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.OddRow.BackColor")));
            this.trlstOutlineHints.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("trlstOutlineHints.Appearance.OddRow.Font")));
            this.trlstOutlineHints.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.OddRow.ForeColor")));
            this.trlstOutlineHints.Appearance.OddRow.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.OddRow.Options.UseFont = true;
            this.trlstOutlineHints.Appearance.OddRow.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.Preview.BackColor")));
            this.trlstOutlineHints.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.Preview.ForeColor")));
            this.trlstOutlineHints.Appearance.Preview.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.Preview.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.Row.BackColor")));
            this.trlstOutlineHints.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("trlstOutlineHints.Appearance.Row.Font")));
            this.trlstOutlineHints.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.Row.ForeColor")));
            this.trlstOutlineHints.Appearance.Row.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.Row.Options.UseFont = true;
            this.trlstOutlineHints.Appearance.Row.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.SelectedRow.BackColor")));
            this.trlstOutlineHints.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.SelectedRow.ForeColor")));
            this.trlstOutlineHints.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlstOutlineHints.Appearance.TreeLine.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.TreeLine.BackColor")));
            this.trlstOutlineHints.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlstOutlineHints.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("trlstOutlineHints.Appearance.VertLine.BackColor")));
            this.trlstOutlineHints.Appearance.VertLine.Options.UseBackColor = true;
            this.trlstOutlineHints.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNumber,
            this.colText});
            resources.ApplyResources(this.trlstOutlineHints, "trlstOutlineHints");
            this.trlstOutlineHints.Name = "trlstOutlineHints";
            this.trlstOutlineHints.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlstOutlineHints.OptionsView.EnableAppearanceEvenRow = true;
            this.trlstOutlineHints.OptionsView.EnableAppearanceOddRow = true;
            this.trlstOutlineHints.OptionsView.ShowRoot = false;
            this.trlstOutlineHints.PopupMenu = this.popHints;
            this.trlstOutlineHints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repmemDescription});
            this.trlstOutlineHints.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlstOutlineHints_MouseDown);
            // 
            // colNumber
            // 
            this.colNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.AllowMove = false;
            this.colNumber.OptionsColumn.AllowSort = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            // 
            // colText
            // 
            this.colText.AppearanceCell.Options.UseTextOptions = true;
            this.colText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colText, "colText");
            this.colText.FieldName = "Text";
            this.colText.Name = "colText";
            this.colText.OptionsColumn.AllowEdit = false;
            this.colText.OptionsColumn.AllowMove = false;
            this.colText.OptionsColumn.AllowSort = false;
            this.colText.OptionsColumn.ReadOnly = true;
            // 
            // popHints
            // 
            this.popHints.Manager = this.barManagerHints;
            this.popHints.Name = "popHints";
            // 
            // barManagerHints
            // 
            this.barManagerHints.DockControls.Add(this.barDockControl1);
            this.barManagerHints.DockControls.Add(this.barDockControl2);
            this.barManagerHints.DockControls.Add(this.barDockControl3);
            this.barManagerHints.DockControls.Add(this.barDockControl4);
            this.barManagerHints.Form = this.pnlHints;
            this.barManagerHints.MaxItemId = 0;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            // 
            // repmemDescription
            // 
            this.repmemDescription.Appearance.Options.UseTextOptions = true;
            this.repmemDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repmemDescription.Name = "repmemDescription";
            this.repmemDescription.ReadOnly = true;
            // 
            // pnlHintsPriv
            // 
            this.pnlHintsPriv.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlHintsPriv.Appearance.BackColor")));
            this.pnlHintsPriv.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlHintsPriv, "pnlHintsPriv");
            this.pnlHintsPriv.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHintsPriv.Controls.Add(this.lblHintsPriv);
            this.pnlHintsPriv.Name = "pnlHintsPriv";
            // 
            // lblHintsPriv
            // 
            this.lblHintsPriv.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblHintsPriv, "lblHintsPriv");
            this.lblHintsPriv.Name = "lblHintsPriv";
            // 
            // toolWindowContainer1
            // 
            this.toolWindowContainer1.DockManager = this.dockManager1;
            resources.ApplyResources(this.toolWindowContainer1, "toolWindowContainer1");
            this.toolWindowContainer1.Name = "toolWindowContainer1";
            this.toolWindowContainer1.Controls.Add(this.tlwCategoryOutline);
            this.toolWindowContainer1.Controls.Add(this.tlwConfigure);
            // 
            // tlwConfigure
            // 
            this.tlwConfigure.CanClose = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwConfigure.CanFloat = ActiproSoftware.ComponentModel.DefaultableBoolean.False;
            this.tlwConfigure.Controls.Add(this.ucConfigOutline1);
            this.tlwConfigure.Controls.Add(this.pnlPrivilegeNotice_Config);
            resources.ApplyResources(this.tlwConfigure, "tlwConfigure");
            this.tlwConfigure.DockedSize = new System.Drawing.Size(696, 433);
            this.tlwConfigure.DockManager = this.dockManager1;
            this.tlwConfigure.Key = "tlwConfigure";
            this.tlwConfigure.Name = "tlwConfigure";
            // 
            // ucConfigOutline1
            // 
            resources.ApplyResources(this.ucConfigOutline1, "ucConfigOutline1");
            this.ucConfigOutline1.Name = "ucConfigOutline1";
            // 
            // pnlPrivilegeNotice_Config
            // 
            this.pnlPrivilegeNotice_Config.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlPrivilegeNotice_Config.Appearance.BackColor")));
            this.pnlPrivilegeNotice_Config.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlPrivilegeNotice_Config, "pnlPrivilegeNotice_Config");
            this.pnlPrivilegeNotice_Config.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrivilegeNotice_Config.Controls.Add(this.lblPrivilegeNotice_Config);
            this.pnlPrivilegeNotice_Config.Name = "pnlPrivilegeNotice_Config";
            // 
            // lblPrivilegeNotice_Config
            // 
            resources.ApplyResources(this.lblPrivilegeNotice_Config, "lblPrivilegeNotice_Config");
            this.lblPrivilegeNotice_Config.Name = "lblPrivilegeNotice_Config";
            // 
            // toolWindowContainer3
            // 
            this.toolWindowContainer3.Controls.Add(this.tlwOutlineHints);
            resources.ApplyResources(this.toolWindowContainer3, "toolWindowContainer3");
            this.toolWindowContainer3.DockManager = this.dockManager1;
            this.toolWindowContainer3.Name = "toolWindowContainer3";
            // 
            // barManagerOutlines
            // 
            this.barManagerOutlines.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerOutlines.DockControls.Add(this.barDockControlTop);
            this.barManagerOutlines.DockControls.Add(this.barDockControlBottom);
            this.barManagerOutlines.DockControls.Add(this.barDockControlLeft);
            this.barManagerOutlines.DockControls.Add(this.barDockControlRight);
            this.barManagerOutlines.Form = this.pnlCategoryAndOutline;
            this.barManagerOutlines.Images = this.iglActions;
            this.barManagerOutlines.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEnableCategory,
            this.btnDropCategory,
            this.btnRenameCategory,
            this.btnDropOutline,
            this.btnRenameOutline,
            this.btnMoveOutline,
            this.btnResetUsedFlag,
            this.btnRefresh,
            this.btnEnableCategory1,
            this.btnDropCategor1,
            this.btnRenameCategor1,
            this.btnDropOutline1,
            this.btnRenameOutline1,
            this.btnMoveOutline1,
            this.btnResetUsedFlag1,
            this.btnRefresh1,
            this.btnShowCaption});
            this.barManagerOutlines.MaxItemId = 18;
            this.barManagerOutlines.ShowToolbarsContextMenu += new DevExpress.XtraBars.ShowToolbarsContextMenuEventHandler(this.barManagerOutlines_ShowToolbarsContextMenu);
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRenameOutline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveOutline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnResetUsedFlag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDropOutline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // btnRenameOutline
            // 
            resources.ApplyResources(this.btnRenameOutline, "btnRenameOutline");
            this.btnRenameOutline.Id = 4;
            this.btnRenameOutline.ImageIndex = 0;
            this.btnRenameOutline.Name = "btnRenameOutline";
            this.btnRenameOutline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRenameOutline_ItemClick);
            // 
            // btnMoveOutline
            // 
            resources.ApplyResources(this.btnMoveOutline, "btnMoveOutline");
            this.btnMoveOutline.Id = 5;
            this.btnMoveOutline.ImageIndex = 1;
            this.btnMoveOutline.Name = "btnMoveOutline";
            this.btnMoveOutline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveOutline_ItemClick);
            // 
            // btnResetUsedFlag
            // 
            resources.ApplyResources(this.btnResetUsedFlag, "btnResetUsedFlag");
            this.btnResetUsedFlag.Id = 6;
            this.btnResetUsedFlag.ImageIndex = 2;
            this.btnResetUsedFlag.Name = "btnResetUsedFlag";
            this.btnResetUsedFlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResetUsedFlag_ItemClick);
            // 
            // btnDropOutline
            // 
            resources.ApplyResources(this.btnDropOutline, "btnDropOutline");
            this.btnDropOutline.Id = 3;
            this.btnDropOutline.ImageIndex = 3;
            this.btnDropOutline.Name = "btnDropOutline";
            this.btnDropOutline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDropOutline_ItemClick);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Id = 7;
            this.btnRefresh.ImageIndex = 4;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // iglActions
            // 
            this.iglActions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iglActions.ImageStream")));
            this.iglActions.TransparentColor = System.Drawing.Color.Transparent;
            this.iglActions.Images.SetKeyName(0, "qso_Rename.png");
            this.iglActions.Images.SetKeyName(1, "qso_ChangeCategory.png");
            this.iglActions.Images.SetKeyName(2, "qso_ResetUsedFlag.png");
            this.iglActions.Images.SetKeyName(3, "qso_deleteJob.png");
            this.iglActions.Images.SetKeyName(4, "qso_Refresh2.png");
            // 
            // btnEnableCategory
            // 
            resources.ApplyResources(this.btnEnableCategory, "btnEnableCategory");
            this.btnEnableCategory.Id = 0;
            this.btnEnableCategory.ImageIndex = 0;
            this.btnEnableCategory.Name = "btnEnableCategory";
            // 
            // btnDropCategory
            // 
            resources.ApplyResources(this.btnDropCategory, "btnDropCategory");
            this.btnDropCategory.Id = 1;
            this.btnDropCategory.ImageIndex = 1;
            this.btnDropCategory.Name = "btnDropCategory";
            // 
            // btnRenameCategory
            // 
            resources.ApplyResources(this.btnRenameCategory, "btnRenameCategory");
            this.btnRenameCategory.Id = 2;
            this.btnRenameCategory.ImageIndex = 2;
            this.btnRenameCategory.Name = "btnRenameCategory";
            // 
            // btnEnableCategory1
            // 
            resources.ApplyResources(this.btnEnableCategory1, "btnEnableCategory1");
            this.btnEnableCategory1.Id = 8;
            this.btnEnableCategory1.Name = "btnEnableCategory1";
            // 
            // btnDropCategor1
            // 
            resources.ApplyResources(this.btnDropCategor1, "btnDropCategor1");
            this.btnDropCategor1.Id = 9;
            this.btnDropCategor1.Name = "btnDropCategor1";
            // 
            // btnRenameCategor1
            // 
            resources.ApplyResources(this.btnRenameCategor1, "btnRenameCategor1");
            this.btnRenameCategor1.Id = 10;
            this.btnRenameCategor1.Name = "btnRenameCategor1";
            // 
            // btnDropOutline1
            // 
            resources.ApplyResources(this.btnDropOutline1, "btnDropOutline1");
            this.btnDropOutline1.Id = 11;
            this.btnDropOutline1.ImageIndex = 3;
            this.btnDropOutline1.Name = "btnDropOutline1";
            this.btnDropOutline1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDropOutline_ItemClick);
            // 
            // btnRenameOutline1
            // 
            resources.ApplyResources(this.btnRenameOutline1, "btnRenameOutline1");
            this.btnRenameOutline1.Id = 12;
            this.btnRenameOutline1.ImageIndex = 0;
            this.btnRenameOutline1.Name = "btnRenameOutline1";
            this.btnRenameOutline1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRenameOutline_ItemClick);
            // 
            // btnMoveOutline1
            // 
            resources.ApplyResources(this.btnMoveOutline1, "btnMoveOutline1");
            this.btnMoveOutline1.Id = 13;
            this.btnMoveOutline1.ImageIndex = 1;
            this.btnMoveOutline1.Name = "btnMoveOutline1";
            this.btnMoveOutline1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveOutline_ItemClick);
            // 
            // btnResetUsedFlag1
            // 
            resources.ApplyResources(this.btnResetUsedFlag1, "btnResetUsedFlag1");
            this.btnResetUsedFlag1.Id = 14;
            this.btnResetUsedFlag1.ImageIndex = 2;
            this.btnResetUsedFlag1.Name = "btnResetUsedFlag1";
            this.btnResetUsedFlag1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResetUsedFlag_ItemClick);
            // 
            // btnRefresh1
            // 
            resources.ApplyResources(this.btnRefresh1, "btnRefresh1");
            this.btnRefresh1.Id = 15;
            this.btnRefresh1.ImageIndex = 4;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnShowCaption
            // 
            resources.ApplyResources(this.btnShowCaption, "btnShowCaption");
            this.btnShowCaption.Id = 17;
            this.btnShowCaption.Name = "btnShowCaption";
            this.btnShowCaption.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowCaption.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowCaption_CheckedChanged);
            // 
            // popOutlines
            // 
            this.popOutlines.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRenameOutline1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveOutline1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnResetUsedFlag1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDropOutline1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh1, true)});
            this.popOutlines.Manager = this.barManagerOutlines;
            this.popOutlines.Name = "popOutlines";
            // 
            // toolWindowContainer2
            // 
            this.toolWindowContainer2.Controls.Add(this.tlwSQLText);
            this.toolWindowContainer2.DockManager = this.dockManager1;
            resources.ApplyResources(this.toolWindowContainer2, "toolWindowContainer2");
            this.toolWindowContainer2.Name = "toolWindowContainer2";
            // 
            // dockContainerContainer1
            // 
            this.dockContainerContainer1.Controls.Add(this.toolWindowContainer1);
            this.dockContainerContainer1.Controls.Add(this.toolWindowContainer2);
            resources.ApplyResources(this.dockContainerContainer1, "dockContainerContainer1");
            this.dockContainerContainer1.DockManager = this.dockManager1;
            this.dockContainerContainer1.Name = "dockContainerContainer1";
            this.dockContainerContainer1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.dockContainerContainer1.SelectedToolWindow = null;
            // 
            // ucManageOutlinesMidUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockContainerContainer1);
            this.Controls.Add(this.toolWindowContainer3);
            this.Name = "ucManageOutlinesMidUI";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.tlwCategoryOutline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCategoryAndOutline)).EndInit();
            this.pnlCategoryAndOutline.ResumeLayout(false);
            this.pnlCategoryAndOutline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOutlines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutlines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Outline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Grid)).EndInit();
            this.pnlPrivilegeNotice_Grid.ResumeLayout(false);
            this.pnlPrivilegeNotice_Grid.PerformLayout();
            this.tlwSQLText.ResumeLayout(false);
            this.tlwOutlineHints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHints)).EndInit();
            this.pnlHints.ResumeLayout(false);
            this.pnlHints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlstOutlineHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repmemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHintsPriv)).EndInit();
            this.pnlHintsPriv.ResumeLayout(false);
            this.pnlHintsPriv.PerformLayout();
            this.tlwConfigure.ResumeLayout(false);
            this.tlwConfigure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrivilegeNotice_Config)).EndInit();
            this.pnlPrivilegeNotice_Config.ResumeLayout(false);
            this.pnlPrivilegeNotice_Config.PerformLayout();
            this.toolWindowContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerOutlines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popOutlines)).EndInit();
            this.toolWindowContainer2.ResumeLayout(false);
            this.dockContainerContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
