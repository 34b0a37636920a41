/*
 * Checks DatabaseFile's reading of a database folder: security fields, daily, monthly and
 * price-adjustment records, the wide format, recovery after a bad record, and the binary cache.
 * DatabaseFile.Read returns before loading finishes and reports completion through
 * CompletedEventHandler. The local Read helper therefore pumps the thread with Helpers.WaitFor
 * until that event fires. Each test runs inside Helpers.Ui, the shared thread where the reader's
 * posts are delivered.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace PelraVio.Tests
{
    public class DatabaseFileTests
    {
        /// <summary>
        /// The handler is attached before Read so that a fast completion is not missed. The assert
        /// fails the test if the event does not come within WaitFor's default 20 seconds.
        /// </summary>
        static DatabaseFile Read(string folder)
        {
            var database = new DatabaseFile();
            bool completed = false;
            database.CompletedEventHandler = (s, e) => completed = true;
            database.Read(folder);
            Assert.True(Helpers.WaitFor(() => completed));
            return database;
        }

        [Fact]
        public void ReadGivesTheSecuritiesAndTheirRecords()
        {
            Helpers.Ui(() =>
            {
                DatabaseFile database = Read(Helpers.DatabaseFolder);
                Assert.Equal("Test Summary Database", database.DatabaseName);
                Assert.Equal(4, database.Count_Securities);
                Assert.Equal(3, database.N_Common);

                database_item abc = database.Get_Security(0);
                // The literal types (1u, 101L) must match the property types exactly, because
                // boxed values of different types never compare equal. The fields are compared as
                // one array so a failure shows every value at once.
                Assert.Equal(new object[] { "ABC", 1u, "ABC Mining Corp", "Gold mining", "000111AA1", false, true, 3, 4, 2, 2, 1 },
                    new object[] { abc.Ticker, abc.UsageIdx, abc.Name, abc.NatureOfBusiness, abc.CUSIP, abc.IsForeign, abc.IsCommon, abc.StartDay, abc.NumberOfDays, abc.StartMonth, abc.NumberOfMonths, abc.NumberOfPriceAdjustments });
                // Count_Securities is 4 while N_Common is 3, and the last security is the one that
                // is foreign and not common.
                database_item ghi = database.Last_Security();
                Assert.True(ghi.IsForeign);
                Assert.False(ghi.IsCommon);

                database_daily_item day = database.Get_Daily_Data(abc, 2, 20200204);
                Assert.Equal(new object[] { 20200204, 11.0, 11.01, 11.07, 0.02, 101L, 10001L, 51L, 21L },
                    new object[] { day.Date, day.OpeningPrice, day.OpeningBid, day.Low, day.DailyReturn, day.Transactions, day.Volume, day.Quotes, day.QuoteChanges });
                database_monthly_item month = database.Get_Monthly_Data(abc, 2, 20200228);
                Assert.Equal(new object[] { 20200228, 11.5, 0.04, 2.25, 1.0, 2001L, 300001L, 5000001L },
                    new object[] { month.Date, month.ClosingPrice, month.MonthlyReturn, month.EPS, month.Beta, month.Transactions, month.Volume, month.SharesOutstanding });
                database_pradj_item pradj = database.Get_PriceAdjustment_Data(database.Get_Security(2), 2);
                Assert.Equal(new object[] { 20200228, 0.5, 1, 1, 2 }, new object[] { pradj.ExDate, pradj.Dividend, pradj.F1, pradj.F2, pradj.F3 });
            });
        }

        [Fact]
        public void ReadShiftsTheColumnsOfTheWideFormat()
        {
            Helpers.Ui(() =>
            {
                // The wide format lives in its own data subfolder. Its DatabaseFormat byte is 'W',
                // and its shifted columns still land in the same properties as the ordinary
                // format.
                DatabaseFile database = Read(Path.Combine(Helpers.DataFolder, "wide") + Path.DirectorySeparatorChar);
                Assert.Equal((byte)'W', database.DatabaseFormat);
                database_item abc = database.Get_Security(0);
                Assert.Equal(new object[] { "ABC", 1u, "ABC Mining Corp", "Gold mining", "000111AA1", true, 4 },
                    new object[] { abc.Ticker, abc.UsageIdx, abc.Name, abc.NatureOfBusiness, abc.CUSIP, abc.IsCommon, abc.NumberOfDays });
                Assert.Equal(10.03, database.Get_Daily_Data(abc, 1, 20200203).ClosingPrice);
            });
        }

        [Fact]
        public void ReadTakesAShortTickerLineAndRecoversFromABadRecord()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.CopyOfDatabase();
                string[] lines = File.ReadAllLines(folder + "Tickers.dat");
                // Cutting the fourth ticker line to 99 characters must still read without any
                // message box. All four securities then keep their IsCommon values.
                lines[3] = lines[3].Substring(0, 99);
                File.WriteAllLines(folder + "Tickers.dat", lines);
                DatabaseFile database = null;
                Assert.Empty(Helpers.ClosingMessageBoxes(() => database = Read(folder)));
                Assert.Equal(new[] { true, true, true, false }, new[] { 0, 1, 2, 3 }.Select(i => database.Get_Security(i).IsCommon));

                string bad = Helpers.CopyOfDatabase();
                // Putting "x" into a numeric field of Data.tse makes a record unreadable. On that
                // failure the completed event never fires, so the wait also stops once
                // DatabaseStream becomes null.
                File.WriteAllText(bad + "Data.tse", File.ReadAllText(bad + "Data.tse").Replace("    3     4     2", "    x     4     2"));
                bool completed = false;
                database.CompletedEventHandler = (s, e) => completed = true;
                Assert.Single(Helpers.ClosingMessageBoxes(() =>
                {
                    database.Read(bad);
                    Helpers.WaitFor(() => completed || database.DatabaseStream == null);
                }));
                Assert.False(completed);
                Assert.False(database.IsInitialized);

                // The same instance then reads the good folder without messages, so a failed read
                // leaves it usable. The completed handler set above is still attached.
                Assert.Empty(Helpers.ClosingMessageBoxes(() =>
                {
                    database.Read(Helpers.DatabaseFolder);
                    Helpers.WaitFor(() => completed);
                }));
                Assert.Equal("000111AA1", database.Get_Security(0).CUSIP);
            });
        }

        [Fact]
        public void TheBinaryCacheReadsTheSameValues()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.CopyOfDatabase();
                DatabaseFile database = Read(folder);
                // The cache is written next to the data file as Data.bin. The original is reset so
                // the values checked below can come only from the deserialized copy.
                DatabaseFile.BinarySerialize(database, folder + RequiredDatabaseFiles.DataFile);
                database.Reset();

                DatabaseFile cached = DatabaseFile.BinaryDeserialize(folder + "Data.bin");
                // The deserialized object needs Open_Stream on the folder before record reads such
                // as Get_Daily_Data.
                cached.Open_Stream(folder);
                Assert.Equal(4, cached.Count_Securities);
                database_item def = cached.Get_Security(2);
                Assert.Equal("DEF", def.Ticker);
                Assert.Equal(35.0, cached.Get_Daily_Data(def, 6, 20200302).OpeningPrice);
            });
        }
    }
}
