/*
 * The master index of one exchange's TAQ folder. The folder holds .zip archives, and each archive
 * entry holds one ticker's trades and quotes for one day, starting with its tab-separated date
 * line. The index is built by reading every entry of every archive: one MasterIndexItem an entry,
 * then one TNBItem a ticker, in ticker order, listing that ticker's items in date order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace PelraVio.Indices
{
    /// <summary>
    /// One archive entry: the date line's values, where the entry is, and its count of quote and
    /// trade lines.
    /// </summary>
    public class MasterIndexItem
    {
        public int Date { get; set; }
        public string Ticker { get; set; }
        public string Name { get; set; }
        public string CUSIP { get; set; }
        public string Business { get; set; }
        public string Archive { get; set; } // archive file name, relative to the TAQ folder
        public string File { get; set; }    // entry name within the archive
        public int TAQRecords { get; set; }
    }

    /// <summary>
    /// One ticker: its position in TickerIndex.Value and the indexes (for GetRecord) of its items,
    /// in ascending date order.
    /// </summary>
    public class TNBItem
    {
        public int Ticker { get; set; }
        public List<int> Records { get; } = new List<int>();
    }

    public class MasterIndex
    {
        private readonly List<MasterIndexItem> records = new List<MasterIndexItem>();

        /// <summary>
        /// Reads every .zip in directory and every entry in it.
        /// </summary>
        public MasterIndex(string directory, string exchange)
        {
            TaqDirectory = directory.EndsWith(Path.DirectorySeparatorChar.ToString()) ? directory : directory + Path.DirectorySeparatorChar;
            Exchange = exchange;

            foreach (string archive in Directory.GetFiles(TaqDirectory, "*.zip").OrderBy(a => a, StringComparer.Ordinal))
            {
                using (ZipArchive za = ZipFile.OpenRead(archive))
                {
                    foreach (ZipArchiveEntry entry in za.Entries)
                    {
                        using (StreamReader sr = new StreamReader(entry.Open()))
                        {
                            // An entry that does not start with a date line (a folder, say) is
                            // not indexed.
                            string line = sr.ReadLine();
                            string[] tab = line == null ? null : line.Split('\t');
                            if (tab == null || tab.Length < 5 || line[0] != 'D')
                                continue;
                            TAQ_Date date = new TAQ_Date(int.Parse(tab[0].Substring(1)), tab[1], tab[2], tab[3], tab[4]);

                            int count = 0;
                            while ((line = sr.ReadLine()) != null)
                            {
                                if (line.Length > 0 && (line[0] == 'Q' || line[0] == 'T'))
                                    count++;
                            }

                            records.Add(new MasterIndexItem
                            {
                                Date = date.Date,
                                Ticker = date.Ticker,
                                Name = date.Name,
                                CUSIP = date.CUSIP,
                                Business = date.Business,
                                Archive = Path.GetFileName(archive),
                                File = entry.FullName,
                                TAQRecords = count
                            });
                        }
                    }
                }
            }

            // Tickers in string CompareTo order, as the wizard's list-file scan expects.
            List<string> tickers = records.Select(r => r.Ticker).Distinct().ToList();
            tickers.Sort();
            TickerIndex = new Lazy<List<string>>(() => tickers);
            TNB = tickers.Select((t, i) => new TNBItem { Ticker = i }).ToList();
            Dictionary<string, TNBItem> byTicker = TNB.ToDictionary(t => tickers[t.Ticker]);
            foreach (int k in Enumerable.Range(0, records.Count).OrderBy(k => records[k].Date))
                byTicker[records[k].Ticker].Records.Add(k);
        }

        public MasterIndexItem GetRecord(int k)
        {
            return records[k];
        }

        public string TaqDirectory { get; } // ends with a directory separator
        public string Exchange { get; }
        public List<TNBItem> TNB { get; }
        public Lazy<List<string>> TickerIndex { get; }  // .Value[i] is the symbol of ticker i
    }
}
