/*
 * Declares two types nested in the baseline user control: a value type of yes/no privilege flags
 * and a private list of the actions the control can name. Neither type holds logic; both only
 * carry data.
 */
#region Usings

using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ActiproSoftware.Docking.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Quest.Tuning.Common;
using Quest.Tuning.MessageBox;
using Quest.Tuning.Oracle.Common;
using Quest.Tuning.Oracle.ConnectionPoolWrapper;
using Quest.Tuning.Preferences;
#endregion
namespace Quest.Tuning.Oracle.OutlineManager
{
    #region ucBaselines

    public partial class ucBaselines : AsyncOnSizeChangedBaseXtraUserControl
    {
        #region SessionPrivilege

        /// <summary>
        /// Each flag is a plain public field, so a default SessionPrivilege has all seven flags
        /// false and permits nothing until they are set.
        /// </summary>
        public struct SessionPrivilege
        {
            public bool SessionPrivilege_AllowViewBaseline;
            public bool SessionPrivilege_AllowUpdateBaseline;
            public bool SessionPrivilege_AllowViewPlan;
            public bool SessionPrivilege_AllowGeneratePlan;
            public bool SessionPrivilege_AllowObtainSpaceAndRetentionValue;
            public bool SessionPrivilege_AllowConfigSpaceAndRetntionValue;
            public bool SessionPrivilege_AllowImportExportMigrate;
        }

        #endregion

        #region TAction 

        /// <summary>
        /// Members take implicit values from zero in order, so EnableBaseline is 0 and
        /// MigrateBaseline is 13; inserting a member shifts every later value.
        /// </summary>
        private enum TAction
        {
            /// <summary>
            /// The first six members form opposite pairs: enable and disable, fix and not fix,
            /// auto-purge on and off.
            /// </summary>
            EnableBaseline,
            DisableBaseline,
            FixBaseline,
            NotFixBaseline,
            AutoPurgeBaseline,
            NotAutoPurgeBaseline,
            DeleteBaseline,
            ImportBaseline,
            ExportBaseline,
            OpenSQLInInspector,
            OptimizeSQLInQueue,
            OptimizeSQLInSQLab,
            OptimizeSQLInSQLabBaseline,
            MigrateBaseline
        }

        #endregion
    }
    #endregion
}
