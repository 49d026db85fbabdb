/*
 * Parses trade lists: getObjects walks the top-level array that Parse returns and fills one
 * MtGoxTrade per entry through read. MtGoxMultiCurrencyTrade also calls read after setting its own
 * properties member. read converts numbers with the invariant culture and parses the currency and
 * trade type by name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// One trade of the exchange.
    /// </summary>
    public class MtGoxTrade
    {
        public int date { get; set; }
        public double price { get; set; }
        public double amount { get; set; }
        public long price_int { get; set; }
        public long amount_int { get; set; }
        public string tid { get; set; }
        public MtGoxCurrencySymbol price_currency { get; set; }
        public string item { get; set; }
        public MtGoxTradeType trade_type { get; set; }
        public string primary { get; set; }

        /// <summary>
        /// Parses the v0 trades reply.
        /// </summary>
        public static List<MtGoxTrade> getObjects(string jsonDataStr)
        {
            List<MtGoxTrade> trades = new List<MtGoxTrade>();
            // The reply must be a JSON array, because only then does Parse, through Wrap, return a
            // list to iterate.
            foreach (dynamic trade in DynamicJsonConverter.Parse(jsonDataStr))
            {
                MtGoxTrade item = new MtGoxTrade();
                item.read(trade);
                trades.Add(item);
            }
            return trades;
        }

        /// <summary>
        /// Sets this trade's members from one trade of a reply.
        /// </summary>
        internal void read(dynamic trade)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            date = Convert.ToInt32(trade.date, c);
            price = Convert.ToDouble(trade.price, c);
            amount = Convert.ToDouble(trade.amount, c);
            price_int = Convert.ToInt64(trade.price_int, c);
            amount_int = Convert.ToInt64(trade.amount_int, c);
            // tid is stored as text either way, so 12345 and "12345" both become "12345".
            tid = Convert.ToString(trade.tid, c);
            price_currency = (MtGoxCurrencySymbol)Enum.Parse(typeof(MtGoxCurrencySymbol), trade.price_currency);
            item = trade.item;
            // Enum.Parse is case sensitive, so only "bid" and "ask" exactly match MtGoxTradeType;
            // any other text throws.
            trade_type = (MtGoxTradeType)Enum.Parse(typeof(MtGoxTradeType), trade.trade_type);
            primary = trade.primary;
        }
    }
}
