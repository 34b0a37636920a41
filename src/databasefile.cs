/*
 * Loads a securities database in stages. Read takes the name and a format byte from the data
 * file's first line and builds one database_item per fixed-width ticker-list line. It then starts
 * a BackgroundWorker that seeks to each security's header and fills in its identifier, foreign
 * flag and the record numbers of its daily, monthly and price-adjustment sections. Read returns
 * before that pass ends; only bw_RunWorkerCompleted sorts the list and sets isInitialized, which
 * the lookups and most properties wait for. A ReaderWriterLock guards the list, and one open data
 * stream serves the pass and every item the Get_*_Data methods build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

namespace PelraVio
{
  /// <summary>
  /// Container for reading the Data file, as well as the Ticker (tickerlst) file.
  /// </summary>
  [Serializable] public class DatabaseFile
  {
    #region Variables
    [Serializable] public enum SecurityType { Common, NonCommon, Both };
    /// <summary>
    /// The single open reader on the data file, kept open after Read for the background pass and
    /// for every daily, monthly and price-adjustment item. Only Reset or the next Read closes it.
    /// It is not serialized, so it is null after deserialization until Open_Stream runs.
    /// </summary>
    [NonSerialized] StreamReader database_stream = null;
    bool        isInitialized = false;
    string      database_name = "";
    string      database_directory =  null;
    string      filename = "";
    string      tickerfile = "";
    int         nCommon = 0;
    int         nNonCommon = 0;
    bool        hasBoth = false;
    bool        header_contains_common_in_name = false;
    List<database_item> tickers = new List<database_item>();
    /// <summary>
    /// Not serialized either, so it is null after deserialization until Open_Stream creates a new
    /// one.
    /// </summary>
    [NonSerialized] ReaderWriterLock tickers_lock = new ReaderWriterLock();
    /// <summary>
    /// Must be set before Read, because the progress handler is attached when the worker starts.
    /// </summary>
    [NonSerialized] ProgressChangedEventHandler progressHandler = null;
    [NonSerialized] RunWorkerCompletedEventHandler completedHandler = null;
    int         nReportOn = 25;
    /// <summary>
    /// Byte taken from column 110 of the data file header. The default 32 leaves the fixed-width
    /// columns where they are; any other value moves the ticker-list and header fields four
    /// characters right.
    /// </summary>
    byte        database_format = 32;
    #endregion


    #region Constructors
    public DatabaseFile()
    {
      isInitialized = false;
    }

    public DatabaseFile(string directory)
    {
      isInitialized = false;
      database_directory = directory;
    }
    #endregion


    #region Methods
    /// <summary>
    /// Reads the database directory.
    /// </summary>
    /// <param name="directory"></param>
    /// <returns></returns>
    public void Read(string directory)
    {
      isInitialized = false;

      if (directory == null)
        throw new ArgumentNullException("directory", "Directory name is not defined (null) in call to DatabaseFile.Read(directory)");

      database_directory = directory;
      Read();
    }

    /// <summary>
    /// Read the Tickerlst and Data files and parse into structures, as well as start
    /// an asynchronous call to run another pass at the data.  That is required since
    /// a subsequent read of the data file is required to get the monthlies and dailies,
    /// which are located in the database elsewhere from the header.
    /// </summary>
    /// <returns></returns>
    public void Read()
    {
      string line;

      isInitialized = false;
      nCommon = nNonCommon = 0;
      database_format = 32;

      // Closes the reader from an earlier Read, so a re-read does not leave the old file open.
      if (database_stream != null)
        database_stream.Close();

      if (database_directory == null)
        throw new ArgumentNullException("database_directory", "Directory name is not defined (null) in call to DatabaseFile.Read()");

      try
      {
        database_stream = new StreamReader(database_directory + RequiredDatabaseFiles.DataFile);
        // An empty data file is turned into an exception so that it takes the same path as any
        // other header error: a message box, Reset, and an early return with isInitialized still
        // false.
        if ((line = database_stream.ReadLine()) == null)
          throw new NullReferenceException("Data file does not contain any records in DatabaseFile.Read()");

        database_name = line.Substring(0, 97).Trim();
        filename = database_directory + RequiredDatabaseFiles.DataFile;

        header_contains_common_in_name = database_name.Contains(" Common Equities");

        // A header shorter than 111 characters makes this index throw, which the catch below
        // handles like any other header error.
        database_format = (byte)line[110];
      }
      catch (Exception e)
      {
        MessageBox.Show("Error reading the primary data file:\n\n" + e.Message, "Datafile Header");
        Reset();
        return;
      }

      try
      {
        using (StreamReader input = new StreamReader(database_directory + RequiredDatabaseFiles.TickerList))
        {
          // Waits at most 10 ms for the writer lock. A timeout throws into the catch, which resets
          // the object. The finally block releases the lock if parsing failed after it was taken.
          tickers_lock.AcquireWriterLock(10);
          tickers.Clear();
          hasBoth = false;

          // The ticker list (i.e. tickerlst) is written in fixed columns of
          //  Ticker
          //  UsageCounter
          //  RecordNumber
          //  Name
          //  NatureOfBusiness
          //  ICommon

          int fmt_adj = database_format == 32 ? 0 : 4;
          database_item.Reset();
          while ((line = input.ReadLine()) != null)
          {
            // The first line long enough to reach the type column sets hasBoth for the rest of the
            // file. Lines read before it were already classified by the header rule below.
            if (line.Length > 99 + fmt_adj) // CT, SP, CF or RC I column
              hasBoth = true;           // Not going to see the G and R columns yet, this is really only for reference here.

            database_item i = new database_item();
            // With fmt_adj 0: ticker in columns 0-7, usage 8-9, record number 10-19, name 21-66,
            // nature of business 67-91, type letter 99. With fmt_adj 4, each start moves four
            // columns right and the ticker widens to 12.
            i.Ticker = line.Substring(0, 8 + fmt_adj).Trim();
            i.UsageIdx = (uint)Convert.ToInt32(line.Substring(8 + fmt_adj, 2));
            // File record numbers start at 1, so subtracting 1 gives the zero-based number that
            // the section record numbers are later derived from.
            i.HeaderRecord = Convert.ToInt64(line.Substring(10 + fmt_adj, 10)) - 1;
            i.Name = line.Substring(21 + fmt_adj, 46).Trim();
            i.NatureOfBusiness = line.Substring(67 + fmt_adj, 25).Trim();
            // Once hasBoth is set, a line is common only if it has a 'C' in the type column.
            // Before that, every line is common if the database name contains ' Common Equities',
            // and non-common otherwise.
            i.IsCommon = (hasBoth && line.Length > 99 + fmt_adj && line[99 + fmt_adj] == 'C') || (!hasBoth && header_contains_common_in_name) ? true : false;
            if (i.IsCommon)
              nCommon++;
            else
              nNonCommon++;

            tickers.Add(i);
          }

          tickers_lock.ReleaseWriterLock();
          tickerfile = database_directory + RequiredDatabaseFiles.TickerList;
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("The Ticker file could not be read:\n\n" + e.Message, "Tickerfile Line: " + tickers.Count.ToString("N0"));
        Reset();
        return;
      }
      finally
      { 
        if (tickers_lock.IsWriterLockHeld)
          tickers_lock.ReleaseWriterLock();
      }

      try
      {
        // Read returns as soon as the worker starts, and loading continues in bw_DoWork and
        // bw_RunWorkerCompleted. Progress events are wired only if a handler was set beforehand.
        using (BackgroundWorker bw = new BackgroundWorker())
        {
          bw.DoWork += new DoWorkEventHandler(bw_DoWork);
          if (progressHandler != null)
          {
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += progressHandler;
          }
          else
            bw.WorkerReportsProgress = false;

          bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
          bw.RunWorkerAsync();
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("The Data file could not be read.\n\n" + e.Message);
        Reset();
      }
    }
    #endregion

    /// <summary>
    /// Opens a pre-read but non-initialized instance of DatabaseFile
    /// 
    /// Normally this is used after deserializing the database.
    /// </summary>
    /// <param name="db"></param>
    public void Open_Stream(string db)
    {
      // Reopens the data file and recreates the lock for an instance from BinaryDeserialize.
      // Nothing is re-read: the saved tickers, record numbers and isInitialized are used as they
      // are, and the handlers stay null until set again. A failure resets the whole instance.
      try
      {
        database_directory = db;
        database_stream = new StreamReader(database_directory + RequiredDatabaseFiles.DataFile);
        tickers_lock = new ReaderWriterLock();
      }
      catch (Exception e)
      {
        MessageBox.Show("Error reading the primary data file:\n\n" + e.Message, "Datafile Header");
        Reset();
      }
    }

    #region Events
    private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // An exception from bw_DoWork arrives here as e.Error. The object is reset and the completed
      // handler is not called, so the caller gets no completion notice.
      if (e.Error != null)
      {
        MessageBox.Show("The Data file could not be read.\n\n" + e.Error.Message);
        Reset();
        return;
      }

      // Sorts only after every item has its record numbers. isInitialized is set before the
      // caller's handler runs, so the handler can already use the lookups.
      tickers_lock.AcquireWriterLock(10000);
      tickers.Sort();
      tickers_lock.ReleaseWriterLock();

      isInitialized = true;
      if (completedHandler != null)
        completedHandler(sender, e);
    }

    private void bw_DoWork(object sender, DoWorkEventArgs e)
    {
      string line;
      int stock;
      int fmt_adj = database_format == 32 ? 0 : 4;
      BackgroundWorker worker = (BackgroundWorker)sender;

      // A thread's Name can be assigned only once, and a pooled thread may already carry one from
      // an earlier run, so it is set only while still null.
      if (Thread.CurrentThread.Name == null)
        Thread.CurrentThread.Name = "ReadDB";
      // Holds the writer lock for the whole pass. If it cannot be taken within one second the
      // acquire throws, and the error reaches bw_RunWorkerCompleted.
      tickers_lock.AcquireWriterLock(1000);

      try
      {
        for (stock = 0; stock < tickers.Count; stock++)
        {
          database_item t = tickers[stock]; 
          // The progress value is the security's list position, not a percentage; the user state
          // is its ticker.
          if (progressHandler != null && (stock % nReportOn) == 0)
            worker.ReportProgress(stock, t.Ticker);

          // After a seek on the base stream, the StreamReader's buffer still holds text from the
          // old position, so it is discarded before ReadLine to avoid reading stale text.
          database_stream.BaseStream.Seek(t.HeaderOffset, SeekOrigin.Begin);
          database_stream.DiscardBufferedData();
          line = database_stream.ReadLine();

          // Header line: the identifier is at 11-19 and the foreign flag at 92, both shifted by
          // fmt_adj; any flag other than '0' counts as foreign.
          t.CUSIP = line.Substring(11 + fmt_adj, 9);
          t.IsForeign = line.Substring(92 + fmt_adj, 1) != "0" ? true : false;

          line = database_stream.ReadLine();
          // The second line holds five-character counts at unshifted columns 0, 6, 12, 18 and 24.
          // The sections follow one another: dailies start two records after the header, monthlies
          // after the last daily, and price adjustments after the last monthly. For example,
          // HeaderRecord 100 with 250 days and 12 months gives DailyRecord 102, MonthlyRecord 352
          // and PriceAdjustmentRecord 364.
          t.StartDay = Convert.ToInt32(line.Substring(0, 5));
          t.NumberOfDays = Convert.ToInt32(line.Substring(6, 5));
          t.DailyRecord = t.HeaderRecord + 2;
          t.StartMonth = Convert.ToInt32(line.Substring(12, 5));
          t.NumberOfMonths = Convert.ToInt32(line.Substring(18, 5));
          t.MonthlyRecord = t.DailyRecord + t.NumberOfDays;
          t.NumberOfPriceAdjustments = Convert.ToInt32(line.Substring(24, 5));
          t.PriceAdjustmentRecord = t.MonthlyRecord + t.NumberOfMonths;
        }
      }
      finally
      {
        tickers_lock.ReleaseWriterLock();
      }
    }
    #endregion

    public override string ToString()
    {
      return string.Format("DatabaseFile:{0}, Dir:{1}, IsInitialized:{2}, Securities:{3:N0}, DatabaseStream:{4}, DataFileName:{5}, TickerFileName:{6}\nBase: {7}",
        DatabaseName, DatabaseDirectory, IsInitialized, Count_Securities, DatabaseStream, DataFileName, TickerFileName, base.ToString());
    }

    /// <summary>
    /// Gets a DatabaseItem from the structure
    /// </summary>
    /// <param name="n"></param>
    /// <returns></returns>
    public database_item Get_Security(int n)
    {
      // Throws before initialization rather than returning null, unlike the Get_*_Data methods. n
      // indexes the list in the order sorted at completion.
      if (!isInitialized)
        throw new NullReferenceException("Database file has not been read in call to Get_Security");

      if (n < 0 || n >= tickers.Count)
        throw new ArgumentOutOfRangeException();

      return tickers[n];
    }


    /// <summary>
    /// Gets the first DatabaseItem from the structure
    /// </summary>
    /// <returns></returns>
    public database_item First_Security()
    {
      if (!isInitialized)
        throw new NullReferenceException("Database file has not been read in call to First_Security");

      if (tickers.Count < 1)
        return null;

      return Get_Security(0);

    }

    /// <summary>
    /// Gets the last DatabaseItem from the structure
    /// </summary>
    /// <returns></returns>
    public database_item Last_Security()
    {
      if (!isInitialized)
        throw new NullReferenceException("Database file has not been read in call to Last_Security");

      if (tickers.Count < 1)
        return null;

      return Get_Security(tickers.Count - 1);
    }


    /// <summary>
    /// Reset all member variables
    /// </summary>
    public void Reset()
    {
      // Leaves the lock, handlers and nReportOn as they are. Because the directory becomes null,
      // the parameterless Read throws until Read(directory) is called.
      isInitialized = false;
      if (database_stream != null)
      {
        database_stream.Close();
        database_stream = null;
      }
      tickers.Clear();
      hasBoth = false;
      database_name = "";
      filename = "";
      tickerfile = "";
      database_directory = null;
      nCommon = nNonCommon = 0;
      database_format = 32;
    }

    /// <summary>
    /// Creates a database_daily_item for the given security and day.
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    public database_daily_item Get_Daily_Data(database_item i, int day, int date)
    {
      if (!isInitialized)
        return null;

      // A security missing from the list only raises a message box; the item is still built from
      // its own ticker and record number. Contains relies on database_item's equality.
      if (!tickers.Contains(i))
        System.Windows.Forms.MessageBox.Show("i was not in tickers in call to Get_Daily_Data");

      // The item is given the shared data stream, the day, and the security's first daily record
      // number.
      return new database_daily_item(i.Ticker, date, database_stream, day, i.DailyRecord);
    }

    /// <summary>
    /// Creates a database_monthly_item for the given security and month.
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    public database_monthly_item Get_Monthly_Data(database_item i, int month, int date)
    {
      if (!isInitialized)
        return null;

      if (!tickers.Contains(i))
        System.Windows.Forms.MessageBox.Show("i was not in tickers in call to Get_Monthly_Data");

      return new database_monthly_item(i.Ticker, date, database_stream, month, i.MonthlyRecord);
    }

    public database_pradj_item Get_PriceAdjustment_Data(database_item i, int pradjNumber)
    {
      if (!isInitialized)
        return null;

      if (!tickers.Contains(i))
        System.Windows.Forms.MessageBox.Show("i was not in tickers in call to Get_PriceAdjustment_Data");

      return new database_pradj_item(i.Ticker, database_stream, pradjNumber, i.PriceAdjustmentRecord);
    }

    public static void BinarySerialize(DatabaseFile db, string path)
    {
      // Writes to the same directory with the extension replaced by .bin, so db\data.txt becomes
      // db\data.bin. FileMode.Create overwrites an existing file.
      string full_path = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path) + ".bin";
      IFormatter formatter = new BinaryFormatter();
      using (Stream stream = new FileStream(full_path, FileMode.Create, FileAccess.Write, FileShare.None))
      {
        formatter.Serialize(stream, db);
      }
    }

    /// <summary>
    /// Deserialize the representation of the database removing all StreamReader objects,
    /// since they cannot be serialized.  You MUST call db.Open_Stream prior to using
    /// this instance of DatabaseFile!
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static DatabaseFile BinaryDeserialize(string path)
    {
      IFormatter formatter = new BinaryFormatter();
      DatabaseFile db;
      using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        // NonSerialized fields come back null, including the stream and the lock, while
        // isInitialized and the ticker list keep their saved values. The path is used exactly as
        // given, with no .bin added.
        db = (DatabaseFile)formatter.Deserialize(stream);
      }

      return db;
    }

    #region Parameters
    /// <summary>
    /// Returns the count of securities in DatabaseFile data structures.
    /// If data structures are not initalized then return 0.
    /// </summary>
    public int Count_Securities
    {
      get
      {
        if (!isInitialized)
          return 0;

        return tickers.Count;
      }
    }

    public bool IsInitialized
    {
      get
      {
        return isInitialized;
      }
    }

    public string DatabaseName
    {
      get
      {
        if (!isInitialized)
          return null;

        return database_name;
      }
    }

    public string DatabaseDirectory
    {
      get
      {
        if (!isInitialized)
          return null;

        return database_directory;
      }
    }

    public string DataFileName
    {
      get
      {
        if (!isInitialized)
          return null;

        return filename;
      }
    }

    public string TickerFileName
    {
      get
      {
        if (!isInitialized)
          return null;

        return tickerfile;
      }
    }

    public int N_Common
    {
      get
      {
        if (!isInitialized)
          return 0;

        return nCommon;
      }
    }

    public int N_NonCommon
    {
      get
      {
        if (!isInitialized)
          return 0;

        return nNonCommon;
      }
    }

    public int N_ReportOn
    {
      get
      {
        return nReportOn;
      }

      set
      {
        // Zero or negative values are ignored and the previous interval stays, which keeps the
        // modulo in bw_DoWork from dividing by zero.
        if (value > 0)
          nReportOn = value;
      }
    }

    public bool HasBothCommonAndNonCommon
    {
      get
      {
        return hasBoth;
      }
    }

    public StreamReader DatabaseStream
    {
      get
      {
        return database_stream;
      }
    }

    public RunWorkerCompletedEventHandler CompletedEventHandler
    {
      get
      {
        // Both handler getters return null until loading completes, even when a handler has been
        // set.
        if (!isInitialized)
          return null;

        return completedHandler;
      }

      set
      {
        completedHandler = value;
      }
    }

    public ProgressChangedEventHandler ProgressEventHandler
    {
      get
      {
        if (!isInitialized)
          return null;

        return progressHandler;
      }

      set
      {
        progressHandler = value;
      }
    }

    public byte DatabaseFormat
    {
      get
      {
        return database_format;
      }
    }
    #endregion
  } // DatabaseFile
} // PelraVio
