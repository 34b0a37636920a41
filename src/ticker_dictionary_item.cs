/*
 * Represents one usage period of a ticker and links it to other periods through keys drawn from a
 * process-wide counter. Each constructor takes the next key and points all four link keys at
 * itself; callers then rewire them, and the setters accept only keys already handed out. Sorting
 * orders items by ticker, then usage index, then key. The date setters widen six-digit dates to
 * eight digits.
 */
using System;

namespace PelraVio
{
    public class ticker_dictionary_item : System.IComparable
    {
        private string ticker;      // ticker symbol associated w/first (earliest, usage_idx=0) stock company
        /// <summary>
        /// CompareTo compares this index numerically, so periods of the same ticker sort by this
        /// value, with 0 first.
        /// </summary>
        private uint idx;           // indicates which usage index (version of company name, not same as Idx), where 0 is the oldest name, n is newest
        private long begin;         // beginning data date of this usage
        private long end;           // ending date of this usage
        private long next_ticker_key;       // key of the record in the dictionary that has the next ticker
        private long previous_ticker_key;   // key of the record in the dictionary that has the previous ticker
        private long first_ticker_key;      // key of the record in the dictionary that has ticker idx = 0 (oldest ticker)
        private long last_ticker_key;       // key of the record in the dictionary that has ticker idx = (end) (newest ticker)
        private long key;   // unique key value to be used to identify/look-up this specific record. "next_key" is incremented each time we allocate a key.
        /// <summary>
        /// Every instance shares this counter, and each constructor advances it. Keys therefore run
        /// 1, 2, 3 in creation order until Reset starts them over.
        /// </summary>
        private static long next_key = 1;   // next unique key value to allocate

        public ticker_dictionary_item()
        {
            ticker = "";
            idx = 0;
            begin = 0;
            end = 0;
            key = next_key; // unique key for this record
            // Pointing every link at the item's own key marks it as unlinked, and hasNext and
            // hasPrevious read this as false.
            next_ticker_key = key;
            previous_ticker_key = key;
            first_ticker_key = key;
            last_ticker_key = key;
            ++next_key;
        }

        public ticker_dictionary_item(string Ticker, uint Idx, long Begin, long End)
        {
            ticker = Ticker;
            idx = Idx;
            begin = Begin;
            // Values below 1000000 gain a century: below 500000 they gain 20000000, otherwise
            // 19000000. So 400000 becomes 20400000 and 600000 becomes 19600000, while values of
            // 1000000 and above are kept as given.
            if (begin < 1000000) // compensate for date errors
            {
                if (begin < 500000)
                {
                    begin += 20000000;
                }
                else
                {
                    begin += 19000000;
                }
            }
            end = End;
            if (end < 1000000) // compensate for date errors
            {
                if (end < 500000)
                {
                    end += 20000000;
                }
                else
                {
                    end += 19000000;
                }
            }
            key = next_key; // unique key for this record
            next_ticker_key = key;
            previous_ticker_key = key;
            first_ticker_key = key;
            last_ticker_key = key;
            ++next_key;
        }

        public static void Reset()
        {
            // After a reset, new items take keys from 1 again. Keys therefore identify items only
            // among those created since the last Reset, and the link setters compare against the
            // restarted counter.
            next_key = 1; // start at one for the next stock chart open
        }

        /// <summary>
        /// Null sorts before any item, and an object of another type throws ArgumentException. The
        /// ticker decides first, using culture-aware string comparison. Equal tickers fall back to
        /// the usage index and then to the key, so items with different keys never compare equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            if (!(obj is ticker_dictionary_item))
            {
                throw new ArgumentException("object is not a ticker_dictionary_item");
            }

            ticker_dictionary_item that = (ticker_dictionary_item)obj;

            if (this.ticker != that.ticker)
            {
                return this.ticker.CompareTo(that.ticker);
            }

            if (this.idx != that.idx)
            {
                return ((this.idx < that.idx) ? -1 : 1);
            }

            if (this.key != that.key)
            {
                return ((this.key < that.key) ? -1 : 1);
            }

            return 0;
        }

        public string Ticker
        {
            get { return ticker; }
            set { ticker = value; }
        }

        public uint UsageIdx
        {
            get { return idx; }
            set { idx = value; }
        }

        public long BeginDate
        {
            get { return begin; }
            set
            {
                begin = value;
                // The same century widening as the constructor runs on every assignment, so
                // reading back may give a larger value than was set.
                if (begin < 1000000) // compensate for date errors
                {
                    if (begin < 500000)
                    {
                        begin += 20000000;
                    }
                    else
                    {
                        begin += 19000000;
                    }
                }
            }
        }

        public long EndDate
        {
            get { return end; }
            set
            {
                end = value;
                if (end < 1000000) // compensate for date errors
                {
                    if (end < 500000)
                    {
                        end += 20000000;
                    }
                    else
                    {
                        end += 19000000;
                    }
                }
            }
        }

        public long TickerKey_Next
        {
            get { return next_ticker_key; }
            // key of the record in the dictionary that has the next ticker
            set
            {
                // Only keys already allocated, below next_key, are accepted. With items keyed 1 to
                // 3, next_key is 4, and setting 4 or more throws. The same rule guards the other
                // three link setters.
                if (value >= next_key)
                {
                    throw new ArgumentOutOfRangeException();
                }
                else
                {
                    next_ticker_key = value;
                }
            }
        }

        public long TickerKey_Previous
        {
            get { return previous_ticker_key; }
            // key of the record in the dictionary that has the previous ticker
            set
            {
                if (value >= next_key)
                {
                    throw new ArgumentOutOfRangeException();
                }
                else
                {
                    previous_ticker_key = value;
                }
            }
        }

        public long TickerKey_First
        {
            get { return first_ticker_key; }
            // key of the record in the dictionary that has ticker idx = 0
            set
            {
                if (value >= next_key)
                {
                    throw new ArgumentOutOfRangeException();
                }
                else
                {
                    first_ticker_key = value;
                }
            }
        }

        public long TickerKey_Last
        {
            get { return last_ticker_key; }
            // key of the record in the dictionary that has ticker idx = (end)
            set
            {
                if (value >= next_key)
                {
                    throw new ArgumentOutOfRangeException();
                }
                else
                {
                    last_ticker_key = value;
                }
            }
        }

        public long TickerKey
        {
            // unique key value to be used to identify/look-up this specific record. "next_key" is incremented each time we allocate a key.
            get { return key; }
        }

        public bool hasNext
        {
            // This becomes true once TickerKey_Next is set to another item's key. A newly built
            // item links to itself, so it starts false.
            get { return !(this.key == this.next_ticker_key); }
        }

        public bool hasPrevious
        {
            // The same self-link test, applied to the previous key.
            get { return !(this.key == this.previous_ticker_key); }
        }
    }
}
