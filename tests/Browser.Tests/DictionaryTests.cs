/*
 * Checks that DictionaryFile reads Diction.dat into linked ticker entries. One line holds a chain
 * of tickers with their change dates. Each ticker becomes an entry with begin and end dates and
 * keys to its previous, next, first and last entries in the chain.
 */
using Xunit;

namespace PelraVio.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void ReadLinksTheEntriesOfOneLine()
        {
            var dictionary = new DictionaryFile();
            // Three lines give four tickers, because the ABC line also holds its older ticker ABX.
            Assert.Equal(3, dictionary.Read(Helpers.DatabaseFolder + "Diction.dat"));
            Assert.Equal(4, dictionary.Count_DictionaryTickers);

            // "20200302 ABC 1 20200203 ABX 0 20200130": ABC is the newer ticker, ABX the older.
            ticker_dictionary_item abc = dictionary.First();
            // GetKey finds an entry by key, here following the link from the newer ticker back to
            // the older one.
            ticker_dictionary_item abx = dictionary.GetKey(abc.TickerKey_Previous);
            Assert.Equal("ABC", abc.Ticker);
            Assert.Equal(1u, abc.UsageIdx);
            Assert.Equal(20200203, abc.BeginDate);
            Assert.Equal(20200302, abc.EndDate);
            Assert.True(abc.hasPrevious);
            Assert.False(abc.hasNext);
            Assert.Equal("ABX", abx.Ticker);
            Assert.Equal(20200130, abx.BeginDate);
            Assert.Equal(20200203, abx.EndDate);
            // The links run both ways, and every entry in the chain shares the same first (ABX)
            // and last (ABC) keys.
            Assert.Equal(abc.TickerKey, abx.TickerKey_Next);
            Assert.False(abx.hasPrevious);
            Assert.Equal(abx.TickerKey, abc.TickerKey_First);
            Assert.Equal(abc.TickerKey, abx.TickerKey_Last);

            // Next after ABC gives DEF rather than ABX, so walking the dictionary does not step
            // onto an older ticker.
            Assert.Equal("DEF", dictionary.Next().Ticker);
            Assert.Equal("GHI", dictionary.Last().Ticker);
        }
    }
}
