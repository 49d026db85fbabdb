using System.Collections.Generic;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// One trade of the v1 trades reply.
    /// </summary>
    public class MtGoxMultiCurrencyTrade : MtGoxTrade
    {
        public string properties { get; set; }

        public static new List<MtGoxMultiCurrencyTrade> getObjects(string jsonDataStr)
        {
            return getObjects(jsonDataStr, false);
        }

        /// <summary>
        /// Parses the v1 trades reply; with primaryOnly, only the trades whose primary is "Y".
        /// </summary>
        public static List<MtGoxMultiCurrencyTrade> getObjects(string jsonDataStr, bool primaryOnly)
        {
            List<MtGoxMultiCurrencyTrade> trades = new List<MtGoxMultiCurrencyTrade>();
            foreach (dynamic trade in DynamicJsonConverter.Parse(jsonDataStr))
            {
                MtGoxMultiCurrencyTrade item = new MtGoxMultiCurrencyTrade { properties = trade.properties };
                item.read(trade);
                if (!primaryOnly || item.primary == "Y")
                    trades.Add(item);
            }
            return trades;
        }
    }
}
