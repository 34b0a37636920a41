/*
 * Checks the main window through its private controls and handlers, reached by reflection with
 * Helpers.Get and Helpers.Call on the shared UI thread. Opening a folder loads the calendars,
 * dictionary and database, writes Data.bin and shows the first security. A refused folder or a bad
 * calendar line shows a message box and leaves the window closed. The key handlers of the company,
 * ticker and date boxes step through the dictionary and the calendars, and the Close command
 * empties every view and store.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelraVio.Tests
{
    public class FrmMainTests
    {
        static string[] Row(DataGridView grid, int r)
        {
            // FormattedValue is the text the grid displays, so the expected rows use dates like
            // 2020-02-03 and numbers without trailing zeros.
            return grid.Rows[r].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
        }

        static void Key(frmMain form, string handler, Keys key)
        {
            // The sender is null and only the key code is passed, as though the key had been
            // pressed in that box.
            Helpers.Call(form, handler, null, new KeyEventArgs(key));
        }

        [Fact]
        public void CheckLogFileCountsWarningsAndErrors()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.NewFolder();
                // The lines use the compact JSON log layout, where "@l" is the level and its
                // absence means Information. That gives two warnings, one error, and line "b"
                // counted as neither. The third value is the file length, and a missing file gives
                // all zeros instead of throwing.
                File.WriteAllText(folder + "Browser.log", "{\"@t\":\"2026-12-01\",\"@mt\":\"a\",\"@l\":\"Warning\"}\n{\"@t\":\"2026-12-01\",\"@mt\":\"b\"}\n{\"@t\":\"2026-12-01\",\"@mt\":\"c\",\"@l\":\"Error\"}\n{\"@t\":\"2026-12-01\",\"@mt\":\"d\",\"@l\":\"Warning\"}\n");
                Assert.Equal((2, 1, new FileInfo(folder + "Browser.log").Length), frmMain.CheckLogFile(folder + "Browser.log"));
                Assert.Equal((0, 0, 0L), frmMain.CheckLogFile(folder + "none.log"));
            });
        }

        [Fact]
        public void OpenRefusesAFolderWithoutAllTheDatabaseFiles()
        {
            Helpers.Ui(() =>
            {
                using (var form = new frmMain())
                {
                    Helpers.Get<TextBox>(form, "tbDatabase").Text = Helpers.CopyOfDatabase();
                    // Pressing Enter in the database box opens one message box captioned "Open
                    // Database". The licence flag, the open flag and the database all stay unset.
                    Assert.Equal(new[] { "Open Database" }, Helpers.ClosingMessageBoxes(() => Helpers.Call(form, "tbDatabase_KeyDown", null, new KeyEventArgs(Keys.Enter))));
                    Assert.False(form.LicenseValidated);
                    Assert.False(form.databaseIsOpen);
                    Assert.False(form.database.IsInitialized);
                }
            });
        }

        [Fact]
        public void OpenReadsTheDatabaseWritesTheCacheAndTakesItTheSecondTime()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.CopyOfDatabase();
                // OpenMain waits for databaseIsOpen because opening finishes asynchronously.
                using (frmMain form = Helpers.OpenMain(folder))
                {
                    Assert.Equal(4, form.database.Count_Securities);
                    Assert.Equal(3, form.dictionary.Count_DictionaryLines);
                    Assert.False(form.databaseIsReadOnly);
                    Assert.Equal("ABC", Helpers.Get<TextBox>(form, "tbTicker").Text);
                    Assert.Equal("ABC Mining Corp", Helpers.Get<Label>(form, "lblName").Text);
                    Assert.True(File.Exists(folder + "Data.bin"));

                    DatabaseFile first = form.database;
                    Helpers.Call(form, "DoCommand", Command.Close);
                    // Opening again after Close builds a new DatabaseFile rather than reusing the
                    // old one, while Data.bin is now already present.
                    form.OpenDatabaseFiles(folder);
                    Assert.True(form.databaseIsOpen);
                    Assert.NotSame(first, form.database);
                    Assert.Equal(4, form.database.Count_Securities);

                    string broken = Helpers.CopyOfDatabase();
                    string[] lines = File.ReadAllLines(broken + "Daily.idx");
                    lines[1] = lines[1].Substring(0, 20);
                    File.WriteAllLines(broken + "Daily.idx", lines);
                    Assert.Equal(new[] { "Daily Calendar Line: 1" }, Helpers.ClosingMessageBoxes(() => form.OpenDatabaseFiles(broken)));
                    Assert.False(form.databaseIsOpen);
                    Assert.False(form.database.IsInitialized);
                    Assert.Equal(0, form.dictionary.Count_DictionaryLines);
                    Assert.False(Helpers.Get<ToolStripMenuItem>(form, "saveToFileToolStripMenuItem").Enabled);
                }
            });
        }

        [Fact]
        public void ReadingASecurityFillsTheDailyAndMonthlyViews()
        {
            Helpers.Ui(() =>
            {
                using (frmMain form = Helpers.OpenMain(Helpers.CopyOfDatabase()))
                {
                    var grid = Helpers.Get<DataGridView>(form, "dgvData");
                    // ABC has NumberOfDays 4, so the daily view shows four rows, and the last row
                    // is selected.
                    Assert.Equal(4, grid.Rows.Count);
                    Assert.Equal(new[] { "2020-02-03", "10", "10.01", "10.02", "10.03", "10.04", "10.05", "10.06", "10.07", "0.01", "100", "10000", "50", "20" }, Row(grid, 0));
                    Assert.True(grid.Rows[3].Selected);

                    // Checking the monthly button refills the grid by itself, with two rows for
                    // ABC's NumberOfMonths of 2.
                    Helpers.Get<RadioButton>(form, "rbMonthly").Checked = true;
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal(new[] { "2020-02-28", "11.5", "0.04", "2.25", "1", "2001", "300001", "5000001" }, Row(grid, 1));

                    Helpers.Get<TextBox>(form, "tbTicker").Text = "XYZ";
                    // An unknown ticker leaves the grid empty.
                    Key(form, "tbTicker_KeyDown", Keys.Enter);
                    Assert.Equal(0, grid.Rows.Count);
                }
            });
        }

        [Fact]
        public void TheKeysMoveThroughTheDictionaryAndTheCalendars()
        {
            Helpers.Ui(() =>
            {
                using (frmMain form = Helpers.OpenMain(Helpers.CopyOfDatabase()))
                {
                    var ticker = Helpers.Get<TextBox>(form, "tbTicker");
                    // PageDown and PageUp step one dictionary line, and Home and End jump to the
                    // ends. Down on ABC stays put because it has no newer ticker. Up moves to its
                    // older ticker ABX, which shows its own name.
                    Key(form, "Company_KeyDown", Keys.PageDown);
                    Assert.Equal("DEF", ticker.Text);
                    Key(form, "Company_KeyDown", Keys.End);
                    Assert.Equal("GHI", ticker.Text);
                    Key(form, "Company_KeyDown", Keys.PageUp);
                    Assert.Equal("DEF", ticker.Text);
                    Key(form, "Company_KeyDown", Keys.Home);
                    Assert.Equal("ABC", ticker.Text);
                    Key(form, "Company_KeyDown", Keys.Down);
                    Assert.Equal("ABC", ticker.Text);
                    Key(form, "Company_KeyDown", Keys.Up);
                    Assert.Equal("ABX", ticker.Text);
                    Assert.Equal("ABX Explorations Ltd", Helpers.Get<Label>(form, "lblName").Text);
                    Key(form, "Company_KeyDown", Keys.Down);
                    Assert.Equal("ABC", ticker.Text);

                    ticker.Text = "DEF";
                    Key(form, "tbTicker_KeyDown", Keys.Enter);
                    Assert.Equal("Def Bank", Helpers.Get<Label>(form, "lblName").Text);
                    // In the ticker box, PageDown also steps the dictionary, from DEF to GHI.
                    Key(form, "tbTicker_KeyDown", Keys.PageDown);
                    Assert.Equal("GHI", ticker.Text);

                    var date = Helpers.Get<TextBox>(form, "tbDate");
                    var grid = Helpers.Get<DataGridView>(form, "dgvData");
                    Assert.Equal("20200302", date.Text);
                    // Up and Down step one day and Home and End go to the calendar's ends. PageUp
                    // and PageDown step by month end: from 20200228, PageUp gives 20200131 and
                    // PageDown returns to 20200228. The selected grid row follows the date.
                    Key(form, "tbDate_KeyDown", Keys.Up);
                    Assert.Equal("20200228", date.Text);
                    Assert.True(grid.Rows[3].Selected);
                    Key(form, "tbDate_KeyDown", Keys.PageUp);
                    Assert.Equal("20200131", date.Text);
                    Key(form, "tbDate_KeyDown", Keys.PageDown);
                    Assert.Equal("20200228", date.Text);
                    Key(form, "tbDate_KeyDown", Keys.Home);
                    Assert.Equal("20200130", date.Text);
                    Key(form, "tbDate_KeyDown", Keys.Down);
                    Assert.Equal("20200131", date.Text);
                    Key(form, "tbDate_KeyDown", Keys.End);
                    Assert.Equal("20200302", date.Text);
                }
            });
        }

        [Fact]
        public void CloseResetsTheWindow()
        {
            Helpers.Ui(() =>
            {
                using (frmMain form = Helpers.OpenMain(Helpers.CopyOfDatabase()))
                {
                    // Close must empty the database, dictionary, daily calendar, grid and name
                    // label, not only clear the open flag.
                    Helpers.Call(form, "DoCommand", Command.Close);
                    Assert.False(form.databaseIsOpen);
                    Assert.False(form.database.IsInitialized);
                    Assert.Equal(0, form.dictionary.Count_DictionaryLines);
                    Assert.Equal(0, form.daily_calendar.Count);
                    Assert.Equal(0, Helpers.Get<DataGridView>(form, "dgvData").Rows.Count);
                    Assert.Equal("", Helpers.Get<Label>(form, "lblName").Text);
                }
            });
        }
    }
}
