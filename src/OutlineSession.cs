/*
 * Holds the state kept for one connection profile: its outlines table, category list, focused
 * handle and refresh flag, plus the category name mask used by the category dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Quest.Tuning.Common.Business;

namespace Quest.Tuning.Oracle.OutlineManager
{
    class OutlineSession
    {
        public TOutlinesTable Outlines = new TOutlinesTable();
        private int FFocusedHandle;
        public string ConnectionProfile;
        public List<string> CatList = new List<string>();
        /// <summary>
        /// A letter plus at most 29 more of uppercase letters, digits, _, $ or #, so 30 characters
        /// at most.
        /// </summary>
        public static string C_CATEGORY_OUTLINE_MASK = "[A-Z][0-9A-Z_$#]{0,29}";
        public bool AllowRefresh = true;

        public OutlineSession(string aConnectionProfile)
        {
            this.ConnectionProfile = aConnectionProfile;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool disposed = false;
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call with disposing true clears Outlines; later calls change nothing.
            if (!this.disposed)
            {
                if (disposing)
                {
                    Outlines = null;
                }
            }
            this.disposed = true;
        }

        public int FocusedHandle
        {
            get { return FFocusedHandle; }
            set { FFocusedHandle = value; }
        }
    }
}
