using System;
using System.Collections.Generic;
using System.Configuration;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// MtGox's real-time stream: connects a socket.io client to it when made.
    /// </summary>
    public class streaming
    {
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(streaming));

        /// <summary>
        /// The appSettings entry "streaming.baseURL", when present, points the stream elsewhere.
        /// </summary>
        public string baseURL = ConfigurationManager.AppSettings["streaming.baseURL"] ?? "https://socketio.mtgox.com/mtgox";

        public MtGoxSocketIOClient _realtimeClient;

        public streaming()
        {
            Uri url = new Uri(baseURL);
            _realtimeClient = new MtGoxSocketIOClient(url);
            _realtimeClient.SetHeaders(new Dictionary<string, string> { { "Origin", url.GetLeftPart(UriPartial.Authority) } });
            try
            {
                _realtimeClient.Connect();
            }
            catch (Exception ex)
            {
                logger.Error("Connecting to the stream at " + baseURL + " failed", ex);
                throw;
            }
        }
    }
}
