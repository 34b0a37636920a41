/*
 * Immutable holder for one date line's date, ticker, name, CUSIP and business text, plus its
 * record number, which defaults to -1.
 */
namespace PelraVio
{
    public class TAQ_Date
    {
        public int Date { get; }
        public string Ticker { get; }
        public string Name { get; }
        public string CUSIP { get; }
        public string Business { get; }
        public int Rec { get; }
        public TAQ_Date(int date, string ticker, string name, string cusip, string business, int rec = -1)
        {
            Date = date;
            Ticker = ticker;
            Name = name;
            CUSIP = cusip;
            Business = business;
            Rec = rec;
        }
    }
}
