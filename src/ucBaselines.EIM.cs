/*
 * Runs the export, import and migrate (EIM) panel of the baselines control. EnDisableEIM enables
 * or disables its controls from the current session's milestone and the grid's row count. The
 * Return_* callbacks report an operation's wait, content, error and completion stages; each finds
 * its BaselineSession by connection profile and stores the result there. It redraws the panel only
 * when that profile is the current one, so results for other sessions are kept until LoadDataToEIM
 * shows them again. The four shared Return_EIM* helpers each end by calling EnDisableEIM.
 */
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Common;
using System;
using System.Data;
using Quest.Tuning.Common.Business.CollectUserStatistics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Quest.Tuning.Oracle.OutlineManager
{
	public partial class ucBaselines
	{
		/// <summary>
		/// Recomputes which EIM controls the user may touch. It is called after every visible state
		/// change, so a new control on this panel has to be added here or it keeps its designer
		/// state.
		/// </summary>
		private void EnDisableEIM()
		{
			// Controls are usable only when no operation is running: the session exists and its
			// milestone is NotConnectedYet or one of the three Complete states. Exporting,
			// Importing and Migrating (or any other milestone) disable everything below.
			bool bEnable=this.FSessions!=null && 
				this.FSessions.CurrentSession!= null && 
                (this.FSessions.CurrentSession.Milestone == TBaselineMilestone.NotConnectedYet 
				|| this.FSessions.CurrentSession.Milestone == TBaselineMilestone.CompleteImport 
				||this.FSessions.CurrentSession.Milestone == TBaselineMilestone.CompleteExport
				|| this.FSessions.CurrentSession.Milestone == TBaselineMilestone.CompleteMigrate);
			// Export and migrate act on the rows in the grid, so they also need at least one row;
			// import reads from a file and does not.
			bool bHasDataRows = (this.gridViewExportImportMigrate.DataRowCount>0);

			//Export
			this.btnBrowseFileExport.Enabled=this.txtEdtFilePathExport.Enabled=bEnable & bHasDataRows;
			//Import
			this.btnBrowseFileImport.Enabled=this.txtEdtFilePathImport.Enabled=bEnable;	
			//Migrate
			this.btnBrowseFileMigrate.Enabled=this.txtEdtFilePathMigrate.Enabled=bEnable & bHasDataRows;
			// The target-connection chooser follows bEnable alone, so a target can be picked
			// before the grid has rows.
			this.ucChooseConnMigrate.Enabled = bEnable;

			// The run buttons also need a destination. Export and import need a non-empty file
			// path; migrate needs a chosen target profile.
			this.btnEIMExport.Enabled=bEnable & bHasDataRows 
				&& !string.IsNullOrEmpty(this.txtEdtFilePathExport.Text);
			this.btnEIMImport.Enabled=bEnable  
				&& !string.IsNullOrEmpty(this.txtEdtFilePathImport.Text);
			// The target profile must differ from the current connection, since migrating into the
			// source makes no sense. When bEnable is false, && short-circuits, so a null FSessions
			// is never dereferenced on this line.
			this.btnEIMMigrate.Enabled=bEnable & bHasDataRows
				&& !string.IsNullOrEmpty(this.ucChooseConnMigrate.CurrentProfileString)
				&& this.ucChooseConnMigrate.CurrentProfileString!=this.FSessions.CurrentConnectionProfile;

			this.radioGroupSelection.Enabled=bEnable;
			this.edtAction.Enabled=bEnable;			
			// Each true/false radio group is usable only when its check box is ticked; an unticked
			// box means the filter does not apply.
			this.radFixed.Enabled=bEnable && this.chkFixed.Checked;
			this.radAccepted.Enabled=bEnable && this.chkAccepted.Checked;
			this.radEnabled.Enabled=bEnable && this.chkEnabled.Checked;			
			this.edtModule.Enabled=bEnable;
			this.edtOrigin.Enabled=bEnable;
			this.edtCreator.Enabled=bEnable;
			this.edtPlanName.Enabled=bEnable;
			this.chkFixed.Enabled=bEnable;
            this.chkAccepted.Enabled = bEnable;
            this.chkEnabled.Enabled = bEnable;
			this.cmbSQLHandle_CustomExport.Enabled=bEnable;
			this.edtSQLText_CustomExport.Enabled=bEnable;
			this.radFilter.Enabled=bEnable;
		}
		
		//Delegates
		public void Return_ExportContent(ExportBaselineStruct ebs)
		{
			// Stores the export result on the session that ran it, looked up by profile. This is
			// not necessarily the session on screen, and an unknown profile is ignored.
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ebs.ConnectionProfile);
            if (session != null)
            {
                session.Export.PlansExported = ebs.PlansExported;
                session.Export.Errors=ebs.Errors;
                session.Export.LatestDateTime=DateTime.Now;
            }
			// The panel is redrawn only for the session on screen. Other sessions keep the result
			// stored above until LoadDataToEIM displays it.
			if(this.FSessions.CurrentConnectionProfile ==ebs.ConnectionProfile)//refresh the window
			{
                // The OK message is built from CurrentSession's count and time, which are the
                // values just written above when the profiles match. Errors in ebs override that
                // message in Return_EIMContent.
                Return_EIMContent(this.progressBarExport, lblExportMsg, ucBaselines.EIMPlanOKMsg(this.FSessions.CurrentSession.Export.PlansExported, TBaselineEIMType.Export, this.FSessions.CurrentSession.Export.LatestDateTime), ebs.Errors);
			}
		}
		
		public void Return_ImportContent(ImportBaselineStruct ibs)
		{
			// Import records only a count and a time; the struct carries no per-plan error list.
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ibs.ConnectionProfile);
            if (session != null)
            {
                session.Import.PlansImported = ibs.PlansImported;
                session.Import.LatestDateTime = DateTime.Now;
            }
			if(this.FSessions.CurrentConnectionProfile ==ibs.ConnectionProfile)//refresh the window
			{				
                // Passing null for errors means Return_EIMContent always shows the black OK
                // message for import.
                Return_EIMContent(this.progressBarImport, lblImportMsg, ucBaselines.EIMPlanOKMsg(this.FSessions.CurrentSession.Import.PlansImported, TBaselineEIMType.Import, this.FSessions.CurrentSession.Import.LatestDateTime), null);
			}
		}

		public void Return_MigrateContent(MigratePlanBaselineStruct mbs)
		{
			// Migration sessions are keyed by ExportProfile, the source connection, not by the
			// target (ImportProfile).
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(mbs.ExportProfile);
            if (session != null)
            {
                session.Migrate.PlansMigrated = mbs.PlansMigrated;
                session.Migrate.Errors=mbs.Errors;
                session.Migrate.LatestDateTime = DateTime.Now;
            }
            if (this.FSessions.CurrentConnectionProfile == mbs.ExportProfile)//refresh the window
			{				
                Return_EIMContent(this.progressBarMigrate, lblMigrateMsg, ucBaselines.EIMPlanOKMsg(this.FSessions.CurrentSession.Migrate.PlansMigrated, TBaselineEIMType.Migrate, this.FSessions.CurrentSession.Migrate.LatestDateTime), mbs.Errors);
			}
		}

		/// <summary>
		/// Builds the success text by formatting the resource string for the operation type. {0} is
		/// the count and {1} is the time in the current culture's default format. For example, 12
		/// with Export fills rcBaseline.ExportResult with 12 and dt.ToString(). A type outside the
		/// three cases returns an empty string.
		/// </summary>
		public static string EIMPlanOKMsg(int count, TBaselineEIMType suffix, DateTime dt)
		{			
			string OKmsg = string.Empty;
			switch (suffix)
			{
				case TBaselineEIMType.Export:
                    OKmsg = string.Format(rcBaseline.ExportResult, count, dt.ToString());          
                    break;
				case TBaselineEIMType.Import:
                    OKmsg = string.Format(rcBaseline.ImportResult, count, dt.ToString());   
					break;
				case TBaselineEIMType.Migrate:					
					OKmsg = string.Format(rcBaseline.MigrateResult, count, dt.ToString()); 
					break;
			}

			return OKmsg;
		}

		/// <summary>
		/// Shared ending for the content callbacks: it hides the marquee and shows either the error
		/// list in red or the OK text in black, then refreshes enablement.
		/// </summary>
		public void Return_EIMContent(DevExpress.XtraEditors.MarqueeProgressBarControl marquee, Label lbl, string OKmsg, List<ExportMigrateBaselineError> errors)
		{

			marquee.Visible=false;
			// A null or empty list both count as success.
			if(errors != null && errors.Count>0)
			{
				lbl.ForeColor=System.Drawing.Color.Red;
				lbl.Text = ExportMigrateBaselineError.ToErrorMessage(errors);
			}
			else
			{
				lbl.ForeColor=System.Drawing.Color.Black;
				lbl.Text = OKmsg;
			}			

			EnDisableEIM();
		}
		
		/// <summary>
		/// Keeps the exception on the session so LoadDataToEIM can show it again later. In
		/// LoadDataToEIM it takes precedence over any error list or count.
		/// </summary>
		public void Return_ExportError(ExportBaselineStruct ebs)
		{
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ebs.ConnectionProfile);
			if(session!=null)
			{
				session.Export.ExceptionReturned=ebs.ExceptionReturned;
			}
			if(this.FSessions.CurrentConnectionProfile ==ebs.ConnectionProfile)//refresh the window
			{				
				// Only the export tab header is passed, so the error clears that tab's busy image.
				Return_EIMError(this.tabHeaderExport, this.progressBarExport,lblExportMsg, ebs.ExceptionReturned);
			}
		}
		
		public void Return_ImportError(ImportBaselineStruct ibs)
		{
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ibs.ConnectionProfile);
			if(session!=null)
			{
				session.Import.ExceptionReturned=ibs.ExceptionReturned;				
			}
			if(this.FSessions.CurrentConnectionProfile ==ibs.ConnectionProfile)//refresh the window
			{				
				Return_EIMError(this.tabHeaderImport, this.progressBarImport,lblImportMsg, ibs.ExceptionReturned);		
			}
		}

		/// <summary>
		/// Like Return_MigrateContent, this is keyed by the source profile.
		/// </summary>
		public void Return_MigrateError(MigratePlanBaselineStruct mbs)
		{
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(mbs.ExportProfile);
			if(session!=null)
			{
				session.Migrate.ExceptionReturned=mbs.ExceptionReturned;
			}
			if(this.FSessions.CurrentConnectionProfile ==mbs.ExportProfile)//refresh the window
			{				
				Return_EIMError(this.tabHeaderMigrate, this.progressBarMigrate,lblMigrateMsg, mbs.ExceptionReturned);						
			}
		}

		/// <summary>
		/// Clears the tab's busy image (-1 is no image), stops the marquee and shows the exception
		/// text in red. e must not be null because its Message is read directly.
		/// </summary>
		public void Return_EIMError(DevExpress.XtraTab.XtraTabPage tabHeader, DevExpress.XtraEditors.MarqueeProgressBarControl marquee, Label lbl, Exception e)
		{
            tabHeader.ImageIndex = -1;
            marquee.Visible = false;
            lbl.ForeColor = System.Drawing.Color.Red;
            lbl.Text = e.Message;
			EnDisableEIM();
		}

		/// <summary>
		/// Start-of-operation callback. For the session on screen, the action state and the panel
		/// are updated first; then the stored session is reset.
		/// </summary>
		public void Return_ExportWait(ExportBaselineStruct ebs)
		{
			if(this.FSessions.CurrentConnectionProfile ==ebs.ConnectionProfile)//refresh the window
			{
				UpdateActions(TBaselineMilestone.Exporting);
				Return_EIMWait(this.tabHeaderExport, this.progressBarExport, lblExportMsg);
			}
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ebs.ConnectionProfile);
			if(session!=null)
			{
                // Clears the previous run's count, errors and exception so LoadDataToEIM shows no
                // stale result while this one runs. The Exporting milestone also makes
                // LoadDataToEIM show the export marquee.
                session.Export.PlansExported = 0;
				session.Export.Errors=null;
				session.Export.ExceptionReturned=null;
				session.Milestone=TBaselineMilestone.Exporting;
			}
		}

		/// <summary>
		/// Same as Return_ExportWait for import, except there is no error list to reset.
		/// </summary>
		public void Return_ImportWait(ImportBaselineStruct ibs)
		{
            if (this.FSessions.CurrentConnectionProfile == ibs.ConnectionProfile)//refresh the window
            {
                UpdateActions(TBaselineMilestone.Importing);
                Return_EIMWait(this.tabHeaderImport, this.progressBarImport, lblImportMsg);
            }
            BaselineSession session = this.FSessions.GetSessionByConnectionProfile(ibs.ConnectionProfile);
			if(session!=null)
			{
				// A zero count makes LoadDataToEIM show an empty message instead of an old success
				// line.
				session.Import.PlansImported = 0;
				session.Import.ExceptionReturned=null;
				session.Milestone=TBaselineMilestone.Importing;
			}
		}

        /// <summary>
        /// Migration progress is tracked on the source (ExportProfile) session.
        /// </summary>
        public void Return_MigrateWait(MigratePlanBaselineStruct mbs)
		{
			if(this.FSessions.CurrentConnectionProfile ==mbs.ExportProfile)//refresh the window
			{
				UpdateActions(TBaselineMilestone.Migrating);
				Return_EIMWait(this.tabHeaderMigrate, this.progressBarMigrate, lblMigrateMsg);
			}
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(mbs.ExportProfile);
			if(session!=null)
			{
				session.Migrate.PlansMigrated=0;
				session.Migrate.Errors=null;
				session.Migrate.ExceptionReturned=null;
				session.Milestone=TBaselineMilestone.Migrating;
			}
		}

		/// <summary>
		/// Puts the tab into its busy look: image index 29, a visible marquee and a blank message.
		/// It then runs EnDisableEIM, which reads whatever milestone the session holds at this
		/// moment.
		/// </summary>
		public void Return_EIMWait(DevExpress.XtraTab.XtraTabPage tabHeader, 
            DevExpress.XtraEditors.MarqueeProgressBarControl marquee, Label lbl)
		{			
			tabHeader.ImageIndex=29;
            marquee.Visible = true;
			lbl.Text=string.Empty;

			EnDisableEIM();
		}
		
		/// <summary>
		/// The milestone is set before the redraw, so EnDisableEIM (via Return_EIMComplete) sees
		/// CompleteExport and re-enables the controls.
		/// </summary>
		public void Return_ExportComplete(ExportBaselineStruct ebs)
		{
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ebs.ConnectionProfile);
			if(session!=null)
			{
				session.Milestone=TBaselineMilestone.CompleteExport;
			}
			if(this.FSessions.CurrentConnectionProfile ==ebs.ConnectionProfile)//refresh the window
			{
				UpdateActions(TBaselineMilestone.CompleteExport);				
				Return_EIMComplete(this.tabHeaderExport, this.progressBarExport);
			}
		}

		/// <summary>
		/// Same order as export: store CompleteImport first, then refresh the actions and the panel
		/// for the session on screen.
		/// </summary>
		public void Return_ImportComplete(ImportBaselineStruct ibs)
		{
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(ibs.ConnectionProfile);
			if(session!=null)
			{
				session.Milestone=TBaselineMilestone.CompleteImport;
			}
			if(this.FSessions.CurrentConnectionProfile ==ibs.ConnectionProfile)//refresh the window
			{								
				UpdateActions(TBaselineMilestone.CompleteImport);
				Return_EIMComplete(this.tabHeaderImport, this.progressBarImport);
            }
		}
		/// <summary>
		/// Completes a migration on the source-profile session, storing the milestone before the
		/// redraw as the other completion callbacks do.
		/// </summary>
		public void Return_MigrateComplete(MigratePlanBaselineStruct mbs)
		{
			BaselineSession session=this.FSessions.GetSessionByConnectionProfile(mbs.ExportProfile);
			if(session!=null)
			{
				session.Milestone=TBaselineMilestone.CompleteMigrate;
			}
			if(this.FSessions.CurrentConnectionProfile ==mbs.ExportProfile)//refresh the window
			{
				UpdateActions(TBaselineMilestone.CompleteMigrate);				
				Return_EIMComplete(this.tabHeaderMigrate, this.progressBarMigrate);
			}
        }
		
		/// <summary>
		/// Clears the tab image and hides the marquee. The result text is left alone because the
		/// content or error callback has already set it.
		/// </summary>
		public void Return_EIMComplete(DevExpress.XtraTab.XtraTabPage tabHeader, DevExpress.XtraEditors.MarqueeProgressBarControl marquee)
		{
            tabHeader.ImageIndex = -1;
            marquee.Visible = false;
            EnDisableEIM();
        }

		/// <summary>
		/// Shows plan text returned by DBMS_XPLAN. The Classic view is switched to Text and any
		/// other view is kept; the plan panel is then redrawn from the new text.
		/// </summary>
		public void Return_UpdateDBMSXPlanContent(UpdateBaselineDBMSXPlanStruct ubs)
		{			
			this.ucExplainPlan1.CurrentViewType=(ucExplainPlan1.CurrentViewType==PanlViewType.Classic)?PanlViewType.Text:ucExplainPlan1.CurrentViewType;
			this.ucExplainPlan1.ActualDBMSXPlan=ubs.DBMSXPlan;   
			this.ucExplainPlan1.RefreshPlanPanel();
		}

		/// <summary>
		/// Repaints the whole EIM panel from the current session after a switch. Without a session
		/// it does nothing and the controls keep their old values.
		/// </summary>
		private void LoadDataToEIM()
		{
			if (this.FSessions != null && this.FSessions.CurrentSession != null)
			{
				// The tab and scope are restored first because the branches below depend on both.
				this.tabControlHeader.SelectedTabPageIndex = this.FSessions.CurrentSession.EIMTabSelectedIndex;
                this.radioGroupSelection.SelectedIndex = this.FSessions.CurrentSession.ScopeSelectedIndex;

                // The custom filter combo gets this session's SQL handles when it drops down.
                this.cmbSQLHandle_CustomExport.Properties.Items.Clear();

				// Only the ad hoc scope has per-session filter values; other scopes reset the
				// filter fields to defaults in the else branch.
				if (this.radioGroupSelection.SelectedIndex == TExportImportMigrateScope.Scope_AdHoc)
				{
					// Tab 0 restores the export filter and tab 2 the migrate filter. Tab 1
					// (import) has no case, so the filter controls keep whatever they last showed.
					switch (this.tabControlHeader.SelectedTabPageIndex)
					{
						case 0://exporting
                            this.radFilter.SelectedIndex = this.FSessions.CurrentSession.Export.FilterSelectedIndex;
                            this.edtSQLText_CustomExport.Text = this.FSessions.CurrentSession.Export.SQLText;
							this.cmbSQLHandle_CustomExport.EditValue = this.FSessions.CurrentSession.Export.SQLHandle;
							// Maps the three-state filter onto a check box plus a radio group.
							// True gives ticked with index 0, False gives ticked with index 1, and
							// None gives unticked with index 0, so None and True differ only in
							// the check box.
							switch (this.FSessions.CurrentSession.Export.Fixed)
							{
								case TTrueFalseNone.True:
									this.chkFixed.Checked = true;
									this.radFixed.SelectedIndex = 0;
									break;
								case TTrueFalseNone.False:
									this.chkFixed.Checked = true;
									this.radFixed.SelectedIndex = 1;
									break;
								case TTrueFalseNone.None:
									this.chkFixed.Checked = false;
									this.radFixed.SelectedIndex = 0;
									break;
							}
							switch (this.FSessions.CurrentSession.Export.Accepted)
							{
								case TTrueFalseNone.True:
									this.chkAccepted.Checked = true;
									this.radAccepted.SelectedIndex = 0;
									break;
								case TTrueFalseNone.False:
                                    this.chkAccepted.Checked = true;
									this.radAccepted.SelectedIndex = 1;
									break;
								case TTrueFalseNone.None:
                                    this.chkAccepted.Checked = false;
									this.radAccepted.SelectedIndex = 0;
									break;
							}
							switch (this.FSessions.CurrentSession.Export.Enabled)
							{
								case TTrueFalseNone.True:
									this.chkEnabled.Checked = true;
									this.radEnabled.SelectedIndex = 0;
									break;
								case TTrueFalseNone.False:
									this.chkEnabled.Checked = true;
									this.radEnabled.SelectedIndex = 1;
									break;
								case TTrueFalseNone.None:
                                    this.chkEnabled.Checked = false;
									this.radEnabled.SelectedIndex = 0;
									break;
							}

							this.edtAction.Text = this.FSessions.CurrentSession.Export.Action;
							this.edtCreator.Text = this.FSessions.CurrentSession.Export.Creator;
							this.edtModule.Text = this.FSessions.CurrentSession.Export.Module;
							this.edtOrigin.Text = this.FSessions.CurrentSession.Export.Origin;
							this.edtPlanName.Text = this.FSessions.CurrentSession.Export.PlanName;

							 break;
                    // Same mapping as the export case, read from the migrate settings.
                    case 2://migrate
                            this.radFilter.SelectedIndex = this.FSessions.CurrentSession.Migrate.FilterSelectedIndex;
                            this.edtSQLText_CustomExport.Text = this.FSessions.CurrentSession.Migrate.SQLText;
                            this.cmbSQLHandle_CustomExport.EditValue = this.FSessions.CurrentSession.Migrate.SQLHandle;
                            switch (this.FSessions.CurrentSession.Migrate.Fixed)
                            {
                                case TTrueFalseNone.True:
                                    this.chkFixed.Checked = true;
                                    this.radFixed.SelectedIndex = 0;
                                    break;
                                case TTrueFalseNone.False:
                                    this.chkFixed.Checked = true;
                                    this.radFixed.SelectedIndex = 1;
                                    break;
                                case TTrueFalseNone.None:
                                    this.chkFixed.Checked = false;
                                    this.radFixed.SelectedIndex = 0;
                                    break;
                            }
                            switch (this.FSessions.CurrentSession.Migrate.Accepted)
                            {
                                case TTrueFalseNone.True:
                                    this.chkAccepted.Checked = true;
                                    this.radAccepted.SelectedIndex = 0;
                                    break;
                                case TTrueFalseNone.False:
                                    this.chkAccepted.Checked = true;
                                    this.radAccepted.SelectedIndex = 1;
                                    break;
                                case TTrueFalseNone.None:
                                    this.chkAccepted.Checked = false;
                                    this.radAccepted.SelectedIndex = 0;
                                    break;
                            }
                            switch (this.FSessions.CurrentSession.Migrate.Enabled)
                            {
                                case TTrueFalseNone.True:
                                    this.chkEnabled.Checked = true;
                                    this.radEnabled.SelectedIndex = 0;
                                    break;
                                case TTrueFalseNone.False:
                                    this.chkEnabled.Checked = true;
                                    this.radEnabled.SelectedIndex = 1;
                                    break;
                                case TTrueFalseNone.None:
                                    this.chkEnabled.Checked = false;
                                    this.radEnabled.SelectedIndex = 0;
                                    break;
                            }

                            this.edtAction.Text = this.FSessions.CurrentSession.Migrate.Action;
                            this.edtCreator.Text = this.FSessions.CurrentSession.Migrate.Creator;
                            this.edtModule.Text = this.FSessions.CurrentSession.Migrate.Module;
                            this.edtOrigin.Text = this.FSessions.CurrentSession.Migrate.Origin;
                            this.edtPlanName.Text = this.FSessions.CurrentSession.Migrate.PlanName;
                            break;
                    }
                }
                else
				{
					//general  
					this.edtSQLText_CustomExport.Text = string.Empty;
					// A null EditValue leaves the handle combo with no selection, matching the
					// items list cleared above.
					this.cmbSQLHandle_CustomExport.EditValue = null;
                    this.radFilter.SelectedIndex = 0;
                    this.chkAccepted.Checked = false;
                    this.chkEnabled.Checked = false;
                    this.chkFixed.Checked = false;
                    this.radAccepted.SelectedIndex = 0;
                    this.radEnabled.SelectedIndex = 0;
                    this.radFixed.SelectedIndex = 0;

                    this.edtAction.Text = string.Empty;
                    this.edtCreator.Text= string.Empty;
                    this.edtModule.Text = string.Empty;
                    this.edtOrigin.Text = string.Empty;
                    this.edtPlanName.Text = string.Empty;
				}

                // All three marquees are hidden first, then at most one is shown for a running
                // milestone. Any other milestone leaves all three hidden.
                this.progressBarExport.Visible =false;            
                this.progressBarImport.Visible=false;            
                this.progressBarMigrate.Visible=false;
                switch (this.FSessions.CurrentSession.Milestone)
				{
					case TBaselineMilestone.Exporting:
						this.progressBarExport.Visible=true;
						break;
                    case TBaselineMilestone.Importing:
                        this.progressBarImport.Visible = true;
                        break;
                    case TBaselineMilestone.Migrating:
                        this.progressBarMigrate.Visible=true;
						break;
				}

				//export
				ExportBaselineStruct ebs=this.FSessions.CurrentSession.Export;
                // The export message uses a fixed precedence: a stored exception first, then the
                // per-plan errors, then the success text. A count of zero shows nothing.
                this.txtEdtFilePathExport.Text = ebs.DumpFile;				
				if (ebs.ExceptionReturned != null)
				{
					lblExportMsg.ForeColor = System.Drawing.Color.Red;
					lblExportMsg.Text = ebs.ExceptionReturned.Message;
				}
				else if (ebs.Errors!=null && ebs.Errors.Count>0)
				{
					lblExportMsg.ForeColor = System.Drawing.Color.Red;
					lblExportMsg.Text = ExportMigrateBaselineError.ToErrorMessage(ebs.Errors);
				}
				else
				{
					lblExportMsg.ForeColor = System.Drawing.Color.Black;
                    lblExportMsg.Text = ebs.PlansExported == 0?"":ucBaselines.EIMPlanOKMsg(ebs.PlansExported, TBaselineEIMType.Export, ebs.LatestDateTime);
				}

				//import
				ImportBaselineStruct ibs=this.FSessions.CurrentSession.Import;
				this.txtEdtFilePathImport.Text=ibs.DumpFile;
                
                // Import has only two cases because its struct carries no error list.
                if (ibs.ExceptionReturned != null)                
				{
					lblImportMsg.ForeColor = System.Drawing.Color.Red;
					lblImportMsg.Text = ibs.ExceptionReturned.Message;
				}
				else
				{
					lblImportMsg.ForeColor = System.Drawing.Color.Black;
					lblImportMsg.Text = ibs.PlansImported==0?"":ucBaselines.EIMPlanOKMsg(ibs.PlansImported, TBaselineEIMType.Import, ibs.LatestDateTime);
				}

				//migrate
				MigratePlanBaselineStruct mbs=this.FSessions.CurrentSession.Migrate;
				// The target connection is restored from ImportProfile; the session itself is
				// keyed by ExportProfile.
				this.ucChooseConnMigrate.lkpConnection.EditValue = mbs.ImportProfile;
                this.txtEdtFilePathMigrate.Text = mbs.DumpFile;
				// Same precedence as export: exception, then errors, then success text or blank
				// for zero.
				if (mbs.ExceptionReturned != null)
				{
					lblMigrateMsg.ForeColor = System.Drawing.Color.Red;
					lblMigrateMsg.Text = mbs.ExceptionReturned.Message;
				}
				else if (mbs.Errors!=null && mbs.Errors.Count>0)
				{
					lblMigrateMsg.ForeColor = System.Drawing.Color.Red;
					lblMigrateMsg.Text = ExportMigrateBaselineError.ToErrorMessage(mbs.Errors);
				}
				else
				{
					lblMigrateMsg.ForeColor = System.Drawing.Color.Black;
					lblMigrateMsg.Text = mbs.PlansMigrated == 0 ? "" : ucBaselines.EIMPlanOKMsg(mbs.PlansMigrated, TBaselineEIMType.Migrate, mbs.LatestDateTime);
				}
			}
		}

		/// <summary>
		/// Pressing Enter in the SQL handle combo runs the filter as if its button were clicked.
		/// </summary>
		private void comboxSQLHandle_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnFilter.PerformClick();
			}
		}

		/// <summary>
		/// Pressing Enter in the SQL text box also runs the filter.
		/// </summary>
		private void edtSQLText_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnFilter.PerformClick();
			}
		}

		/// <summary>
		/// Each docked window has its own F1 handler that opens its own help topic by numeric id.
		/// </summary>
		private void ucBaselineStatisticsTreeList1_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				TOracleCommon.ShowOracleHelpTopic(this, 450916);
			}
		}

		private void tlwGeneral_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				TOracleCommon.ShowOracleHelpTopic(this, 450912);
			}
		}

		private void tlwImportExportMigrate_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				TOracleCommon.ShowOracleHelpTopic(this, 450913);
			}
		}

		private void ucBaselineStatisticsTreeList2_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				TOracleCommon.ShowOracleHelpTopic(this, 450915);
			}
		}

		/// <summary>
		/// Runs on every visibility change, on both show and hide.
		/// </summary>
		private void tlwGeneral_VisibleChanged(object sender, EventArgs e)
		{
			ShowGeneralSettings();
		}

		/// <summary>
		/// Opens the EIM window on the export tab with database scope, then activates and focuses
		/// it so it comes to the front.
		/// </summary>
		private void frmDeleteAll_OnOpenEIMWindow(System.Object sender, System.EventArgs e)
		{
			this.tabControlHeader.SelectedTabPageIndex = 0;
			this.radioGroupSelection.SelectedIndex = TExportImportMigrateScope.Scope_Database;
			this.tlwImportExportMigrate.Activate(true);
			this.tlwImportExportMigrate.BringToFront();
			this.tlwImportExportMigrate.Focus();
			this.tlwImportExportMigrate.Select();
		}

        /// <summary>
        /// Each method below sends one usage event under the "ManagePlans" category, with text
        /// naming the baseline setting or action used.
        /// </summary>
        private void UsageStatistics_ManageBaselines_Configure_AutoCapture()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Configure AutoCapture");
        }

        private void UsageStatistics_ManageBaselines_Configure_UseBaseline()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Configure UseBaseline");
        }

        private void UsageStatistics_ManageBaselines_Configure_SysAuxSpacePercent()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Configure SysAuxSpacePercent");
        }

        private void UsageStatistics_ManageBaselines_Configure_PlanRetentionWeeks()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines Configure PlanRetentionWeeks");
        }

        private void UsageStatistics_ManageBaselines_ModifyBaseline_AutoPurge()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines ModifyBaseline AutoPurge");
        }

        private void UsageStatistics_ManageBaselines_ModifyBaseline_Fixed()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines ModifyBaseline Fixed");
        }

        private void UsageStatistics_ManageBaselines_ModifyBaseline_Enabled()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines ModifyBaseline Enabled");
        }

        private void UsageStatistics_ManageBaselines_DeleteBaseline()
        {
            UserStatisticsCollector.Instance.SendFeatureEvent("ManagePlans", "ManageBaselines DeleteBaseline");
        }
    }
}
