using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;

namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// MtGox's API version 1: the market data of an item in a currency.
    /// </summary>
    public class v1
    {
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(v1));

        /// <summary>
        /// The appSettings entry "v1.baseURL", when present, points the client elsewhere.
        /// </summary>
        public string baseURL = ConfigurationManager.AppSettings["v1.baseURL"] ?? "https://mtgox.com/api/1/";

        public string apiKey;

        public string apiSecret;

        public MtGoxMultiCurrencyTickerItem multiCurrencyTicker(MtGoxCurrencySymbol currency1, MtGoxCurrencySymbol currency2)
        {
            return MtGoxMultiCurrencyTickerItem.getObjects(get(currency1, currency2, "/ticker"));
        }

        public MtGoxDepthInfo multiCurrencyDepth(MtGoxCurrencySymbol currency1, MtGoxCurrencySymbol currency2)
        {
            return MtGoxDepthInfo.getObjects(get(currency1, currency2, "/depth"));
        }

        /// <summary>
        /// The trades after the trade id since, all of them when it is null.
        /// </summary>
        public List<MtGoxMultiCurrencyTrade> multiCurrencyGetTrades(MtGoxCurrencySymbol currency1, MtGoxCurrencySymbol currency2, string since = null, bool primaryOnly = false)
        {
            string path = since == null ? "/trades" : "/trades?since=" + Uri.EscapeDataString(since);
            return MtGoxMultiCurrencyTrade.getObjects(get(currency1, currency2, path), primaryOnly);
        }

        private string get(MtGoxCurrencySymbol item, MtGoxCurrencySymbol currency, string path)
        {
            string url = baseURL + item + currency + path;
            try
            {
                return new WebClient().DownloadString(url);
            }
            catch (Exception ex)
            {
                logger.Error("Fetching " + url + " failed", ex);
                throw;
            }
        }
    }
}
