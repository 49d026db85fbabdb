namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// An ask of the order book.
    /// </summary>
    public class MtGoxAsk
    {
        public double price { get; set; }
        public double amount { get; set; }
    }
}
