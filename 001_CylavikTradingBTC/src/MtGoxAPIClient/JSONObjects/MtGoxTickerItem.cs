/*
 * Parses a v0 ticker reply into ten plain numbers, each converted with the invariant culture so
 * that "12.5" and 12.5 read alike. v0.ticker calls it.
 */
using System;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// The v0 ticker.
    /// </summary>
    public class MtGoxTickerItem
    {
        public double high { get; set; }
        public double low { get; set; }
        public double avg { get; set; }
        public double vwap { get; set; }
        public double vol { get; set; }
        public double last_all { get; set; }
        public double last_local { get; set; }
        public double last { get; set; }
        public double buy { get; set; }
        public double sell { get; set; }

        /// <summary>
        /// Parses the v0 ticker reply, bare or under its key "ticker".
        /// </summary>
        public static MtGoxTickerItem getObjects(string jsonDataStr)
        {
            dynamic reply = DynamicJsonConverter.Parse(jsonDataStr);
            // A reply shaped as {"ticker":{...}} yields the inner object. A bare {"high":...} has
            // no ticker member, reads it as null and falls back to the reply itself.
            dynamic ticker = reply.ticker ?? reply;
            CultureInfo c = CultureInfo.InvariantCulture;
            // A member missing from the ticker reads as null and converts to 0 rather than
            // throwing.
            return new MtGoxTickerItem
            {
                high = Convert.ToDouble(ticker.high, c),
                low = Convert.ToDouble(ticker.low, c),
                avg = Convert.ToDouble(ticker.avg, c),
                vwap = Convert.ToDouble(ticker.vwap, c),
                vol = Convert.ToDouble(ticker.vol, c),
                last_all = Convert.ToDouble(ticker.last_all, c),
                last_local = Convert.ToDouble(ticker.last_local, c),
                last = Convert.ToDouble(ticker.last, c),
                buy = Convert.ToDouble(ticker.buy, c),
                sell = Convert.ToDouble(ticker.sell, c)
            };
        }
    }
}
