/*
 * Turns text filters on ticker, company name and industry text into per-security include arrays,
 * then merges them in the combined panel into the final include array and a grid of matches. Each
 * filter method scans all n_tic securities by index into the parallel arrays s_tickers, s_names,
 * s_businesses, s_usage, s_foreign and s_common. It sets its own bool array, fills its own grid
 * and then calls UpdateStocksAll, so the combined view always reads fresh arrays. The combined
 * panel chains up to four drop-downs left to right, each offering only the filters not already
 * picked to its left.
 */
using System;
using System.Windows.Forms;

namespace PelraVio
{
    public partial class frmFileWizard : Form
    {
        /// <summary>
        /// Collect all stocks with the specified ticker (browse-by-ticker).
        /// </summary>
        void UpdateStocksByTicker()
        {
            // n_selected counts the matches so the grid can be sized with a single Rows.Add call
            // before it is filled.
            int i, n_selected=0;
            bool includeStartsWith, includeContains, starts_zero_length, contains_zero_length;

            // Only exactly empty text counts as no condition. In the positive mode an empty box
            // passes every security. In the negated mode the test is forced false for every
            // security, so an empty "doesn't start with" box selects nothing on its own.
            starts_zero_length = (tbTickerStarts.Text == "");
            contains_zero_length = (tbTickerContains.Text == "");
            // Index 0 is the positive "starts with" choice and any other index negates the test.
            // The eight branches below cover every mix of this choice, the contains choice and
            // And/Or, so each loop tests only what it needs.
            if (cbTickerStartsWith.SelectedIndex == 0)
            {   // Include if starts with
              if (rbTickerAnd.Checked)
                {   // include only securities that satisfy both criteria
                  // Both tests positive, combined with And. Example: starts "A" and contains "B"
                  // keeps "AB" and "ABC" but drops "BA" and "AC".
                  if (cbTickerContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            // Every entry is reset before it is tested, so a value left by an
                            // earlier run of the filter never survives.
                            include_tickers[i] = false;
                            // StartsWith(string) compares using the current culture and Contains
                            // compares ordinally. Both are case-sensitive, so a box holding "ab"
                            // does not match the ticker "AB".
                            includeStartsWith = starts_zero_length || s_tickers[i].StartsWith(tbTickerStarts.Text);
                            includeContains = contains_zero_length || s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                  else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            includeStartsWith = starts_zero_length || s_tickers[i].StartsWith(tbTickerStarts.Text);
                            // Negated contains: empty text makes this false for every ticker, so
                            // in this And branch nothing is selected until the contains box holds
                            // text.
                            includeContains = !contains_zero_length && !s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
              else
                {   // include securities that satisfy either criterion
                  // Or mode with both tests positive: if either box is empty its test is true for
                  // all, so every one of the n_tic securities is selected whatever the other box
                  // holds.
                  if (cbTickerContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            includeStartsWith = starts_zero_length || s_tickers[i].StartsWith(tbTickerStarts.Text);
                            includeContains = contains_zero_length || s_tickers[i].Contains(tbTickerContains.Text);
                            // A ticker passing either test is enough here, so Or can only widen
                            // the result compared with the And branch above.
                            if (includeStartsWith || includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                  else 
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            includeStartsWith = starts_zero_length || s_tickers[i].StartsWith(tbTickerStarts.Text);
                            // Example with starts "A" and not-contains "X": "AX" passes through
                            // StartsWith, "BC" passes through the negated contains, and only a
                            // ticker like "BX" fails both.
                            includeContains = !contains_zero_length && !s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
            }
            else
            {   // Include if doesn't start with
              if (rbTickerAnd.Checked)
                {   // include only securities that satisfy both criteria
                  if (cbTickerContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            // Negated starts with empty text is false for all tickers, so in this
                            // And branch an empty starts box selects nothing, even when the
                            // contains box is empty too.
                            includeStartsWith = !starts_zero_length && !s_tickers[i].StartsWith(tbTickerStarts.Text);
                            includeContains = contains_zero_length || s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                  else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            includeStartsWith = !starts_zero_length && !s_tickers[i].StartsWith(tbTickerStarts.Text);
                            // Both tests negated under And: a ticker is kept only if it neither
                            // starts with the first text nor contains the second. Both boxes must
                            // hold text for anything to be kept.
                            includeContains = !contains_zero_length && !s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
              else
                {   // include securities that satisfy either criterion
                  if (cbTickerContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            // Or with negated starts: an empty contains box passes every ticker
                            // here, so the starts box has no effect until contains holds text.
                            includeStartsWith = !starts_zero_length && !s_tickers[i].StartsWith(tbTickerStarts.Text);
                            includeContains = contains_zero_length || s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                  else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_tickers[i] = false;
                            includeStartsWith = !starts_zero_length && !s_tickers[i].StartsWith(tbTickerStarts.Text);
                            // Both tests negated under Or: only tickers that start with the first
                            // text and also contain the second are dropped. An empty box makes its
                            // test false, leaving the other test to decide alone.
                            includeContains = !contains_zero_length && !s_tickers[i].Contains(tbTickerContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_tickers[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
            }

            // The grid is rebuilt from scratch on every call rather than edited in place.
            dgvStocksByTicker.Rows.Clear();
            if (n_selected != 0)
            {
                // Adds exactly n_selected blank rows. The loop then fills them in array order, so
                // j runs from 0 to n_selected-1 and the rows keep the order of the security
                // arrays. With no matches this block is skipped and the grid stays empty.
                dgvStocksByTicker.Rows.Add(n_selected);
                int j = 0;
                for (i = 0; i < n_tic; i++)
                {
                    if (include_tickers[i])
                    {
                        dgvStocksByTicker.Rows[j].Cells[0].Value = s_tickers[i];
                        // When isTaq is set, column 1 stays blank and s_usage is not read.
                        if (!isTaq)
                            dgvStocksByTicker.Rows[j].Cells[1].Value = s_usage[i];
                        dgvStocksByTicker.Rows[j].Cells[2].Value = s_names[i];
                        dgvStocksByTicker.Rows[j].Cells[3].Value = s_businesses[i];
                        // The row number j differs from the security index i because rows hold
                        // only the matches, so code reading a row back must use this cell.
                        dgvStocksByTicker.Rows[j].Cells[4].Value = i; // hidden column containing the security index
                        j++;
                    }
                }
            }
            // "N0" formats with group separators and no decimals. For example, 1234 shows as
            // "1,234" under an English culture.
            lblTickerCount.Text = n_selected.ToString("N0");

            // UpdateStocksAll reads include_tickers by reference when Ticker is picked in the
            // combined panel. It must run after the array is rewritten for the new result to show
            // there.
            UpdateStocksAll();
        }

        /// <summary>
        /// Handle change of ticker And/Or options
        /// </summary>
        private void rbTickerAndOr_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons of the pair raise CheckedChanged when the choice moves. Acting only for
            // the one that became checked refreshes once instead of twice.
            if (((RadioButton)sender).Checked)
                UpdateStocksByTicker();
        }

        /// <summary>
        /// Handle change of a ticker text box.
        /// </summary>
        private void tbTickerEither_TextChanged(object sender, EventArgs e)
        {
            // Shared by both ticker text boxes. Every keystroke rescans all n_tic tickers and then
            // the combined panel.
            UpdateStocksByTicker();
        }

        /// <summary>
        /// Initialize Wizard Panel 1b (Browse By Name).
        /// </summary>
        void InitPanelStep1b()
        {
            // Setting these indexes raises the combo TextChanged handlers. While the other box
            // still has no selection the guarded handlers skip the update, and once both are set
            // UpdateStocksByName runs.
            cbNameStartsWith.SelectedIndex = 0;
            cbNameContains.SelectedIndex = 0;
        }

        /// <summary>
        /// Set focus to "starts with" text box, so user can immediately type in it.
        /// </summary>
        private void cbNameStartsWith_DropDownClosed(object sender, EventArgs e)
        {
            // Runs after the user picks a mode, so the next keystrokes go straight into the filter
            // text.
            tbNameStarts.Focus();
        }

        /// <summary>
        /// Handle change of "starts with/doesn't ..." combo box.
        /// </summary>
        private void cbNameStartsWith_TextChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while a box has no selection. The filter treats any index other
            // than 0 as negated, so without this check a -1 would be read as "doesn't start with".
            if (cbNameStartsWith.SelectedIndex >= 0 && cbNameContains.SelectedIndex >= 0)
            {
                UpdateStocksByName();
            }
        }

        /// <summary>
        /// Set focus to "contains" text box, so user can immediately type in it.
        /// </summary>
        private void cbNameContains_DropDownClosed(object sender, EventArgs e)
        {
            tbNameContains.Focus();
        }

        /// <summary>
        /// Handle change of "contains/doesn't contain" combo box.
        /// </summary>
        private void cbNameContains_TextChanged(object sender, EventArgs e)
        {
            // Same guard as the starts-with handler, so either combo can change first without
            // running the filter on a half-set panel.
            if (cbNameStartsWith.SelectedIndex >= 0 && cbNameContains.SelectedIndex >= 0)
            {
                UpdateStocksByName();
            }
        }

        /// <summary>
        /// Build the list of securities selected by name string filtering.
        /// </summary>
        void UpdateStocksByName()
        {
            // Same scheme as UpdateStocksByTicker, applied to s_names and writing include_names.
            // The three filters apply identical rules and stay consistent only if they are changed
            // together.
            int i, n_selected = 0;
            bool includeStartsWith, includeContains, starts_zero_length, contains_zero_length;

            // A single space is real search text, not an empty box. For example, contains " "
            // keeps only names that have a space in them.
            starts_zero_length = (tbNameStarts.Text == "");
            contains_zero_length = (tbNameContains.Text == "");
            if (cbNameStartsWith.SelectedIndex == 0)
            {   // Include only if starts with
                if (rbNameAnd.Checked)
                {   // include only securities that satisfy both criteria
                    if (cbNameContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            // Names are compared case-sensitively, so a starts text of "blue"
                            // misses a name stored as "Blue Corp".
                            includeStartsWith = starts_zero_length || s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = contains_zero_length || s_names[i].Contains(tbNameContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            includeStartsWith = starts_zero_length || s_names[i].StartsWith(tbNameStarts.Text);
                            // With contains negated under And, an empty contains box rejects every
                            // name, even names that pass the starts test.
                            includeContains = !contains_zero_length && !s_names[i].Contains(tbNameContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
                else
                {   // include securities that satisfy either criterion
                    if (cbNameContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            includeStartsWith = starts_zero_length || s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = contains_zero_length || s_names[i].Contains(tbNameContains.Text);
                            // Or with both tests positive: an empty box in either field passes
                            // everything, so this mode narrows the list only when both boxes hold
                            // text.
                            if (includeStartsWith || includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            includeStartsWith = starts_zero_length || s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = !contains_zero_length && !s_names[i].Contains(tbNameContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
            }
            else
            {   // Include if doesn't start with
                if (rbNameAnd.Checked)
                {   // include only securities that satisfy both criteria
                    if (cbNameContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            // Example under And with "doesn't start with" "The" and contains
                            // "Corp": "Blue Corp" is kept, while "The Corp" and "Blue Inc" are
                            // dropped.
                            includeStartsWith = !starts_zero_length && !s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = contains_zero_length || s_names[i].Contains(tbNameContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            includeStartsWith = !starts_zero_length && !s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = !contains_zero_length && !s_names[i].Contains(tbNameContains.Text);
                            // Both tests negated: the name must avoid both texts, and an empty box
                            // makes the whole result empty.
                            if (includeStartsWith && includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
                else
                {   // include securities that satisfy either criterion
                    if (cbNameContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            // Under Or, an empty starts box gives false here, so the contains test
                            // alone decides which names are kept.
                            includeStartsWith = !starts_zero_length && !s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = contains_zero_length || s_names[i].Contains(tbNameContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_names[i] = false;
                            includeStartsWith = !starts_zero_length && !s_names[i].StartsWith(tbNameStarts.Text);
                            includeContains = !contains_zero_length && !s_names[i].Contains(tbNameContains.Text);
                            // With only one box filled, its negated test decides alone, because
                            // the empty box's negated test is false for every name.
                            if (includeStartsWith || includeContains)
                            {
                                include_names[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
            }

            // Rebuilt with the same column layout as the ticker grid: ticker, usage (skipped for
            // isTaq), name, industry text and the hidden array index.
            dgvStocksByName.Rows.Clear();
            if (n_selected != 0)
            {
                dgvStocksByName.Rows.Add(n_selected);
                int j = 0;
                for (i = 0; i < n_tic; i++)
                {
                    if (include_names[i])
                    {
                        dgvStocksByName.Rows[j].Cells[0].Value = s_tickers[i];
                        if (!isTaq)
                            dgvStocksByName.Rows[j].Cells[1].Value = s_usage[i];
                        dgvStocksByName.Rows[j].Cells[2].Value = s_names[i];
                        dgvStocksByName.Rows[j].Cells[3].Value = s_businesses[i];
                        dgvStocksByName.Rows[j].Cells[4].Value = i; // hidden column containing the security index
                        j++;
                    }
                }
            }
            // Shows the number of matches, with group separators.
            lblNameCount.Text = n_selected.ToString("N0");

            // Refreshes the combined panel, which reads include_names when Name is picked there.
            UpdateStocksAll();
        }

        /// <summary>
        /// Handle change of And/Or radio buttons and update stock list.
        /// </summary>
        private void rbNameAndOr_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes only for the button that became checked, not for the one being cleared.
            if (((RadioButton)sender).Checked)
                UpdateStocksByName();
        }

        /// <summary>
        /// Handle change of the contains string text and update stock list.
        /// </summary>
        private void tbNameEither_TextChanged(object sender, EventArgs e)
        {
            // Shared by both name text boxes, so either box rescans all names on every keystroke.
            UpdateStocksByName();
        }

        /// <summary>
        /// Initialize Wizard Panel 1c (Browse By Business).
        /// </summary>
        void InitPanelStep1c()
        {
            // As with the name panel, the guarded TextChanged handlers run the business filter
            // only once both combos have a selection.
            cbBusinessStartsWith.SelectedIndex = 0;
            cbBusinessContains.SelectedIndex = 0;
        }

        /// <summary>
        /// Set focus to the Business Starts-With textbox
        /// </summary>
        private void cbBusinessStartsWith_DropDownClosed(object sender, EventArgs e)
        {
            // Puts the caret in the matching text box once a mode is chosen.
            tbBusinessStarts.Focus();
        }

        /// <summary>
        /// Handle change of Business Starts-With/Doesn't-Start-With drop down list.
        /// </summary>
        private void cbBusinessStartsWith_TextChanged(object sender, EventArgs e)
        {
            // Guards against an index of -1, which the filter would read as the negated mode.
            if (cbBusinessStartsWith.SelectedIndex >= 0 && cbBusinessContains.SelectedIndex >= 0)
            {
                UpdateStocksByBusiness();
            }
        }

        /// <summary>
        /// Set focus to the contains/doesn't-contain textbox for convenience.
        /// </summary>
        private void cbBusinessContains_DropDownClosed(object sender, EventArgs e)
        {
            // Puts the caret in the contains text box once a mode is chosen.
            tbBusinessContains.Focus();
        }

        /// <summary>
        /// Handle change of Business Contains/Doesn't-Contain drop down list.
        /// </summary>
        private void cbBusinessContains_TextChanged(object sender, EventArgs e)
        {
            // Same guard as the starts-with handler, so either combo can change first.
            if (cbBusinessStartsWith.SelectedIndex >= 0 && cbBusinessContains.SelectedIndex >= 0)
            {
                UpdateStocksByBusiness();
            }
        }

        /// <summary>
        /// Build the list of securities selected by business string filtering.
        /// </summary>
        void UpdateStocksByBusiness()
        {
            // Third copy of the scheme, reading s_businesses and writing include_businesses.
            int i, n_selected = 0;
            bool includeStartsWith, includeContains, starts_zero_length, contains_zero_length;

            // Industry text is matched as a substring, so contains "Bank" also keeps entries such
            // as "Investment Banking".
            starts_zero_length = (tbBusinessStarts.Text == "");
            contains_zero_length = (tbBusinessContains.Text == "");
            if (cbBusinessStartsWith.SelectedIndex == 0)
            {   // Include only if starts with
                if (rbBusinessAnd.Checked)
                {   // include only securities that satisfy both criteria
                    if (cbBusinessContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = starts_zero_length || s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            includeContains = contains_zero_length || s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = starts_zero_length || s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            // Example: starts "Fin" with not-contains "Insur" keeps "Finance" but
                            // drops "Financial Insurance" and "Retail".
                            includeContains = !contains_zero_length && !s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
                else
                {   // include securities that satisfy either criterion
                    if (cbBusinessContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = starts_zero_length || s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            includeContains = contains_zero_length || s_businesses[i].Contains(tbBusinessContains.Text);
                            // Either test passing is enough, and an empty box passes every entry.
                            if (includeStartsWith || includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = starts_zero_length || s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            includeContains = !contains_zero_length && !s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
            }
            else
            {   // Include if doesn't start with
                if (rbBusinessAnd.Checked)
                {   // include only securities that satisfy both criteria
                    if (cbBusinessContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            // An empty starts box is false here for every entry, so this And
                            // branch selects nothing until it holds text.
                            includeStartsWith = !starts_zero_length && !s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            includeContains = contains_zero_length || s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = !starts_zero_length && !s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            // Both tests negated under And: an entry must avoid both texts to
                            // stay.
                            includeContains = !contains_zero_length && !s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith && includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
                else
                {   // include securities that satisfy either criterion
                    if (cbBusinessContains.SelectedIndex == 0)
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = !starts_zero_length && !s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            includeContains = contains_zero_length || s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                    else
                    {
                        for (i = 0; i < n_tic; i++)
                        {
                            include_businesses[i] = false;
                            includeStartsWith = !starts_zero_length && !s_businesses[i].StartsWith(tbBusinessStarts.Text);
                            // Both tests negated under Or: an entry is dropped only if it starts
                            // with the first text and also contains the second.
                            includeContains = !contains_zero_length && !s_businesses[i].Contains(tbBusinessContains.Text);
                            if (includeStartsWith || includeContains)
                            {
                                include_businesses[i] = true;
                                n_selected++;
                            }
                        }
                    }
                }
            }

            // The grid is cleared and refilled so its rows always match the include_businesses
            // array just built.
            dgvStocksByBusiness.Rows.Clear();
            if (n_selected != 0)
            {
                // Adds one blank row per match. The loop below fills them in array order and
                // stores the array index in hidden column 4.
                dgvStocksByBusiness.Rows.Add(n_selected);
                int j = 0;
                for (i = 0; i < n_tic; i++)
                {
                    if (include_businesses[i])
                    {
                        dgvStocksByBusiness.Rows[j].Cells[0].Value = s_tickers[i];
                        if (!isTaq)
                            dgvStocksByBusiness.Rows[j].Cells[1].Value = s_usage[i];
                        dgvStocksByBusiness.Rows[j].Cells[2].Value = s_names[i];
                        dgvStocksByBusiness.Rows[j].Cells[3].Value = s_businesses[i];
                        dgvStocksByBusiness.Rows[j].Cells[4].Value = i; // hidden column containing the security index
                        j++;
                    }
                }
            }
            // Shows the number of matches for the business filter.
            lblBusinessCount.Text = n_selected.ToString("N0");

            // Refreshes the combined panel, which reads include_businesses when Business is picked
            // there.
            UpdateStocksAll();
        }

        /// <summary>
        /// Handle change of And/Or radio buttons and update stock list.
        /// </summary>
        private void rbBusinessAndOr_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes only for the button that became checked.
            if (((RadioButton)sender).Checked)
                UpdateStocksByBusiness();
        }

        /// <summary>
        /// Handle change of the contains string text and update stock list.
        /// </summary>
        private void tbBusinessEither_TextChanged(object sender, EventArgs e)
        {
            // Shared by both business text boxes.
            UpdateStocksByBusiness();
        }

        /// <summary>
        /// Initialize Wizard Panel 1d (Browse By All).
        /// </summary>
        void InitPanelStep1d()
        {
            // With every And button cleared, UpdateStocksAll takes the Or branch for each pair
            // until the user checks And.
            rb1dAnd12.Checked = rb1dAnd23.Checked = rb1dAnd34.Checked = false;
            // All four steps start in "in" mode, which uses the filter arrays as they are rather
            // than negated.
            rb1dIn1.Checked = rb1dIn2.Checked = rb1dIn3.Checked = rb1dIn4.Checked = true;
            // Cleared first so repeated calls do not append duplicates. List 1 offers every entry
            // of selected_lists.
            cb1dList1.Items.Clear();
            for (int i = 0; i < selected_lists.Length; i++)
                cb1dList1.Items.Add(selected_lists[i]);
            // Selecting index 0 raises cb1dList1_TextChanged, which fills list 2 and starts the
            // left-to-right cascade. selected_lists must hold at least one entry, or setting index
            // 0 throws.
            cb1dList1.SelectedIndex = 0;
        }

        /// <summary>
        /// Manage filter list #1.
        /// </summary>
        private void cb1dList1_TextChanged(object sender, EventArgs e)
        {
            // An empty first choice disables everything to its right, because each later step only
            // combines onto the one before it.
            if (cb1dList1.Text == "")
            {   // Clear the remaining filter lists blank to the right, and leave them disabled
                panel1dIn1.Enabled = panel1dIn2.Enabled = panel1dIn3.Enabled = panel1dIn4.Enabled = false;
                panel1dAndOr12.Enabled = panel1dAndOr23.Enabled = panel1dAndOr34.Enabled = false;
                cb1dList2.Enabled = cb1dList3.Enabled = cb1dList4.Enabled = false;
                // Lists 2 to 4 are emptied and their texts set blank, so UpdateStocksAll maps none
                // of them and they contribute no step.
                cb1dList2.Items.Clear();
                cb1dList3.Items.Clear();
                cb1dList4.Items.Clear();
                cb1dList2.Text = cb1dList3.Text = cb1dList4.Text = "";
                // Refreshes the grid so it reflects the filters just removed.
                UpdateStocksAll(); 
            }
            else
            {   // Make selected criterion available for next list
                // Read before Items.Clear so the old choice can be restored once the list is
                // rebuilt.
                string item = cb1dList2.Text; // remember what was selected before
                panel1dIn1.Enabled = true;
                cb1dList2.Enabled = true;
                cb1dList2.Items.Clear();
                for (int i = 0; i < selected_lists.Length; i++)
                {
                    // Leaves out list 1's choice so one filter cannot appear twice in the chain.
                    // For example, if selected_lists held Ticker, Name, Business and Files with
                    // list 1 on Name, list 2 would offer Ticker, Business and Files.
                    if (selected_lists[i] != cb1dList1.Text)
                        cb1dList2.Items.Add(selected_lists[i]);
                }
                // select same item as before, but not if it was the one we just removed
                if (cb1dList1.Text == item)
                    cb1dList2.SelectedIndex = 0;
                else
                    cb1dList2.Text = item; // just do a plain text set
                // The And/Or choice between lists 1 and 2 matters only once list 2 has a choice.
                panel1dAndOr12.Enabled = !(cb1dList2.Text == "");
            }
        }

        /// <summary>
        /// Manage filter list #2.
        /// </summary>
        private void cb1dList2_TextChanged(object sender, EventArgs e)
        {
            // An empty list 2 disables the steps after it. The pair between lists 1 and 2 is
            // disabled as well, since it has nothing to join.
            if (cb1dList2.Text == "")
            {   // Clear the remaining filter lists blank to the right
                panel1dIn2.Enabled = panel1dIn3.Enabled = panel1dIn4.Enabled = false;
                panel1dAndOr12.Enabled = panel1dAndOr23.Enabled = panel1dAndOr34.Enabled = false;
                cb1dList3.Enabled = cb1dList4.Enabled = false;
                cb1dList3.Items.Clear();
                cb1dList4.Items.Clear();
                cb1dList3.Text = cb1dList4.Text = "";
                UpdateStocksAll(); 
            }
            else
            {   // Make selected criterion available for next list
                // Saved before Items.Clear so list 3 can keep its choice when that choice is still
                // offered.
                string item = cb1dList3.Text; // remember what was selected before
                panel1dIn2.Enabled = true;
                cb1dList3.Enabled = true;
                cb1dList3.Items.Clear();
                for (int i = 0; i < selected_lists.Length; i++)
                {
                    // List 3 offers only the filters not already used by lists 1 and 2.
                    if (selected_lists[i] != cb1dList1.Text && selected_lists[i] != cb1dList2.Text)
                        cb1dList3.Items.Add(selected_lists[i]);
                }
                // select same item as before, but not if it was one we just removed
                if (cb1dList1.Text == item || cb1dList2.Text == item)
                    cb1dList3.SelectedIndex = 0;
                else
                    cb1dList3.Text = item; // just do a plain text set
                // List 2 now has a choice, so the And/Or between lists 1 and 2 becomes usable.
                panel1dAndOr12.Enabled = true;
                panel1dAndOr23.Enabled = !(cb1dList3.Text == "");
            }
        }

        /// <summary>
        /// Manage filter list #3.
        /// </summary>
        private void cb1dList3_TextChanged(object sender, EventArgs e)
        {
            // An empty list 3 disables list 4 and the two pairs that touch list 3.
            if (cb1dList3.Text == "")
            {   // Clear the remaining filter lists blank to the right
                panel1dIn3.Enabled = panel1dIn4.Enabled = false;
                panel1dAndOr23.Enabled = panel1dAndOr34.Enabled = false;
                cb1dList4.Enabled = false;
                cb1dList4.Items.Clear();
                cb1dList3.Text = cb1dList4.Text = "";
                UpdateStocksAll();
            }
            else
            {   // Make selected criterion available for next list
                // Saved before the rebuild so list 4 can keep its choice.
                string item = cb1dList4.Text; // remember what was selected before
                panel1dIn3.Enabled = true;
                cb1dList4.Enabled = true;
                cb1dList4.Items.Clear();
                for (int i = 0; i < selected_lists.Length; i++)
                {
                    // Example: with list 1 on Ticker, list 2 on Name and list 3 on Business, list
                    // 4 is left with only the remaining entry, such as Files.
                    if (selected_lists[i] != cb1dList1.Text && 
                        selected_lists[i] != cb1dList2.Text && 
                        selected_lists[i] != cb1dList3.Text)
                        cb1dList4.Items.Add(selected_lists[i]);
                }
                // select same item as before, but not if it was one we just removed
                if (cb1dList1.Text == item || cb1dList2.Text == item || cb1dList3.Text == item)
                    cb1dList4.SelectedIndex = 0;
                else
                    cb1dList4.Text = item; // just do a plain text set
                panel1dAndOr12.Enabled = true;
                panel1dAndOr23.Enabled = true;
                // Each pair to the left is enabled because lists 1 to 3 all have choices. The last
                // pair depends on list 4.
                panel1dAndOr34.Enabled = !(cb1dList4.Text == "");
            }
        }

        /// <summary>
        /// Manage filter list #4.
        /// </summary>
        private void cb1dList4_TextChanged(object sender, EventArgs e)
        {
            // List 4 is the last in the chain, so there is nothing to cascade. It only toggles its
            // own in/not and And/Or panels and always refreshes.
            if (cb1dList4.Text == "")
            {   // Clear the remaining filter lists blank to the right
                panel1dIn4.Enabled = false;
                panel1dAndOr34.Enabled = false;
            }
            else
            {
                panel1dIn4.Enabled = true;
                panel1dAndOr34.Enabled = true;
            }
            UpdateStocksAll();
        }

        /// <summary>
        /// Radio button change handler.
        /// </summary>
        private void rb1d_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the combined panel's radio buttons. Acting only on the button that became
            // checked avoids a second refresh for the one being cleared.
            if (((RadioButton)sender).Checked)
                UpdateStocksAll();
        }

        /// <summary>
        /// Update the Wizard Panel 1d (Browse By All) list.
        /// Handles up to four drop-down lists with And/Or, In/Not operators
        /// Additionally filters with the two Foreign Issue and Common Share criteria
        /// </summary>
        private void UpdateStocksAll()
        {
            // Each listN becomes a reference to one of the shared filter arrays, not a copy. It
            // stays null when its combo shows anything other than the four known names, including
            // empty text, and null steps are skipped below.
            bool[] list1 = null, list2 = null, list3 = null, list4 = null;
            int n_selected = 0;
            // Figure the first filter list and pass it into the filter array
            if (cb1dList1.Text == "Ticker")
                list1 = include_tickers;
            else if (cb1dList1.Text == "Name")
                list1 = include_names;
            else if (cb1dList1.Text == "Business")
                list1 = include_businesses;
            else if (cb1dList1.Text == "Files")
                list1 = include_file;
            // Now do the second filter list
            if (cb1dList2.Text == "Ticker")
                list2 = include_tickers;
            else if (cb1dList2.Text == "Name")
                list2 = include_names;
            else if (cb1dList2.Text == "Business")
                list2 = include_businesses;
            else if (cb1dList2.Text == "Files")
                list2 = include_file;
            // Third filter list
            if (cb1dList3.Text == "Ticker")
                list3 = include_tickers;
            else if (cb1dList3.Text == "Name")
                list3 = include_names;
            else if (cb1dList3.Text == "Business")
                list3 = include_businesses;
            else if (cb1dList3.Text == "Files")
                list3 = include_file;
            // And the fourth filter list
            if (cb1dList4.Text == "Ticker")
                list4 = include_tickers;
            else if (cb1dList4.Text == "Name")
                list4 = include_names;
            else if (cb1dList4.Text == "Business")
                list4 = include_businesses;
            else if (cb1dList4.Text == "Files")
                list4 = include_file;
            // Initialize the global included array to all false
            for (int i = 0; i < n_tic; i++)
                include[i] = false;
            // Combine the first and second filter lists with And/Or condition
            if (list1 != null)
            {
                // Step 1 seeds include with list 1 in "in" mode, or with its negation otherwise.
                // If list 1 is null, include stays all false.
                if (rb1dIn1.Checked)
                    for (int i = 0; i < n_tic; i++)
                        include[i] = list1[i];
                else
                    for (int i = 0; i < n_tic; i++)
                        include[i] = !list1[i];
            }
            // Filter list #2
            if (list2 != null)
            {
                // Steps apply strictly left to right with no precedence, giving ((L1 op L2) op L3)
                // op L4. Example: Ticker in, Or Name not-in, And Business in gives (T or not N)
                // and B, so a security matching T but not B is dropped.
                if (rb1dAnd12.Checked)
                {   // And condition
                    if (rb1dIn2.Checked)
                        for (int i = 0; i < n_tic; i++)
                            include[i] &= list2[i];
                    else
                        for (int i = 0; i < n_tic; i++)
                            include[i] &= !list2[i];
                }
                else
                {   // Or condition
                    // Or with "not in" adds every security the list leaves out. For example, if
                    // include_names matched nothing, this step adds all n_tic securities.
                    if (rb1dIn2.Checked)
                        for (int i = 0; i < n_tic; i++)
                            include[i] |= list2[i];
                    else
                        for (int i = 0; i < n_tic; i++)
                            include[i] |= !list2[i];
                }
            }
            // Filter list #3
            if (list3 != null)
            {
                // Step 3 uses rb1dAnd23, the button between lists 2 and 3, so each And/Or pair
                // belongs to the step on its right.
                if (rb1dAnd23.Checked)
                {   // And condition
                    if (rb1dIn3.Checked)
                        for (int i = 0; i < n_tic; i++)
                            include[i] &= list3[i];
                    else
                        for (int i = 0; i < n_tic; i++)
                            include[i] &= !list3[i];
                }
                else
                {   // Or condition
                    if (rb1dIn3.Checked)
                        for (int i = 0; i < n_tic; i++)
                            include[i] |= list3[i];
                    else
                        for (int i = 0; i < n_tic; i++)
                            include[i] |= !list3[i];
                }
            }
            // Filter list #4
            if (list4 != null)
            {
                // Step 4 uses rb1dAnd34 and rb1dIn4 in the same way as the steps before it.
                if (rb1dAnd34.Checked)
                {   // And condition
                    if (rb1dIn4.Checked)
                        for (int i = 0; i < n_tic; i++)
                            include[i] &= list4[i];
                    else
                        for (int i = 0; i < n_tic; i++)
                            include[i] &= !list4[i];
                }
                else
                {   // Or condition
                    if (rb1dIn4.Checked)
                        for (int i = 0; i < n_tic; i++)
                            include[i] |= list4[i];
                    else
                        for (int i = 0; i < n_tic; i++)
                            include[i] |= !list4[i];
                }
            }
            // Now apply the last two filter items for foreign and common shares
            for (int i = 0; i < n_tic; i++)
            {
                // Yes keeps only securities flagged in s_foreign and No keeps only the others. If
                // neither is checked, this group leaves include unchanged. It runs after the list
                // steps, so it always narrows with And whatever the chain produced.
                if (rb1dForeignYes.Checked)
                    include[i] &= s_foreign[i];
                else if (rb1dForeignNo.Checked)
                    include[i] &= !s_foreign[i];
                if (rb1dCommonYes.Checked)
                    include[i] &= !s_common[i];
                else if (rb1dCommonNo.Checked)
                    include[i] &= s_common[i];
                // Counted after the final filters, so n_selected equals the number of rows built
                // below.
                if (include[i])
                    n_selected++;
            }

            // Build the datagridview with the filtered list
            dgvStocksByAll.Rows.Clear();
            if (n_selected != 0)
            {
                // Same layout as the single-filter grids, with the security index kept in hidden
                // column 4.
                dgvStocksByAll.Rows.Add(n_selected);
                int j = 0;
                for (int i = 0; i < n_tic; i++)
                {
                    if (include[i])
                    {
                        dgvStocksByAll.Rows[j].Cells[0].Value = s_tickers[i];
                        if (!isTaq)
                            dgvStocksByAll.Rows[j].Cells[1].Value = s_usage[i];
                        dgvStocksByAll.Rows[j].Cells[2].Value = s_names[i];
                        dgvStocksByAll.Rows[j].Cells[3].Value = s_businesses[i];
                        dgvStocksByAll.Rows[j].Cells[4].Value = i; // hidden column with the security index
                        j++;
                    }
                }
            }
            // Any warning from CanAdvancePanelStep1d is cleared on each refresh, since the
            // selection may have changed.
            lblWarning.Text = "";
            // Shows how many securities the combined filters select.
            lblSelectedCount.Text = n_selected.ToString("N0");
        }

        /// <summary>
        /// Show warning label if nothing is selected.
        /// </summary>
        bool CanAdvancePanelStep1d()
        {
            // Uses the rows UpdateStocksAll built as the measure of the selection rather than
            // counting include again.
            if (dgvStocksByAll.RowCount > 0)
            {
                return true;
            }
            // Stays visible until the next UpdateStocksAll call clears it.
            lblWarning.Text = "No securities selected. Please select at least one security before moving on.";
            return false;
        }
    }
}
