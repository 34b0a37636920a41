/*
 * Immutable holder for one quote's values: time, sequence, bid and ask prices and sizes, and the
 * halted flag. They are kept as numbers rather than display strings, with a record number that
 * defaults to -1.
 */
namespace PelraVio
{
    public class TAQ_Quote
    {
        public long Time { get; }
        public int Seq { get; }
        public double Bid { get; }
        public double Ask { get; }
        public int BidSize { get; }
        public int AskSize { get; }
        public bool Halted { get; }
        public int Rec { get; }
        public TAQ_Quote(long time, int seq, double bid, double ask, int bidsize, int asksize, bool halted, int rec = -1)
        {
            Time = time;
            Seq = seq;
            Bid = bid;
            Ask = ask;
            BidSize = bidsize;
            AskSize = asksize;
            Halted = halted;
            Rec = rec;
        }
    }
}
