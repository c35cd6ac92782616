/*
 * Shows, for each connection profile, whether stored outlines are in use and in which category,
 * and lets a user with the configuration privilege change this through a popup. The host calls
 * UpdateSession when the active profile changes and CloseSession when a profile goes away. The
 * control keeps the last setting applied for each profile in a dictionary and shows it in the
 * last-modified panel. Opening the popup resets both radio buttons. Checking the true option loads
 * categories through FGetCategory, and leaving the lookup stores its text in FCategory. OK, by
 * button or Enter, passes the choice to FSetUseStoredOutline and records a timestamped
 * TOutlineConfiguration only when that delegate returns true.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Quest.Tuning.Common;
using Quest.Tuning.Common.Business;
using Quest.Tuning.MessageBox;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
    /// <summary>
    /// Represents the user control to configure outline settings: turn off/on Use Stored Outlines
    /// and category.
    /// </summary>
    public partial class ucConfigOutline : BaseXtraUserControl, IUseCustomFont
    {
        #region events and delegates

        /// <summary>
        /// Delegate to call when configuration of outline to use stored outline, when ok.
        /// </summary>
        public TSetUseStoredOutline FSetUseStoredOutline;

        /// <summary>
        /// Delegate to, when the "view and modify outline" link is clicked.
        /// </summary>
        public TViewAndModifyOutlineList FViewAndModifyOutlineList;

        /// <summary>
        /// Delegate to get outline category list.
        /// </summary>
        public TGetCategory FGetCategory;

        #endregion events and delegates

        /// <summary>
        /// Holds the last setting applied through this control, keyed by connection profile. An
        /// entry appears only after a successful OK and is removed by CloseSession, so a profile
        /// with no entry hides the last-modified panel.
        /// </summary>
        private Dictionary<string, TOutlineConfiguration> FOutlineConfigurationList = new Dictionary<string, TOutlineConfiguration>();
        /// <summary>
        /// The same list instance serves as the lookup's data source; it is cleared and refilled
        /// rather than replaced.
        /// </summary>
        private List<string> FCurrentCategoryList = new List<string>();
        private string FCurrentConnectionProfile = string.Empty;
        /// <summary>
        /// Holds the category captured when the lookup loses focus. Empty means none was picked,
        /// and ShowHideUI then shows it as the default category.
        /// </summary>
        private string FCategory = string.Empty;

        #region constructor and set ups

        /// <summary>
        /// Create an instance of ucConfigOutline
        /// </summary>
        public ucConfigOutline()
        {
            InitializeComponent();
            CustomFontUtil.Subscribe(CustomFontUserType.Outline, this);
            // Limits typed category names to the outline category pattern, and Strong
            // auto-complete fills in input as far as that regular expression allows.
            lookUpEdit_Category.Properties.Mask.EditMask = OutlineSession.C_CATEGORY_OUTLINE_MASK;
            lookUpEdit_Category.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            lookUpEdit_Category.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
        }
        /// <summary>
        /// Use a custom font for SPM ui
        /// </summary>
        /// <param name="type">Font type</param>
        /// <param name="font">Font to use</param>
        public override void UseCustomFont(CustomFontUserType type, Font font)
        {
            // Guards against a font callback reaching a control that is already disposed; Dispose
            // also unsubscribes before tearing down.
            if (!IsDisposed) {
                // The chained assignment gives the editor and its drop-down list the same font.
                lookUpEdit_Category.Font = lookUpEdit_Category.Properties.AppearanceDropDown.Font = font;
            }
        }

        /// <summary>
        /// Custom scale the control and it's childc controls
        /// </summary>
        /// <param name="aFactor"></param>
        /// <param name="aSpecified"></param>
        protected override void CustomScaleControl(SizeF aFactor, BoundsSpecified aSpecified)
        {
            // One scaled size is written to the popup container, the popup form size and its
            // minimum size, so the popup opens at that size. The height grows by 25 before
            // scaling, so a 300 by 200 container is scaled as 300 by 225.
            popeditUseStoredOutlines.Properties.PopupFormMinSize = popeditUseStoredOutlines.Properties.PopupFormSize =
                popconAutoCapture.Size = DPI.Scale(new Size(popconAutoCapture.Size.Width, popconAutoCapture.Size.Height + 25), aFactor);
            pnlLastModified.Height = DPI.Scale(pnlLastModified.Height, aFactor, BoundsScale.Height);
        }
        #endregion constructor and set ups

        /// <summary>
        /// Update the session information.
        /// </summary>
        /// <param name="aConnectionProfile">Session connection profile.</param>
        /// <param name="aHasConfigPriv">true when it has configuration privilege.</param>
        public void UpdateSession(string aConnectionProfile, bool aHasConfigPriv)
        {
            // Switching profile drops the previous category state, but FOutlineConfigurationList
            // is kept, so returning to a profile shows its last applied setting again.
            FCurrentCategoryList.Clear();
            FCategory = string.Empty;
            FCurrentConnectionProfile = aConnectionProfile;
            ShowHideUI(aHasConfigPriv);
        }

        /// <summary>
        /// Remove the outline configuration session from the outline configuration list.
        /// </summary>
        /// <param name="aConnectionProfile">Session connection profile.</param>
        public void CloseSession(string aConnectionProfile)
        {
            // The null check matters because Dictionary.ContainsKey throws on a null key; a
            // profile with no entry is ignored.
            if (aConnectionProfile != null && FOutlineConfigurationList.ContainsKey(aConnectionProfile))
            {
                FOutlineConfigurationList.Remove(aConnectionProfile);
            }
        }

        #region private methods

        private void ShowHideUI(bool aHasConfigPriv)
        {
            // The with-category format takes the date-time, the TRUE text and a category; the
            // without-category format takes only the date-time and the FALSE text.
            string lastModifiedMsgWithCategory = rcOutline.LastModificationWithCategory;
            string lastModifiedMsgWithoutCategory = rcOutline.LastModificationWithoutCategory;
            pnlUseStoredOutlineDesc.Visible = aHasConfigPriv;
            TOutlineConfiguration currentOutlineConfiguration = GetOutlineConfiguration(FCurrentConnectionProfile);
            if (currentOutlineConfiguration != null)
            {
                // The last-modified panel appears only when a setting was applied for this profile
                // and the user holds the privilege.
                pnlLastModified.Visible = aHasConfigPriv;
                if (currentOutlineConfiguration.UseStoredOutline)
                {
                    // Joins the long date and the long time with a space. An empty category is
                    // shown as the DEFAULT text, which matches an OK made without picking a
                    // category.
                    lblLastModified.Text =
                        string.Format(lastModifiedMsgWithCategory, currentOutlineConfiguration.LastModified.ToLongDateString() + " " + currentOutlineConfiguration.LastModified.ToLongTimeString(),
                                      rcOutline.TRUE, (currentOutlineConfiguration.Category == string.Empty) ? rcOutline.DEFAULT : currentOutlineConfiguration.Category);

                    // The three-value message gets a taller panel, 103 unscaled against 83 for the
                    // two-value one, and both heights are scaled by the control's current factor.
                    pnlLastModified.Height = DPI.Scale(103, QAutoScaleFactor, BoundsScale.Height);
                }
                else
                {
                    lblLastModified.Text =
                        string.Format(lastModifiedMsgWithoutCategory, currentOutlineConfiguration.LastModified.ToLongDateString() + " " + currentOutlineConfiguration.LastModified.ToLongTimeString(),
                                      rcOutline.FALSE);
                    pnlLastModified.Height = DPI.Scale(83, QAutoScaleFactor, BoundsScale.Height);
                }
            }
            else
            {
                pnlLastModified.Visible = false;
            }
            // Users without the privilege see only the not-available panel, because the popup
            // editor sits inside pnlDesc2 and is hidden along with it.
            pnlNotAvailable.Visible = !aHasConfigPriv;
            pnlDesc2.Visible = aHasConfigPriv;
        }

        private TOutlineConfiguration GetOutlineConfiguration(string aConnectionProfile)
        {
            // Returns null for an unknown profile, which ShowHideUI treats as nothing applied yet.
            if (FOutlineConfigurationList.ContainsKey(aConnectionProfile))
            {
                return FOutlineConfigurationList[aConnectionProfile];
            }
            return null;
        }

        private void SetOutlineConfiguration(TOutlineConfiguration aOutlineConfig)
        {
            // Removing first avoids the exception Dictionary.Add throws on an existing key, so the
            // new setting replaces the old one.
            if (FOutlineConfigurationList.ContainsKey(FCurrentConnectionProfile))
            {
                FOutlineConfigurationList.Remove(FCurrentConnectionProfile);
            }
            FOutlineConfigurationList.Add(FCurrentConnectionProfile, aOutlineConfig);
        }
        #endregion private methods

        #region control events handler

        private void popeditAutoCapture_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor while over the popup editor; the MouseLeave handler restores the
            // default cursor.
            Cursor = Cursors.Hand;
        }

        private void popeditAutoCapture_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void popeditUseBaseline_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void hyperLinkEditOutlineList_Click(object sender, EventArgs e)
        {
            // Does nothing when no handler is assigned.
            if (FViewAndModifyOutlineList != null)
            {
                FViewAndModifyOutlineList();
            }
        }

        private void lookUpEdit_Category_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        private void UsageStatistics_OutlineSetUseStoredOutline()
        {
        }

        private void btnSetUseStoredOutline_Click(object sender, EventArgs e)
        {
            Configuration_ClickOK();
        }

        private void Configuration_ClickOK()
        {
            UsageStatistics_OutlineSetUseStoredOutline();
            // The delegate receives the chosen true or false value and FCategory. The setting is
            // recorded with the current time and the panel redrawn only when the delegate returns
            // true. True is passed to ShowHideUI because the popup can only be reached from
            // pnlDesc2, which is shown only with the privilege.
            if (FSetUseStoredOutline(radTrue.Checked, FCategory))
            {
                SetOutlineConfiguration(new TOutlineConfiguration(DateTime.Now, radTrue.Checked, FCategory));
                ShowHideUI(true);
            }
            // Closes the popup whether or not the setting was applied, since the designer turns
            // off closing on lost focus and on an outer click.
            popeditUseStoredOutlines.ClosePopup();
        }

        private void popeditUseStoredOutlines_QueryPopUp(object sender, CancelEventArgs e)
        {
            // HACK - there is no setting for the focus of the control in the popup to be the default one
            popconAutoCapture.Controls.Add(pnlAutoCapture);
            // Runs before each opening, so every popup session starts with nothing chosen, OK
            // disabled and the lookup disabled. Clearing radTrue fires its handler, which reruns
            // the shared state handler, and the OK state is then set again once both radios are
            // clear.
            FCategory = string.Empty;
            radTrue.Checked = false;
            radFALSE.Checked = false;
            btnSetUseStoredOutline.Enabled = (radTrue.Checked || radFALSE.Checked);
            lookUpEdit_Category.Properties.NullText = rcBaseline.SelectACategory;
            lookUpEdit_Category.Enabled = radTrue.Checked;
            // A null value shows the prompt text in gray through SetForeColor, and the Leave
            // handler maps that prompt back to an empty category.
            lookUpEdit_Category.EditValue = null;

            // The designer starts both radios with TabStop off, and they get it here once they are
            // inside the popup, so Tab can reach them.
            radTrue.TabStop = true;
            radFALSE.TabStop = true;

            radTrue.Focus();
        }

        private void SetForeColor()
        {
            // Gray marks the prompt shown for a null value and black marks a chosen category. It
            // is called from CustomDisplayText, so the colour follows each display-text refresh.
            if (lookUpEdit_Category.EditValue == null)
            {
                lookUpEdit_Category.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                lookUpEdit_Category.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void lookUpEdit_Category_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            SetForeColor();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Configuration_ClickCancel();
        }

        private void Configuration_ClickCancel()
        {
            popeditUseStoredOutlines.ClosePopup();
        }

        private void radgrpUseStoredOutline_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checking true enables OK and the lookup, reloads categories and clears the
            // selection. Checking false enables OK and disables the lookup without touching the
            // list.
            btnSetUseStoredOutline.Enabled = (radTrue.Checked || radFALSE.Checked);
            lookUpEdit_Category.Enabled = radTrue.Checked;
            // Categories are fetched again each time true becomes checked, so the list reflects
            // the delegate's current result. Without FGetCategory, the lookup is enabled with
            // whatever list it already had.
            if (lookUpEdit_Category.Enabled && FGetCategory != null)
            {
                FCurrentCategoryList.Clear();
                FCurrentCategoryList.AddRange(FGetCategory());
                lookUpEdit_Category.Properties.DataSource = FCurrentCategoryList;
                lookUpEdit_Category.Properties.NullText = rcBaseline.SelectACategory;
                lookUpEdit_Category.EditValue = null;
            }
        }

        private void lookUpEdit_Category_Leave(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit)
            {
                // Text equal to the prompt means nothing was picked and gives an empty category;
                // any other text, including a typed name the mask accepted, is kept as it is.
                FCategory = (lookUpEdit_Category.Text == rcBaseline.SelectACategory)
                    ? string.Empty
                    : lookUpEdit_Category.Text;
            }
        }

        private void popconAutoCapture_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 inside the popup container opens help through TOracleCommon, with this control as
            // owner.
            TOracleCommon.ShowOracleHelpTopic(this, 450013);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing first stops font callbacks from reaching this control while it is
            // being disposed.
            CustomFontUtil.Unsubscribe(this);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void popeditUseStoredOutlines_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter or Escape matches; Shift+Enter,
            // for example, does nothing here.
            if (e.KeyData == Keys.Return)
            {
                Configuration_ClickOK();
            }
            else if (e.KeyData == Keys.Escape)
            {
                Configuration_ClickCancel();
            }
        }
        #endregion control events handler

        private void radTrue_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors radFALSE_CheckedChanged. Only a check clears the partner, so the popup can
            // clear both radios; the shared handler refreshes the button and category state.
            if (radTrue.Checked)
            {
                radFALSE.Checked = false;
            }
            // Clearing radFALSE above fires its own handler, which also calls the shared handler,
            // so one click on radTrue runs it twice.
            radgrpUseStoredOutline_SelectedIndexChanged(sender, e);
        }

        private void radFALSE_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio unchecks the other, so exactly one of the pair ends up checked
            // after a user click. Unchecking leaves the partner as it is.
            if (radFALSE.Checked)
            {
                radTrue.Checked = false;
            }
            radgrpUseStoredOutline_SelectedIndexChanged(sender, e);
        }
    }
}
