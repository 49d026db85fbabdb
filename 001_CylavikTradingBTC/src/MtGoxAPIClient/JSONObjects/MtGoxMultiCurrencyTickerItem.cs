/*
 * Parses a v1 ticker reply into ten detail values, high through sell. Each member's JSON object is
 * written back to text by ToString and parsed again by
 * MtGoxMultiCurrencyTickerItemDetail.getObjects. v1.multiCurrencyTicker passes the raw reply, and
 * Parse strips its envelope.
 */
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// The v1 ticker of one item in one currency.
    /// </summary>
    public class MtGoxMultiCurrencyTickerItem
    {
        public MtGoxMultiCurrencyTickerItemDetail high { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail low { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail avg { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail vwap { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail vol { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail last_all { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail last_local { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail last { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail buy { get; set; }
        public MtGoxMultiCurrencyTickerItemDetail sell { get; set; }

        public static MtGoxMultiCurrencyTickerItem getObjects(string jsonDataStr)
        {
            // Each of the ten members must be present. A missing one reads as null, and calling
            // ToString on that null dynamic value throws a RuntimeBinderException.
            dynamic ticker = DynamicJsonConverter.Parse(jsonDataStr);
            // The initializer runs in member order, so the first member that fails stops the parse
            // and no object is returned.
            return new MtGoxMultiCurrencyTickerItem
            {
                high = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.high.ToString()),
                low = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.low.ToString()),
                avg = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.avg.ToString()),
                vwap = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.vwap.ToString()),
                vol = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.vol.ToString()),
                last_all = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.last_all.ToString()),
                last_local = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.last_local.ToString()),
                last = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.last.ToString()),
                buy = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.buy.ToString()),
                sell = MtGoxMultiCurrencyTickerItemDetail.getObjects(ticker.sell.ToString())
            };
        }
    }
}
