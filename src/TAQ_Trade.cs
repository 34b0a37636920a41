/*
 * Immutable holder for one trade's values, kept as numbers, flags and characters rather than
 * display strings. The constructor takes them in the same order as the trade overload of TAQ_Item,
 * so one argument list can build either.
 */
namespace PelraVio
{
    public class TAQ_Trade
    {
        public long Time { get; }
        public int Seq { get; }
        public double Price { get; }
        public int Shares { get; }
        public int Buyer { get; }
        public int Seller { get; }
        public bool OddLot { get; }
        public char TradeSession { get; }
        public bool Cancellation { get; }
        public bool Cancelled { get; }
        public bool Correction { get; }
        public bool DelayedDelivery { get; }
        public bool Cash { get; }
        public bool NonNet { get; }
        public bool SpecialTerms { get; }
        public char SpecialtyCross { get; }
        public int Rec { get; }
        /// <summary>
        /// Session and cross stay single characters, while the other trade conditions are booleans.
        /// rec defaults to -1 when no record number is known.
        /// </summary>
        public TAQ_Trade(long time, int seq, double price, int shares, int buyer, int seller, bool oddlot, char session,
            bool cancellation, bool cancelled, bool correction, bool delayed, bool cash, bool nonnet, bool terms, char cross, int rec = -1)
        {
            Time = time;
            Seq = seq;
            Price = price;
            Shares = shares;
            Buyer = buyer;
            Seller = seller;
            OddLot = oddlot;
            TradeSession = session;
            Cancellation = cancellation;
            Cancelled = cancelled;
            Correction = correction;
            DelayedDelivery = delayed;
            Cash = cash;
            NonNet = nonnet;
            SpecialTerms = terms;
            SpecialtyCross = cross;
            Rec = rec;
        }
    }
}
