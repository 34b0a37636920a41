/*
 * Checks that a MasterIndex built over a generated TAQ folder lists its tickers in order. It also
 * checks that each ticker's record keys resolve to per-day entries sorted by date, each carrying
 * its record count, source archive, inner file path and the listing's name, CUSIP and business.
 */
using System.IO;
using System.Linq;
using PelraVio.Indices;
using Xunit;

namespace PelraVio.Tests
{
    public class IndicesTests
    {
        [Fact]
        public void TheIndexListsTickersInOrderAndTheirRecordsByDate()
        {
            // The folder is passed without its trailing separator so the test can check that the
            // index adds one back to TaqDirectory.
            var index = new MasterIndex(Helpers.MakeTaqFolder().TrimEnd(Path.DirectorySeparatorChar), "TSX");
            Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), index.TaqDirectory);
            Assert.Equal(new[] { "ABC", "XYZ" }, index.TNB.Select(t => index.TickerIndex.Value[t.Ticker]));

            var abc = index.TNB[0].Records.Select(index.GetRecord).ToList();
            Assert.Equal(new[] { 20200203, 20200204, 20200205 }, abc.Select(r => r.Date));
            Assert.Equal(new[] { 3, 2, 2 }, abc.Select(r => r.TAQRecords));
            Assert.Equal(new[] { "b.zip", "b.zip", "a.zip" }, abc.Select(r => r.Archive));
            Assert.Equal("ABC/20200203.txt", abc[0].File);
            Assert.Equal(new[] { "ABC Mining Corp", "000111AA1", "Gold mining" }, new[] { abc[0].Name, abc[0].CUSIP, abc[0].Business });
            Assert.Equal(new[] { 20200203, 20200205 }, index.TNB[1].Records.Select(k => index.GetRecord(k).Date));
        }
    }
}
