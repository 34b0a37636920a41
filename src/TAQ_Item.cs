/*
 * Turns one decoded date, quote or trade line into eighteen display strings for a grid row. The
 * constructor overload that Decode calls sets C00 to D, Q or T and fills the columns that type
 * uses. It sets the rest to empty, so every row has the same width, and C17 always holds the
 * record number.
 */
namespace PelraVio
{
    // A simple class to hold one item of TAQ data before it's written into the grid,
    // with each field converted to a string for compatibility w/ grid class.
    // Data are converted to display strings in the constructor.

    public class TAQ_Item
    {
        public string C00 { get; } // intro field (D, Q or T here)
        public string C01 { get; } // C01 thru C16 correspond to the Date, Quote or Trade attributes;
        public string C02 { get; } // fields that don't apply to this type produce ""
        public string C03 { get; }
        public string C04 { get; }
        public string C05 { get; }
        public string C06 { get; }
        public string C07 { get; }
        public string C08 { get; }
        public string C09 { get; }
        public string C10 { get; }
        public string C11 { get; }
        public string C12 { get; }
        public string C13 { get; }
        public string C14 { get; }
        public string C15 { get; }
        public string C16 { get; }
        public string C17 { get; }

        public TAQ_Item(int date, string ticker, string name, string cusip, string business, int rec = -1)
        {
            C00 = "D";
            // Custom digit placeholders split an eight-digit int, so 12345678 becomes 1234-56-78.
            C01 = string.Format("{0:####-##-##}", date);
            C02 = ticker;
            C03 = name;
            C04 = cusip;
            C05 = business;
            C06 = "";
            C07 = "";
            C08 = "";
            C09 = "";
            C10 = "";
            C11 = "";
            C12 = "";
            C13 = "";
            C14 = "";
            C15 = "";
            C16 = "";
            // N0 adds the current culture's group separators, so record 12345 shows as 12,345 in
            // an English culture. The default of -1 shows as -1.
            C17 = string.Format("{0:N0}", rec);
        }

        public TAQ_Item(long time, int seq, double bid, double ask, int bidsize, int asksize, bool halted, int rec = -1)
        {
            C00 = "Q";
            // time holds whole seconds above nine fractional digits. For example, 93000123456789
            // splits into 93000 and 123456789 and shows as 9:30:00.123456789, because a leading #
            // drops a zero hour digit.
            C01 = string.Format("{0:##:##:##}.{1:000000000}", time / 1000000000, time % 1000000000);
            C02 = string.Format("{0:N0}", seq);
            // Prices arrive already divided by 1000 and keep three decimals, so 12.345 shows as
            // $12.345.
            C03 = string.Format("${0:N3}", bid);
            C04 = string.Format("${0:N3}", ask);
            C05 = string.Format("{0:N0}", bidsize);
            C06 = string.Format("{0:N0}", asksize);
            C07 = halted ? "Y" : "";
            C08 = "";
            C09 = "";
            C10 = "";
            C11 = "";
            C12 = "";
            C13 = "";
            C14 = "";
            C15 = "";
            C16 = "";
            C17 = string.Format("{0:N0}", rec);
        }

        public TAQ_Item(long time, int seq, double price, int shares, int buyer, int seller, bool oddlot, char session,
            bool cancellation, bool cancelled, bool correction, bool delayed, bool cash, bool nonnet, bool terms, char cross, int rec = -1)
        {
            C00 = "T";
            C01 = string.Format("{0:##:##:##}.{1:000000000}", time / 1000000000, time % 1000000000);
            C02 = string.Format("{0:N0}", seq);
            C03 = string.Format("${0:N3}", price);
            C04 = string.Format("{0:N0}", shares);
            // Participant codes are zero padded to three digits, so 7 shows as 007.
            C05 = string.Format("{0:000}", buyer);
            C06 = string.Format("{0:000}", seller);
            // A flag shows Y when it is set and stays empty otherwise, so unset columns are blank
            // in the grid.
            C07 = oddlot ? "Y" : "";
            C08 = string.Format("{0}", session);
            C09 = cancellation ? "Y" : "";
            C10 = cancelled ? "Y" : "";
            C11 = correction ? "Y" : "";
            C12 = delayed ? "Y" : "";
            C13 = cash ? "Y" : "";
            C14 = nonnet ? "Y" : "";
            C15 = terms ? "Y" : "";
            C16 = string.Format("{0}", cross);
            C17 = string.Format("{0:N0}", rec);
        }
    }
}
