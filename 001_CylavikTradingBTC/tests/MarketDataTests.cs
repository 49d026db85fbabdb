/*
 * Checks the v1 client's ticker, depth and trade calls against a StandIn server, and how the
 * ticker window behaves once fetches stop working. The first test reads figures that follow from
 * StandIn's trades and order book. The second runs the window on its own STA thread, reads its
 * text boxes through Invoke, then stops the server and waits for the logged failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;
using Cylavik.Trading.BTC.UI.Samples;
using log4net.Appender;
using log4net.Config;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Xunit;
using Assert = Xunit.Assert;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Tests
{
    /// <summary>
    /// v1's market data calls and the ticker window, against the stand-in.
    /// </summary>
    public class MarketDataTests
    {
        [Fact]
        public void V1GivesTickerDepthAndTradesAfterSince()
        {
            using (new StandIn())
            {
                v1_Accessor client = v1_Accessor.AttachShadow(new v1());
                // The client takes its base URL from App.config, the same file that gives StandIn
                // its ports.
                Assert.Equal(ConfigurationManager.AppSettings["v1.baseURL"], client.baseURL);

                MtGoxMultiCurrencyTickerItem ticker = client.multiCurrencyTicker(MtGoxCurrencySymbol.BTC, MtGoxCurrencySymbol.USD);
                // From StandIn's three trades: high 110, last 90, and volume 1 + 3 + 1 = 5 BTC,
                // which is 500000000 in value_int at 10^8 per BTC; vwap is (100·1 + 110·3 + 90·1)
                // / 5 = 104, and buy and sell are the best bid 96 and the best ask 97.
                Assert.Equal(110, ticker.high.value);
                Assert.Equal(104, ticker.vwap.value);
                Assert.Equal(500000000L, ticker.vol.value_int);
                Assert.Equal(MtGoxCurrencySymbol.BTC, ticker.vol.currency);
                Assert.Equal(90, ticker.last.value);
                Assert.Equal(96, ticker.buy.value);
                Assert.Equal(97, ticker.sell.value);

                MtGoxDepthInfo depth = client.multiCurrencyDepth(MtGoxCurrencySymbol.BTC, MtGoxCurrencySymbol.USD);
                // The data lists asks as 99, 97 and bids as 95, 96; the reply orders asks rising
                // and bids falling from the best price.
                Assert.Equal(new[] { 97.0, 99.0 }, depth.asks.Select(a => a.price));
                Assert.Equal(new[] { 96.0, 95.0 }, depth.bids.Select(b => b.price));

                // A since tid returns only later trades, and passing true as the last argument
                // also drops trade 1000002, whose primary flag is N.
                Assert.Equal(new[] { "1000001", "1000002", "1000003" }, client.multiCurrencyGetTrades(MtGoxCurrencySymbol.BTC, MtGoxCurrencySymbol.USD, null, false).Select(t => t.tid));
                Assert.Equal(new[] { "1000002", "1000003" }, client.multiCurrencyGetTrades(MtGoxCurrencySymbol.BTC, MtGoxCurrencySymbol.USD, "1000001", false).Select(t => t.tid));
                Assert.Equal(new[] { "1000003" }, client.multiCurrencyGetTrades(MtGoxCurrencySymbol.BTC, MtGoxCurrencySymbol.USD, "1000001", true).Select(t => t.tid));

                // The stand-in has no EUR market: the error reply is an error here too.
                Assert.Throws<WebException>(() => client.multiCurrencyTicker(MtGoxCurrencySymbol.BTC, MtGoxCurrencySymbol.EUR));
            }
        }

        [Fact]
        public void WindowShowsTheTickerAndKeepsItWhenAFetchFails()
        {
            // Created without using so the test can dispose it midway to make fetches fail; the
            // finally disposes it again in case an assertion fails first.
            StandIn standIn = new StandIn();
            MemoryAppender appender = new MemoryAppender();
            MtGoxTickerDemo window = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            // Windows Forms needs an STA thread with its own message loop; Application.Run blocks
            // that thread until the window closes.
            Thread ui = new Thread(() =>
            {
                window = new MtGoxTickerDemo();
                // Routes log4net to the memory appender so the test can look for the window's
                // error message.
                BasicConfigurator.Configure(appender);
                window.Shown += (sender, e) => shown.Set();
                Application.Run(window);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                // Shown means the window and its message loop are up, so the Invoke calls below
                // have a handle to marshal to.
                Assert.True(shown.WaitOne(TimeSpan.FromSeconds(30)));
                // PrivateObject reaches the window's private text box fields; each read of their
                // text runs on the UI thread through Invoke.
                TextBox last = (TextBox)new PrivateObject(window).GetField("tickerLast_textBox");
                TextBox vwap = (TextBox)new PrivateObject(window).GetField("tickerVwap_textBox");
                Func<TextBox, string> read = box => (string)window.Invoke((Func<string>)(() => box.Text));
                Assert.True(WaitUntil(() => read(last) != ""), "The window showed no ticker");
                // The expected strings come from double.ToString under the current culture, so
                // they match the box text only where that culture formats the same way.
                Assert.Equal(90.0.ToString(), read(last));
                Assert.Equal(104.0.ToString(), read(vwap));

                // Stopping the server makes the next fetch fail; once the error is logged, the
                // test waits another half second and checks that the last value still reads 90.
                standIn.Dispose();
                Assert.True(WaitUntil(() => appender.GetEvents().Any(e => e.RenderedMessage.StartsWith("Error occured while querying ticker"))), "No failed fetch was logged");
                Thread.Sleep(500);
                Assert.Equal(90.0.ToString(), read(last));
            }
            finally
            {
                standIn.Dispose();
                // Close has to run on the UI thread; it ends Application.Run, which lets Join
                // return.
                window.Invoke((Action)window.Close);
                ui.Join();
            }
        }

        /// <summary>
        /// Polls every 200 ms and returns false once 40 seconds have passed without the condition
        /// holding.
        /// </summary>
        private static bool WaitUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(40))
                    return false;
                Thread.Sleep(200);
            }
            return true;
        }
    }
}
