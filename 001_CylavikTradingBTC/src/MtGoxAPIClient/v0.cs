/*
 * Fetches the v0 ticker with a plain GET and parses it with MtGoxTickerItem.getObjects. Download
 * failures are logged with the URL and rethrown unchanged. Parsing runs after the try, so its
 * failures reach the caller without being logged.
 */
using System;
using System.Configuration;
using System.Net;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;

namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// MtGox's API version 0.
    /// </summary>
    public class v0
    {
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(v0));

        /// <summary>
        /// The appSettings entry "v0.baseURL", when present, points the client elsewhere.
        /// </summary>
        public string baseURL = ConfigurationManager.AppSettings["v0.baseURL"] ?? "https://mtgox.com/api/0/";

        public MtGoxTickerItem ticker()
        {
            string reply;
            try
            {
                // baseURL is joined by plain concatenation, so it must end with a slash, as the
                // default does.
                reply = new WebClient().DownloadString(baseURL + "data/ticker.php");
            }
            catch (Exception ex)
            {
                logger.Error("Fetching the ticker from " + baseURL + " failed", ex);
                throw;
            }
            return MtGoxTickerItem.getObjects(reply);
        }
    }
}
