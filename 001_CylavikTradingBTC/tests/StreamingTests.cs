using System;
using System.Net.Security;
using System.Web.Script.Serialization;
using Cylavik.Trading.BTC.Utilities;
using Xunit;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Tests
{
    /// <summary>
    /// The real-time stream of the stand-in, over TLS, through streaming and its socket.io client.
    /// </summary>
    public class StreamingTests
    {
        private static dynamic Payload(string message)
        {
            // The prefix check fails the test with a readable message before Substring runs,
            // because "4::" marks a JSON message on the /mtgox endpoint.
            Assert.StartsWith("4::/mtgox:", message);
            return new JavaScriptSerializer().DeserializeObject(message.Substring("4::/mtgox:".Length));
        }

        [Fact]
        public void StreamingReceivesTheTickerAndAnswersASubscription()
        {
            using (new StandIn())
            {
                MtGoxSocketIOClient_Accessor client = MtGoxSocketIOClient_Accessor.AttachShadow(streaming_Accessor.AttachShadow(new streaming())._realtimeClient);
                Assert.True(client.mHandshakeComplete);
                // The server sends the connect message "1::/mtgox" before anything else, so it
                // must be the first frame read.
                Assert.Equal("1::/mtgox", client.Recv());
                dynamic ticker = Payload(client.Recv());
                Assert.Equal("ticker", ticker["private"]);
                // The five-decimal text comes from MarketData.Value, which formats every currency
                // except BTC with five decimals.
                Assert.Equal("90.00000", ticker["ticker"]["last"]["value"]);

                client.Send("2::");
                Assert.Equal("2::", client.Recv());
                client.Send("4::/mtgox:{\"op\":\"mtgox.subscribe\",\"type\":\"depth\"}");
                dynamic depth = Payload(client.Recv());
                // Depth sorts asks from lowest and bids from highest price, so index 0 is the best
                // of each side, and these prices are numbers rather than strings.
                Assert.Equal(97, depth["depth"]["asks"][0]["price"]);
                Assert.Equal(96, depth["depth"]["bids"][0]["price"]);

                client.Close();
                Assert.False(client.mClient.Connected);
                Assert.ThrowsAny<Exception>(() => client.Recv());
            }
        }

        [Fact]
        public void UntrustedCertificateIsRefused()
        {
            // The client is used only for its certificate callback, which is called with a null
            // sender, certificate and chain.
            MtGoxSocketIOClient_Accessor client = MtGoxSocketIOClient_Accessor.AttachShadow(new MtGoxSocketIOClient(new Uri("https://127.0.0.1:1/mtgox")));
            Assert.True(client.ValidateServerCertificate(null, null, null, SslPolicyErrors.None));
            Assert.False(client.ValidateServerCertificate(null, null, null, SslPolicyErrors.RemoteCertificateChainErrors));
            Assert.False(client.ValidateServerCertificate(null, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));
        }
    }
}
