/*
 * Holds the fixed list of data file names the database must contain. Loops over the whole set use
 * the names by position, and single files are reached through the named properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelraVio
{
    /// <summary>
    /// List of the files the required database consists of.
    /// </summary>
    class RequiredDatabaseFiles
    {
        /// <summary>
        /// Each named property below reads a fixed index, so inserting, removing or reordering an
        /// entry changes which file those properties return. Keep the entries and the indexes in
        /// step.
        /// </summary>
        private static string[] RequiredFiles = { // An exhaustive list of the files that we expect to find.
            "Daily.idx", // compressed daily stock prices database
            "Data.tse",  // compressed log of all stock data changes
            "Diction.dat", // index of all stocks for all data files
            "Licensee",  // name of software purchaser
            "Monthly.idx", // compressed monthly stock prices database
            "Old_Daily.idx", // last fully committed daily stock price database
            "Old_Monthly.idx", // last fully committed monthly stock price database
            "Tickers.dat", // index of stock tickers to company names
        };

        public static string Get(int n)
        {
            // Valid positions run from 0 to Count - 1, that is 0 to 7 with eight entries. Any
            // other value throws instead of returning an entry.
            if (n<0 || n >=RequiredFiles.Count()) {
                throw new ArgumentOutOfRangeException();
            }
            return RequiredFiles[n];
        }

        /// <summary>
        /// This is the loop bound for Get. It grows with the list, so code that walks 0 to Count -
        /// 1 checks every required file.
        /// </summary>
        public static int Count {
            get {
                return RequiredFiles.Count();
            }
        }

        public static string DailyCalendar {
            get {
                return RequiredFiles[0];
            }
        }

        public static string DataFile
        {
            get
            {
                return RequiredFiles[1];
            }
        }

        public static string Dictionary
        {
            get
            {
                return RequiredFiles[2];
            }
        }

        public static string Licensee
        {
            get
            {
                return RequiredFiles[3];
            }
        }

        public static string MonthlyCalendar
        {
            get
            {
                return RequiredFiles[4];
            }
        }

        public static string OldDailyCalendar
        {
            get
            {
                return RequiredFiles[5];
            }
        }

        public static string OldMonthlyCalendar
        {
            get
            {
                return RequiredFiles[6];
            }
        }

        public static string TickerList
        {
            get
            {
                return RequiredFiles[7];
            }
        }
    }
}
