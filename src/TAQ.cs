/*
 * Reads one text file out of a zip archive and turns its lines into display records. The
 * three-argument constructor stores the archive, file and exchange only after confirming the entry
 * exists. Read then reopens the archive, decodes every line with Decode, keeps quote and trade
 * records in Records and sends one final progress report. Cancellation is checked before the
 * archive is opened and again at each line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;

namespace PelraVio
{
    // This TAQ class is a universal reader/parser for TAQ data files.
    // Properties:
    //     string Filename;    filename to be read
    //     string Archive;     archive file containing the above file
    //     string Exchange;    exchange code for the data returned (TSX or TSXV)
    //     List<TAQ_Item> Records;     list of the Quote and Trade records created for this file
    //     bool IsCanceled;    set to true if the read operation was canceled
    //     bool IsComplete;    completion flag of the read operation
    // Constructors:
    //     TAQ()               sets all properties to empty/unsuccessful initial values
    //     TAQ(                records the archive, file and exchange if the archive exists
    //           archive,      and contains the file
    //           file,
    //           exchange
    //         )
    // Methods:
    //     Read( (IProgress)                   Open the specified archive, and read and decode each row
    //           progress,                     of the file there, one by one. Canceled with ct. If progress
    //           (CancellationToken)ct         is not null, report back once reading has ended. Date lines
    //         )                               are skipped; Quote and Trade records are kept in Records.
    //     TAQ_Item Decode(                    Takes one row of a TAQ data file and returns the corresponding
    //                     string line         Date, Quote, or Trade record, as appropriate. Returns null
    //                     int rec             for unreadable/unknown lines.
    //                    )                    The optional rec parameter gives the record number in this set
    //                                         of records. Helpful when reporting back progress (because the
    //                                         index number changes with every read/decode).
    //     TAQ_Item holds the display strings of one Date, Quote or Trade line.
    class TAQ
    {
        public TAQ()
        {
            Filename = "";
            Archive = "";
            Records = new List<TAQ_Item>();
            IsCanceled = false;
            IsComplete = false;
            Exchange = "";
        }

        public TAQ(string archive, string file, string exchange) : this() // calls the default constructor first
        {
            // test if the archive file exists, and the file exists in that archive file, and record its name
            if (File.Exists(archive)) // archive file exists?
            {
                using (ZipArchive za = ZipFile.OpenRead(archive)) // open for reading?
                {
                    ZipArchiveEntry item = za.GetEntry(file);
                    // If the archive or the entry is missing, the names stay empty. Read then
                    // returns at once without touching Records or reporting progress.
                    if (item != null) // file found?
                    {
                        // all tests passed: save values
                        this.Filename = file;
                        this.Archive = archive;
                        this.Exchange = exchange;
                    }
                }
            }
        }

        public void Read(IProgress<TAQProgressEventArgs> progress, CancellationToken ct)
        {
            // An object whose constructor found no entry stops here, with Records and the flags
            // left as they were.
            if (this.Filename == null || this.Filename.Length == 0 || this.Archive == null || this.Archive.Length == 0)
            {
                return;
            }

            // read and decode existing data file (if any)
            this.Records.Clear();
            this.IsComplete = false;
            this.IsCanceled = false;
            // When cancellation comes before any file work, the flag is set and the method returns
            // without a progress report. This differs from cancellation during reading, which does
            // send one.
            if (ct.IsCancellationRequested)
            {
                this.IsCanceled = true;
                return;
            }

            // The archive is opened again here instead of being kept open from the constructor,
            // which is why the entry is looked up a second time.
            using (ZipArchive za = ZipFile.OpenRead(this.Archive)) // might throw FileNotFound
            {
                try
                {
                    ct.ThrowIfCancellationRequested();

                    ZipArchiveEntry item = za.GetEntry(this.Filename);
                    if (item == null)
                    {
                        throw new FileNotFoundException("Can't find " + this.Filename + " in " + this.Archive + ".");
                    }

                    using (StreamReader sr = new StreamReader(item.Open()))
                    {
                        int rec = 0; // record number being read
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // The token is checked on every line, so a long file stops within one
                            // line of cancellation. The exception is caught below, and Records
                            // keeps the lines decoded so far.
                            ct.ThrowIfCancellationRequested();

                            TAQ_Item datum = Decode(line, rec);
                            // rec counts every line, including date, blank and unknown ones, so a
                            // record's number is its zero-based line position in the file.
                            rec++;

                            if (datum != null && datum.C00 != "D") // not null and not a Date line?
                            {
                                this.Records.Add(datum);
                            }
                        }
                    }
                    this.IsComplete = true;
                }
                catch (OperationCanceledException)
                {
                    this.IsCanceled = true;
                }

                // This point is reached after a full read or a caught cancellation. The report
                // always says complete and takes its canceled flag from the token. A parse error,
                // a missing entry or any other exception leaves Read before this point, so no
                // report is sent.
                if (progress != null)
                {
                    progress.Report(new TAQProgressEventArgs(null, Filename, Archive, Exchange, true, ct.IsCancellationRequested));
                }
            }
        }

        /// <summary>
        /// The first character chooses the layout. A date line is tab separated and needs at least
        /// five fields; its first field, after the indicator, is parsed as an int. Quote and trade
        /// lines are fixed width, with prices as seven digits in thousandths, so 0012345 becomes
        /// 12.345. Empty lines, other indicators and short date lines give null. A fixed-width line
        /// that is too short or holds non-digits throws instead.
        /// </summary>
        public static TAQ_Item Decode(string line, int rec = -1)
        {
            if (line == null || line.Length == 0)
            {
                return null;
            }

            switch (line[0]) // Record Indicator
            {
                case 'D':
                    string[] tab = line.Split(TAQ.tab);
                    if (tab.Length < 5)
                    {
                        return null;
                    }
                    return new TAQ_Item(int.Parse(tab[0].Substring(1)), tab[1], tab[2], tab[3], tab[4], rec);
                case 'Q':
                    // Quote layout: time in columns 1-15, sequence 16-24, bid 25-31, ask 32-38,
                    // bid size 39-41, ask size 42-44 and the halted flag at 45. A quote line
                    // therefore needs at least 46 characters.
                    return new TAQ_Item(
                        long.Parse(line.Substring(1, 15)),
                        int.Parse(line.Substring(16, 9)),
                        double.Parse(line.Substring(25, 7)) / 1000.0,
                        double.Parse(line.Substring(32, 7)) / 1000.0,
                        int.Parse(line.Substring(39, 3)),
                        int.Parse(line.Substring(42, 3)),
                        line[45] == '1',
                        rec
                    );
                case 'T':
                    // Trade layout: time 1-15, sequence 16-24, price 25-31, shares 32-40, buyer
                    // 41-43, seller 44-46, then one character each from 47 to 56. Flags are true
                    // only for '1', while session (48) and cross (56) keep the raw character. A
                    // trade line needs at least 57 characters.
                    return new TAQ_Item(
                        long.Parse(line.Substring(1, 15)),
                        int.Parse(line.Substring(16, 9)),
                        double.Parse(line.Substring(25, 7)) / 1000.0,
                        int.Parse(line.Substring(32, 9)),
                        int.Parse(line.Substring(41, 3)),
                        int.Parse(line.Substring(44, 3)),
                        line[47] == '1',
                        line[48],
                        line[49] == '1',
                        line[50] == '1',
                        line[51] == '1',
                        line[52] == '1',
                        line[53] == '1',
                        line[54] == '1',
                        line[55] == '1',
                        line[56],
                        rec
                    );
                default:
                    return null;
            }
        }

        // properties
        public string Filename { get; }
        public string Archive { get; }
        public string Exchange { get; }
        public List<TAQ_Item> Records { get; private set; }
        public bool IsCanceled { get; private set; }
        public bool IsComplete { get; private set; }

        // locals
        private static char[] tab = new char[] { '\t' };

    }
}
