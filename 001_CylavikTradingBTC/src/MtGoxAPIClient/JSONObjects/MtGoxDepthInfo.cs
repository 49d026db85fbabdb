/*
 * Reads an order-book reply into two lists, asks then bids, in the order the reply lists them.
 * Each entry keeps only its price and amount, read with the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// The order book: the asks and the bids with their prices and amounts.
    /// </summary>
    public class MtGoxDepthInfo
    {
        public List<MtGoxAsk> asks { get; set; }
        public List<MtGoxBid> bids { get; set; }

        public static MtGoxDepthInfo getObjects(string jsonDataStr)
        {
            dynamic depth = DynamicJsonConverter.Parse(jsonDataStr);
            CultureInfo c = CultureInfo.InvariantCulture;
            // Both lists exist before the loops, so a side with an empty array yields an empty
            // list rather than null.
            MtGoxDepthInfo info = new MtGoxDepthInfo { asks = new List<MtGoxAsk>(), bids = new List<MtGoxBid>() };
            foreach (dynamic ask in depth.asks)
                info.asks.Add(new MtGoxAsk { price = Convert.ToDouble(ask.price, c), amount = Convert.ToDouble(ask.amount, c) });
            foreach (dynamic bid in depth.bids)
                info.bids.Add(new MtGoxBid { price = Convert.ToDouble(bid.price, c), amount = Convert.ToDouble(bid.amount, c) });
            return info;
        }
    }
}
