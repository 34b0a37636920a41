/*
 * Drives the trade-and-quote, daily, monthly and price-adjustment steps of the wizard: checkbox
 * lists select fields, radio buttons mirror and drive all-or-none selection, and each CanAdvance
 * method checks a step before the wizard moves on. The step-2 TAQ check enables or disables the
 * trade and quote group boxes, and the step-3 TAQ check later reads those same Enabled flags to
 * decide which output files are required, so step 2 must run first. The step-3 checks copy file
 * names, date ranges and field flags into saveInfo or saveTaqInfo. Text boxes are parse-checked on
 * leave, and shared button handlers fill the output labels from a save dialog.
 */
using System;
using System.Windows.Forms;

namespace PelraVio
{
    public partial class frmFileWizard : Form
    {
        // TAQ version
        private void InitPanelStep2TAQ()
        {
            // Fills the trade list in a fixed order; every loop below walks this list, and the
            // array later passed to SetTradeFields repeats the same order.
            ckb2TradeFields.Add(cb2TradeTime);
            ckb2TradeFields.Add(cb2TradeSequenceNum);
            ckb2TradeFields.Add(cb2TradePrice);
            ckb2TradeFields.Add(cb2TradeShares);
            ckb2TradeFields.Add(cb2TradeBuyer);
            ckb2TradeFields.Add(cb2TradeSeller);
            ckb2TradeFields.Add(cb2TradeOddLot);
            ckb2TradeFields.Add(cb2TradeSession);
            ckb2TradeFields.Add(cb2TradeCancellation);
            ckb2TradeFields.Add(cb2TradeCancelled);
            ckb2TradeFields.Add(cb2TradeCorrection);
            ckb2TradeFields.Add(cb2TradeDelayedDelivery);
            ckb2TradeFields.Add(cb2TradeCash);
            ckb2TradeFields.Add(cb2TradeNonNet);
            ckb2TradeFields.Add(cb2TradeSpecialTerms);
            ckb2TradeFields.Add(cb2TradeSpecialtyCross);

            // Starts with every trade field selected, so step 2 passes until the user clears them
            // all.
            rb2TradeAll.Checked = true;
            foreach (CheckBox cb in ckb2TradeFields)
                cb.Checked = true;

            // Seven quote boxes, in the same order as the array later passed to SetQuoteFields.
            ckb2QuoteFields.Add(cb2QuoteTime);
            ckb2QuoteFields.Add(cb2QuoteSequenceNum);
            ckb2QuoteFields.Add(cb2QuoteBidPrice);
            ckb2QuoteFields.Add(cb2QuoteAskPrice);
            ckb2QuoteFields.Add(cb2QuoteBidSize);
            ckb2QuoteFields.Add(cb2QuoteAskSize);
            ckb2QuoteFields.Add(cb2QuoteHalted);

            rb2QuoteAll.Checked = true;
            foreach (CheckBox cb in ckb2QuoteFields)
                cb.Checked = true;
        }

        private void rbTrade_CheckedChanged(object sender, EventArgs e)
        {
            // Both checks run in turn rather than as if/else, so whichever radio button is checked
            // at the time decides; if neither is, the boxes are left as they are.
            if (rb2TradeAll.Checked)
            {
                // Cleared explicitly so All and None are never both shown.
                rb2TradeNone.Checked = false;
                foreach (CheckBox cb in ckb2TradeFields)
                    cb.Checked = true;
            }
            if (rb2TradeNone.Checked)
            {
                rb2TradeAll.Checked = false;
                foreach (CheckBox cb in ckb2TradeFields)
                    cb.Checked = false;
            }
        }

        private void rb2Quote_CheckedChanged(object sender, EventArgs e)
        {
            if (rb2QuoteAll.Checked)
            {
                rb2QuoteNone.Checked = false;
                foreach (CheckBox cb in ckb2QuoteFields)
                    cb.Checked = true;
            }
            if (rb2QuoteNone.Checked)
            {
                rb2QuoteAll.Checked = false;
                foreach (CheckBox cb in ckb2QuoteFields)
                    cb.Checked = false;
            }
        }

        private void cb2Trade_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes the radio state from scratch on each box change: with all 16 boxes
            // checked, all stays true; with 15 checked, all and none are both false, so neither
            // radio button is selected.
            bool all = true, none = true, any = false;
            foreach (CheckBox cb in ckb2TradeFields)
            {
                all &= cb.Checked;
                none &= !cb.Checked;
                any |= cb.Checked;
            }
            rb2TradeAll.Checked = all;
            rb2TradeNone.Checked = none;
            // Only clears the warning; unchecking the last box sets no warning here, since that is
            // left to CanAdvancePanelStep2TAQ.
            if (any)
                lblWarning.Text = "";
        }

        private void cb2Quote_CheckedChanged(object sender, EventArgs e)
        {
            // Same reduction as the trade handler, over the seven quote boxes.
            bool all = true, none = true, any = false;
            foreach (CheckBox cb in ckb2QuoteFields)
            {
                all &= cb.Checked;
                none &= !cb.Checked;
                any |= cb.Checked;
            }
            rb2QuoteAll.Checked = all;
            rb2QuoteNone.Checked = none;
            if (any)
                lblWarning.Text = "";
        }

        private bool CanAdvancePanelStep2TAQ()
        {
            // valid becomes true if either list has a checked box; with nothing checked in both
            // lists the method warns and returns false.
            bool valid = false;
            // Both group boxes and the one-file option start disabled and are re-enabled only for
            // lists that have a selection; CanAdvancePanelStep3TAQ relies on these Enabled flags
            // to decide which output files are required.
            gbTradeSelect.Enabled = gbQuoteSelect.Enabled = false;
            cbTaqOneOutputFile.Enabled = false;
            foreach (CheckBox cb in ckb2TradeFields)
            {
                if (cb.Checked)
                {
                    valid = true;
                    gbTradeSelect.Enabled = true;
                    // The captions are reset here in case an earlier pass renamed them for
                    // combined output.
                    gbTradeSelect.Text = "Trade Data";
                    bnTradeOutput.Text = "Trade Output";
                    // One checked box is enough, so the scan stops early.
                    break;
                }
            }
            foreach (CheckBox cb in ckb2QuoteFields)
            {
                if (cb.Checked)
                {
                    valid = true;
                    gbQuoteSelect.Enabled = true;
                    break;
                }
            }
            // The one-file option is only offered when both trade and quote fields are chosen; if
            // it is ticked, the quote group is switched off so the trade group's file receives
            // both kinds of data.
            if (gbTradeSelect.Enabled && gbQuoteSelect.Enabled)
            {
                cbTaqOneOutputFile.Enabled = true;
                if (cbTaqOneOutputFile.Checked)
                {
                    gbQuoteSelect.Enabled = false;
                    gbTradeSelect.Text = "Trade and Quote Data";
                    bnTradeOutput.Text = "TAQ Output";
                }
            }
            if (valid)
                return true;

            lblWarning.Text = "No data fields selected. Please select at least one field before moving on.";
            return false;
        }

        private void InitPanelStep3()
        {
            // Both day values are padded to eight digits, e.g. 1234567 prints as 01234567.
            lblDays.Text = "Database contains days from " + firstDay.ToString("00000000") + " to " + lastDay.ToString("00000000") + ".";
            // Integer division by 100 drops the last two digits of each month value before
            // six-digit padding, e.g. 12345678 becomes 123456.
            lblMonths.Text = "Database contains months from " + (firstMonth / 100).ToString("000000") + " to " + (lastMonth / 100).ToString("000000") + ".";
        }

        private bool CanAdvancePanelStep3()
        {
            // A group needs an output file only when it is enabled; the checks run in daily,
            // monthly, price-adjustment order, and only the first failure is reported.
            if (gbDailySelect.Enabled && lblDailyOutput.Text == "")
            {
                lblWarning.Text = "No daily output file specified.";
                return false;
            }
            if (gbMonthlySelect.Enabled && lblMonthlyOutput.Text == "")
            {
                lblWarning.Text = "No monthly output file specified.";
                return false;
            }
            if (gbPradjSelect.Enabled && lblPradjOutput.Text == "")
            {
                lblWarning.Text = "No price adjustment output file specified.";
                return false;
            }
            foreach (TextBox tb in new TextBox[] { tbDailyFrom, tbDailyTo, tbMonthlyFrom, tbMonthlyTo })
            {
                if (tb.Text != "" && !long.TryParse(tb.Text, out _))
                {
                    lblWarning.Text = "Invalid date.";
                    tb.Focus();
                    return false;
                }
            }
            lblWarning.Text = "";

            saveInfo.DailyFile = lblDailyOutput.Text;
            // An empty box becomes 0; other text was checked above to be a number.
            saveInfo.DailyFrom = tbDailyFrom.Text == "" ? 0 : Convert.ToInt64(tbDailyFrom.Text);
            saveInfo.DailyTo = tbDailyTo.Text == "" ? 0 : Convert.ToInt64(tbDailyTo.Text);
            saveInfo.DailyOutput = gbDailySelect.Enabled;
            // Thirteen flags in a fixed positional order; position, not name, says which daily
            // field each flag belongs to.
            saveInfo.SetDailyFields(new bool[] { 
                cb2DailyOpenPrice.Checked, cb2DailyOpeningBid.Checked, cb2DailyOpeningAsk.Checked, 
                cb2DailyClosingPrice.Checked, cb2DailyClosingBid.Checked, cb2DailyClosingAsk.Checked, 
                cb2DailyHigh.Checked, cb2DailyLow.Checked, cb2DailyReturn.Checked,
                cb2DailyTransactions.Checked, cb2DailyVolume.Checked, cb2DailyQuotes.Checked, cb2DailyQuoteChanges.Checked });

            saveInfo.MonthlyFile = lblMonthlyOutput.Text;
            saveInfo.MonthlyFrom = tbMonthlyFrom.Text == "" ? 0 : Convert.ToInt64(tbMonthlyFrom.Text);
            saveInfo.MonthlyTo = tbMonthlyTo.Text == "" ? 0 : Convert.ToInt64(tbMonthlyTo.Text);
            saveInfo.MonthlyOutput = gbMonthlySelect.Enabled;
            saveInfo.SetMonthlyFields(new bool[] { cb2MonthlyClosingPrice.Checked, cb2MonthlyReturn.Checked, cb2MonthlyEPS.Checked, 
                cb2MonthlyBeta.Checked, cb2MonthlyTransactions.Checked, cb2MonthlyVolume.Checked, cb2MonthlySoS.Checked });

            saveInfo.PradjFile = lblPradjOutput.Text;
            saveInfo.PradjOutput = gbPradjSelect.Enabled;
            // include is passed on unchanged after the daily, monthly and price-adjustment
            // settings are stored.
            saveInfo.SetInclude(include);
            return true;
        }

        /// <summary>
        /// Selecting all text on entry lets typing replace the old date in one go.
        /// </summary>
        private void tb_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void tb_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                // Empty text is accepted; otherwise the parse result is discarded and only its
                // success matters.
                if (tb.Text != "")
                    Convert.ToInt32(tb.Text);
                lblWarning.Text = "";
            }
            catch
            {
                lblWarning.Text = "Invalid date.";
                // Focus goes back to the box holding the bad text so the user can correct it.
                tb.Focus();
            }
        }

        private void bn_Click(object sender, EventArgs e)
        {
            // One handler serves all three output buttons; the sender is compared with each button
            // to choose which label to fill.
            Button bn = (Button)sender;
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            saveDlg.FilterIndex = 1;
            // On Cancel no label changes, so an earlier choice stays.
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                if (bn.Equals(bnDailyOutput))
                    lblDailyOutput.Text = saveDlg.FileName;
                if (bn.Equals(bnMonthlyOutput))
                    lblMonthlyOutput.Text = saveDlg.FileName;
                if (bn.Equals(bnPradjOutput))
                    lblPradjOutput.Text = saveDlg.FileName;
            }
            saveDlg.Dispose();
        }

        // TAQ version
        private void InitPanelStep3TAQ()
        {
            // Hyphens in the format are literal characters, so 20050317 prints as 2005-03-17.
            lblDaysTAQ.Text = firstDay.ToString("0000-00-00") + " to " + lastDay.ToString("0000-00-00") + ".";
        }

        // TAQ version
        private bool CanAdvancePanelStep3TAQ()
        {
            // Trade is checked before quote, and only one warning is shown; with one output file
            // ticked the quote group is disabled, so only the trade file can be missing.
            if (gbTradeSelect.Enabled && lblTradeOutput.Text == "")
            {
                lblWarning.Text = cbTaqOneOutputFile.Checked? "No output file specified." : "No trade output file specified.";
                return false;
            }
            else if (gbQuoteSelect.Enabled && lblQuoteOutput.Text == "")
            {
                lblWarning.Text = "No quote output file specified.";
                return false;
            }
            foreach (TextBox tb in new TextBox[] { tbTradeFrom, tbTradeTo, tbQuoteFrom, tbQuoteTo })
            {
                if (tb.Text != "" && !Int32.TryParse(tb.Text, out _))
                {
                    lblWarning.Text = "Invalid date.";
                    tb.Focus();
                    return false;
                }
            }
            lblWarning.Text = "";

            saveTaqInfo.TradeFile = lblTradeOutput.Text;
            // A blank From defaults to 0 and a blank To to 99999999, so an empty bound leaves that
            // end of the range open; other text was checked above to be a number.
            saveTaqInfo.TradeFrom = tbTradeFrom.Text == "" ? 0 : Int32.Parse(tbTradeFrom.Text);
            saveTaqInfo.TradeTo = tbTradeTo.Text == "" ? 99999999 : Int32.Parse(tbTradeTo.Text);
            // The check above rejects an enabled group with no file, so by this point this equals
            // gbTradeSelect.Enabled.
            saveTaqInfo.TradeOutput = gbTradeSelect.Enabled && lblTradeOutput.Text != "";
            saveTaqInfo.SetTradeFields(new bool[] { cb2TradeTime.Checked, cb2TradeSequenceNum.Checked, cb2TradePrice.Checked, cb2TradeShares.Checked, cb2TradeBuyer.Checked, cb2TradeSeller.Checked, cb2TradeOddLot.Checked, cb2TradeSession.Checked, cb2TradeCancellation.Checked, cb2TradeCancelled.Checked, cb2TradeCorrection.Checked, cb2TradeDelayedDelivery.Checked, cb2TradeCash.Checked, cb2TradeNonNet.Checked, cb2TradeSpecialTerms.Checked, cb2TradeSpecialtyCross.Checked });

            saveTaqInfo.QuoteFile = lblQuoteOutput.Text;
            saveTaqInfo.QuoteFrom = tbQuoteFrom.Text == "" ? 0 : Int32.Parse(tbQuoteFrom.Text);
            saveTaqInfo.QuoteTo = tbQuoteTo.Text == "" ? 99999999 : Int32.Parse(tbQuoteTo.Text);
            saveTaqInfo.QuoteOutput = gbQuoteSelect.Enabled && lblQuoteOutput.Text != "";
            saveTaqInfo.SetQuoteFields(new bool[] { cb2QuoteTime.Checked, cb2QuoteSequenceNum.Checked, cb2QuoteBidPrice.Checked, cb2QuoteAskPrice.Checked, cb2QuoteBidSize.Checked, cb2QuoteAskSize.Checked, cb2QuoteHalted.Checked });

            // For combined output, the trade group's file and date range become the composite
            // settings, and the separate trade and quote flags are cleared so only the composite
            // output stays set. The option counts only while step 2 offers it, with both trade and
            // quote fields chosen.
            if (cbTaqOneOutputFile.Enabled && cbTaqOneOutputFile.Checked)
            {
                saveTaqInfo.CompositeFile = lblTradeOutput.Text;
                saveTaqInfo.CompositeFrom = tbTradeFrom.Text == "" ? 0 : Int32.Parse(tbTradeFrom.Text);
                saveTaqInfo.CompositeTo = tbTradeTo.Text == "" ? 99999999 : Int32.Parse(tbTradeTo.Text);
                saveTaqInfo.CompositeOutput = gbTradeSelect.Enabled && lblTradeOutput.Text != "";
                saveTaqInfo.TradeOutput = false;
                saveTaqInfo.QuoteOutput = false;
            }

            saveTaqInfo.SetInclude(include);
            return true;
        }

        // TAQ version
        private void tb_EnterTAQ(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        // TAQ version
        private void tb_LeaveTAQ(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text != "")
                    Convert.ToInt32(tb.Text);
                lblWarning.Text = "";
            }
            catch
            {
                lblWarning.Text = "Invalid date.";
                tb.Focus();
            }
        }

        // TAQ version
        private void bn_ClickTAQ(object sender, EventArgs e)
        {
            // Shared by the trade and quote buttons; in one-file mode, the file chosen with the
            // trade button is the combined file.
            Button bn = (Button)sender;
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            saveDlg.FilterIndex = 1;
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                if (bn.Equals(bnTradeOutput))
                    lblTradeOutput.Text = saveDlg.FileName;
                if (bn.Equals(bnQuoteOutput))
                    lblQuoteOutput.Text = saveDlg.FileName;
            }
            saveDlg.Dispose();
        }

        private void cbTaqOneOutputFile_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the captions in step with the same renaming done in CanAdvancePanelStep2TAQ.
            gbQuoteSelect.Enabled = !cbTaqOneOutputFile.Checked;
            if (cbTaqOneOutputFile.Checked)
            {
                gbTradeSelect.Text = "Trade and Quote Data";
                bnTradeOutput.Text = "TAQ Output";
            }
            else
            {
                gbTradeSelect.Text = "Trade Data";
                bnTradeOutput.Text = "Trade Output";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose and only when it exists;
            // base.Dispose always runs afterward.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
