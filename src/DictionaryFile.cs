/*
 * Loads a space-separated dictionary file into a list of ticker_dictionary_item objects, links the
 * entries read from each line to one another, and then builds two index arrays over the sorted
 * list. key_pointers maps a zero-based key to a list position. dictionary_lines holds, for each
 * line, the key index of the entry whose TickerKey_Last equals its own key. Read must succeed
 * before the navigation methods are used. Next, Previous, Get, First and Last share current_line
 * as a cursor, while GetKey leaves it alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;


namespace PelraVio {
    public class DictionaryFile {
        private bool isInitialized;
        private string filename;
        private int count_dictionary_lines;
        private int count_dictionary_tickers;
        private long lowest_key;
        private long highest_key;
        /// <summary>
        /// Indexed by TickerKey - 1, each element gives that entry's position in the sorted tickers
        /// list.
        /// </summary>
        private int[] key_pointers;
        /// <summary>
        /// One element per file line, holding TickerKey - 1 of the entry that marks the line,
        /// stored in sorted-list order.
        /// </summary>
        private long[] dictionary_lines;
        private List<ticker_dictionary_item> tickers = new List<ticker_dictionary_item>();
        /// <summary>
        /// Cursor into dictionary_lines, which is -1 when nothing is loaded.
        /// </summary>
        private int current_line;

        public DictionaryFile() {
            isInitialized = false;
        }

        public DictionaryFile(string name) {
            isInitialized = false;
            filename = name;
        }

        /// <summary>
        /// Stores name so that a later Read() without arguments reloads the same file.
        /// </summary>
        public int Read(string name) {
            isInitialized = false;
            //Read Recognition dictionary into memory
            if (name == null) {
                throw new ArgumentNullException("name", "File name is not defined (null) in call to DictionaryFile.Read(name)");
            }
            filename = name;
            return Read();
        }

        public int Read() {
            isInitialized = false;
            //Read Recognition dictionary into memory
            if (filename == null) {
                throw new ArgumentNullException("filename", "File name is not defined (null) in call to DictionaryFile.Read()");
            }
            char[] delimiterChars = { ' ' };
            string[] fields;
            string dict_line;
            long ticker_key, previous_key, first_key, last_key;
            int count, last_read;
            int i, ii;
            long l;
            try {
                using (StreamReader sr = new StreamReader(filename)) {
                    tickers.Clear();
                    // Clears the entries and calls the static Reset on ticker_dictionary_item
                    // before parsing, so a reload starts from nothing.
                    ticker_dictionary_item.Reset();
                    count_dictionary_lines = 0;
                    count_dictionary_tickers = 0;
                    highest_key = lowest_key = 0L;
                    ticker_key = previous_key = first_key = last_key = 0L;
                    count = last_read = 0;

                    while ((dict_line = sr.ReadLine()) != null) {
                        last_read = count = 0;
                        previous_key = first_key = last_key = ticker_key = 0L;
                        fields = dict_line.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                        // Four fields make one entry, and seven make two. With five or six fields
                        // the extra trailing fields are ignored.
                        if (fields.Count() < 4) {
                            throw new ArgumentOutOfRangeException(dict_line, "Dictionary line has fewer than 4 fields.");
                        }

                        // Each step reads the ticker at fields[i-2], the number at fields[i-1] and
                        // begin at fields[i], and takes end from fields[i-3], the previous step's
                        // begin field. With seven fields, i=3 uses fields 0..3 and i=6 uses fields
                        // 3..6, so field 3 is both a begin and an end.
                        for (i = 3; i < fields.Count(); i += 3) {
                            ticker_key = this.Add(fields[i - 2], Convert.ToUInt32(fields[i - 1]),
                                Convert.ToInt64(fields[i]), Convert.ToInt64(fields[i - 3]));
                            last_read = tickers.Count - 1;
                            // The first entry of a line records its list index in count and its
                            // key as last_key, which later entries on the line receive as
                            // TickerKey_Last. lowest_key is set only from the very first entry in
                            // the file.
                            if (i == 3) {
                                if (count_dictionary_lines == 0) {
                                    highest_key = lowest_key = ticker_key;
                                }
                                count = last_read;
                                last_key = ticker_key;
                            }
                            else {
                                // Each later entry links to the one added just before it: that
                                // entry gets this key as TickerKey_Previous, and this entry gets
                                // the earlier key as TickerKey_Next.
                                tickers[last_read - 1].TickerKey_Previous = ticker_key;
                                tickers[last_read].TickerKey_Next = previous_key;
                                tickers[last_read].TickerKey_Last = last_key;
                            }
                            previous_key = ticker_key;
                            count_dictionary_tickers++;
                            if (highest_key < ticker_key) {
                                highest_key = ticker_key;
                            }
                        }
                        // first_key becomes the key of the line's final entry, and it is assigned
                        // as TickerKey_First to the entries from index count up to, but not
                        // including, last_read.
                        first_key = ticker_key;
                        for (ii = count; ii < last_read; ii++) {
                            tickers[ii].TickerKey_First = first_key;
                        }
                        count_dictionary_lines++;
                    }
                }
            }
            catch (Exception e) {
                // count_dictionary_lines counts only completed lines, so the title shows the
                // zero-based number of the line that failed. Reset also clears filename, so a
                // later Read() without a name throws.
                MessageBox.Show("The Dictionary file could not be read:\n\n" + e.Message, "Dictionary Line: " + count_dictionary_lines.ToString("N0"));
                Reset();
                return 0;
            }
            
            // The sort uses ticker_dictionary_item's own comparison, and the index arrays must be
            // built after it because they store sorted positions.
            tickers.Sort();
            
            if (count_dictionary_tickers > 0) {
                key_pointers = new int[count_dictionary_tickers];
            }
            if (count_dictionary_lines > 0) {
                dictionary_lines = new long[count_dictionary_lines];
            }
            for (i = 0, ii = 0; i < count_dictionary_tickers; i++) {
                l = tickers[i].TickerKey;
                // Relies on every key lying in 1..count_dictionary_tickers, and a key outside that
                // range throws here, outside the try block.
                key_pointers[l - 1] = i;
                // With three lines in the file, three key indexes are stored, in sorted order.
                if (tickers[i].TickerKey_Last == l) {
                    dictionary_lines[ii++] = l - 1;
                }
            }

            current_line = count_dictionary_lines > 0 ? 0 : -1;
            isInitialized = true;
            return count_dictionary_lines;
        }

        private long Add(string ticker, uint usageIdx, long begin, long end) {
            var item = new ticker_dictionary_item(ticker, usageIdx, begin, end);
            tickers.Add(item);
            return item.TickerKey;
        }

        public ticker_dictionary_item Next() {
            if (current_line < 0 || count_dictionary_lines < 1) {
                return null;
            }
            // At the last line this returns the same entry again without moving, and otherwise it
            // advances before reading.
            return current_line == this.count_dictionary_lines - 1 ? tickers[key_pointers[dictionary_lines[current_line]]] :
                tickers[key_pointers[dictionary_lines[++current_line]]];
        }

        public ticker_dictionary_item Previous() {
            if (current_line < 0 || count_dictionary_lines < 1) {
                return null;
            }
            return current_line == 0 ? tickers[key_pointers[dictionary_lines[0]]] :
                tickers[key_pointers[dictionary_lines[--current_line]]];
        }

        public ticker_dictionary_item Get(int n) {
            if (n < 0 || n >= this.count_dictionary_lines) {
                throw new ArgumentOutOfRangeException();
            }
            // Sets current_line to n, so Next and Previous continue from here.
            return tickers[key_pointers[dictionary_lines[current_line = n]]];
        }

        /// <summary>
        /// Keys are 1-based, unlike Get's zero-based line index, so GetKey(1) reads
        /// key_pointers[0]. current_line is not moved.
        /// </summary>
        public ticker_dictionary_item GetKey(long n) {
            if (n < 1L || n > this.count_dictionary_tickers) {
                throw new ArgumentOutOfRangeException();
            }
            return tickers[key_pointers[n - 1]];
        }

        public ticker_dictionary_item First() {
            return this.count_dictionary_lines < 1 ? null : Get(0);
        }

        public ticker_dictionary_item Last() {
            return this.count_dictionary_lines < 1 ? null : Get(this.count_dictionary_lines - 1);
        }

        /// <summary>
        /// The index arrays are left as they are, but Next and Previous return null afterwards
        /// because current_line is -1.
        /// </summary>
        public void Reset() {
            isInitialized = false;
            filename = null;
            tickers.Clear();
            ticker_dictionary_item.Reset();
            lowest_key = highest_key = 0L;
            current_line = -1;
            count_dictionary_lines = count_dictionary_tickers = 0;
        }
        public override string ToString() {
            return string.Format("DictionaryFile:{0}, IsInitialized:{1}, DictionaryLines: {2:N0}, DictionaryTickers: {3:N0}\nBase: {4}", filename, IsInitialized, Count_DictionaryLines, Count_DictionaryTickers, base.ToString());
        }

        public int Count_DictionaryLines {
            get {
                // Reports 0 unless the last Read completed, even though the field keeps its value.
                if (!isInitialized) {
                    return 0;
                }
                return count_dictionary_lines;
            }
        }

        public int Count_DictionaryTickers {
            get {
                if (!isInitialized) {
                    return 0;
                }
                return count_dictionary_tickers;
            }
        }

        public bool IsInitialized => this.isInitialized;
        public string FileName => filename;
    }
}
