namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// A bid of the order book.
    /// </summary>
    public class MtGoxBid
    {
        public double price { get; set; }
        public double amount { get; set; }
    }
}
