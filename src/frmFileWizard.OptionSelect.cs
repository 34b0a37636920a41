/*
 * Manages the step where the user picks daily and monthly data fields and whether prices are
 * adjusted. InitPanelStep2 fills the ckb2DailyFields and ckb2MonthlyFields collections, which
 * every handler here iterates, so it must run before they fire. All/None radio buttons set every
 * box in a group, and each box change recomputes those radios so they show all, none or neither.
 * CanAdvancePanelStep2 lets the user move on only if something is chosen, and it enables only the
 * group boxes that have a choice.
 */
using System;
using System.Windows.Forms;

namespace PelraVio
{
    public partial class frmFileWizard : Form
    {
        /// <summary>
        /// Create and set up initial conditions on all the checkbox lists.
        /// </summary>
        void InitPanelStep2()
        {
            // The collections must be filled before the radio buttons below are set, because
            // setting rb2DailyAll raises rb2Daily_CheckedChanged, which loops over them.
            ckb2DailyFields.Add(cb2DailyOpenPrice);
            ckb2DailyFields.Add(cb2DailyOpeningBid);
            ckb2DailyFields.Add(cb2DailyOpeningAsk);
            ckb2DailyFields.Add(cb2DailyClosingPrice);
            ckb2DailyFields.Add(cb2DailyClosingBid);
            ckb2DailyFields.Add(cb2DailyClosingAsk);
            ckb2DailyFields.Add(cb2DailyHigh);
            ckb2DailyFields.Add(cb2DailyLow);
            ckb2DailyFields.Add(cb2DailyReturn);
            ckb2DailyFields.Add(cb2DailyTransactions);
            ckb2DailyFields.Add(cb2DailyVolume);
            ckb2DailyFields.Add(cb2DailyQuotes);
            ckb2DailyFields.Add(cb2DailyQuoteChanges);
            // Daily data starts with every field selected.
            rb2DailyAll.Checked = true;
            foreach (CheckBox ckb in ckb2DailyFields)
                ckb.Checked = true;
            ckb2MonthlyFields.Add(cb2MonthlyClosingPrice);
            ckb2MonthlyFields.Add(cb2MonthlyReturn);
            ckb2MonthlyFields.Add(cb2MonthlyEPS);
            ckb2MonthlyFields.Add(cb2MonthlyBeta);
            ckb2MonthlyFields.Add(cb2MonthlyTransactions);
            ckb2MonthlyFields.Add(cb2MonthlyVolume);
            ckb2MonthlyFields.Add(cb2MonthlySoS);
            // Monthly data starts with no field selected.
            rb2MonthlyNone.Checked = true;
            foreach (CheckBox ckb in ckb2MonthlyFields)
                ckb.Checked = false;
            // Price adjustments start at No, which CanAdvancePanelStep2 does not count as a
            // selection.
            rb2PriceAdjustmentsNo.Checked = true;
        }

        /// <summary>
        /// Update the daily data options check boxes when the user clicks the appropriate radio buttons.
        /// </summary>
        private void rb2Daily_CheckedChanged(object sender, EventArgs e)
        {
            // Two separate ifs rather than an else: when both radios are unchecked, as with a
            // mixed selection, no box is changed.
            if (rb2DailyAll.Checked)
            {
                rb2DailyNone.Checked = false;
                foreach (CheckBox ckb in ckb2DailyFields)
                    ckb.Checked = true;
            }
            if (rb2DailyNone.Checked)
            {
                rb2DailyAll.Checked = false;
                foreach (CheckBox ckb in ckb2DailyFields)
                    ckb.Checked = false;
            }
        }

        /// <summary>
        /// Update the monthly options check boxes when the user clicks the appropriate radio buttons.
        /// </summary>
        private void rb2Monthly_CheckedChanged(object sender, EventArgs e)
        {
            // Same All/None logic as the daily handler, applied to the monthly boxes.
            if (rb2MonthlyAll.Checked)
            {
                rb2MonthlyNone.Checked = false;
                foreach (CheckBox ckb in ckb2MonthlyFields)
                    ckb.Checked = true;
            }
            if (rb2MonthlyNone.Checked)
            {
                rb2MonthlyAll.Checked = false;
                foreach (CheckBox ckb in ckb2MonthlyFields)
                    ckb.Checked = false;
            }
        }

        /// <summary>
        /// Update the All/None selection buttons whenever the user clicks any daily checkboxes.
        /// </summary>
        private void cb2Daily_CheckedChanged(object sender, EventArgs e)
        {
            // anyYes always equals !none. Example: with 13 daily boxes and 12 checked, all and
            // none are both false, so both radios go off.
            bool all = true, none = true, anyYes = false;
            foreach (CheckBox ckb in ckb2DailyFields)
            {
                all &= ckb.Checked;
                none &= !ckb.Checked;
                anyYes |= ckb.Checked;
            }
            rb2DailyAll.Checked = all;
            rb2DailyNone.Checked = none;
            // Only clears the warning; CanAdvancePanelStep2 sets it again if nothing is chosen.
            if (anyYes)
                lblWarning.Text = "";
        }

        /// <summary>
        /// Update the All/None selection buttons whenever the user clicks any monthly checkboxes.
        /// </summary>
        private void cb2Monthly_CheckedChanged(object sender, EventArgs e)
        {
            // Monthly counterpart. With 7 boxes, checking only EPS turns both radios off and
            // clears the warning.
            bool all = true, none = true, anyYes = false;
            foreach (CheckBox ckb in ckb2MonthlyFields)
            {
                all &= ckb.Checked;
                none &= !ckb.Checked;
                anyYes |= ckb.Checked;
            }
            rb2MonthlyAll.Checked = all;
            rb2MonthlyNone.Checked = none;
            if (anyYes)
                lblWarning.Text = "";
        }

        /// <summary>
        /// Clear warning label whenever the user selects clicks Yes on price adjusting.
        /// </summary>
        private void rb2PriceAdjustmentsYes_CheckedChanged(object sender, EventArgs e)
        {
            // Yes counts as a selection in CanAdvancePanelStep2, so choosing it clears the "no
            // data fields" warning.
            if (rb2PriceAdjustmentsYes.Checked)
                lblWarning.Text = "";
        }

        /// <summary>
        /// Enable/Disable group boxes and show warning message.
        /// </summary>
        bool CanAdvancePanelStep2()
        {
            bool anyYes = false;

            // All three group boxes start disabled and each is enabled only if its part has a
            // choice, so the result depends only on the current boxes, not on earlier calls.
            this.gbDailySelect.Enabled = this.gbMonthlySelect.Enabled = this.gbPradjSelect.Enabled = false; // disable access initially
            if (rb2PriceAdjustmentsYes.Checked)
            {
                anyYes = true;
                this.gbPradjSelect.Enabled = true;
            }
            // break stops at the first checked box, since one is enough to enable the group.
            foreach (CheckBox ckb in ckb2DailyFields)
            {
                if (ckb.Checked)
                {
                    anyYes = true;
                    this.gbDailySelect.Enabled = true;
                    break;
                }
            }
            foreach (CheckBox ckb in ckb2MonthlyFields)
            {
                if (ckb.Checked)
                {
                    anyYes = true;
                    this.gbMonthlySelect.Enabled = true;
                    break;
                }
            }
            // True if any daily or monthly field is checked or price adjustment is Yes.
            if (anyYes)
                return true;
            lblWarning.Text = "No data fields selected. Please select at least one field before moving on.";
            return false;
        }
    }
}
