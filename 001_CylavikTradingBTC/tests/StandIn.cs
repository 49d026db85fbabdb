/*
 * Gives each test a private MtGoxServer run that reads a fresh temp file written from Data.
 * Constructing a StandIn writes the file and starts the server; Dispose stops the server and
 * deletes the file, so state changed by one test never reaches the next. The assembly attribute
 * turns off parallel test runs, since every StandIn binds the same two ports.
 */
using System;
using System.Configuration;
using System.IO;
using MtGoxStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Tests
{
    /// <summary>
    /// The MtGox stand-in, started in-process on the ports of App.config with the market data below.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Key and Secret are the account's credentials inside Data, and Address is its deposit
        /// address; the tests sign with these and compare replies against them.
        /// </summary>
        public const string Key = "0f7c2a1e-6b4d-4e8a-9c3f-5d2e1b0a9f87";
        public const string Secret = "c2VgbqS7VC9qIKJmEXT4HHH9comtLTFvo6XmrDWlmXV7bWBhr8IrmpNrlJ1=";
        public const string Address = "1BvBMSEYstWetqTFn5Au4m4GFg7xJaNVN2";

        public static readonly string Api0 = ConfigurationManager.AppSettings["v0.baseURL"];

        /// <summary>
        /// The figures the tests check are worked from this data: the three trades, the bid and ask
        /// books, and wallets of 500 USD and 2.5 BTC that limit the withdrawal and order tests.
        /// </summary>
        private const string Data = @"{
  ""item"": ""BTC"", ""currency"": ""USD"",
  ""trades"": [
    { ""tid"": 1000001, ""date"": 1364767201, ""price"": 100, ""amount"": 1, ""trade_type"": ""bid"", ""primary"": ""Y"", ""properties"": ""limit"" },
    { ""tid"": 1000002, ""date"": 1364767260, ""price"": 110, ""amount"": 3, ""trade_type"": ""ask"", ""primary"": ""N"", ""properties"": ""market"" },
    { ""tid"": 1000003, ""date"": 1364767322, ""price"": 90, ""amount"": 1, ""trade_type"": ""ask"", ""primary"": ""Y"", ""properties"": ""limit"" }
  ],
  ""bids"": [ { ""price"": 95, ""amount"": 2 }, { ""price"": 96, ""amount"": 1 } ],
  ""asks"": [ { ""price"": 99, ""amount"": 4 }, { ""price"": 97, ""amount"": 0.5 } ],
  ""accounts"": [ {
    ""login"": ""tester"", ""index"": 42, ""key"": """ + Key + @""", ""secret"": """ + Secret + @""",
    ""language"": ""en_US"", ""created"": ""2012-05-01 10:00:00"", ""last_login"": ""2013-03-31 21:00:00"",
    ""rights"": [ ""get_info"", ""trade"", ""withdraw"" ], ""trade_fee"": 0.6, ""address"": """ + Address + @""",
    ""wallets"": {
      ""USD"": { ""balance"": 500, ""operations"": 3, ""daily_withdraw_limit"": 1000, ""monthly_withdraw_limit"": 10000 },
      ""BTC"": { ""balance"": 2.5, ""operations"": 7, ""daily_withdraw_limit"": 100, ""monthly_withdraw_limit"": 1000 } },
    ""orders"": [
      { ""oid"": ""order-1"", ""type"": ""bid"", ""amount"": 1, ""price"": 90, ""date"": 1364767500 },
      { ""oid"": ""order-2"", ""type"": ""ask"", ""amount"": 3, ""price"": 95, ""date"": 1364767560 } ] } ],
  ""coupons"": [ { ""code"": ""COUPON-1"", ""amount"": 25, ""currency"": ""USD"" } ]
}";

        /// <summary>
        /// GetTempFileName creates an empty file at once, and the constructor fills it before the
        /// server reads it.
        /// </summary>
        private readonly string file = Path.GetTempFileName();
        private readonly MtGoxServer server;

        public StandIn()
        {
            File.WriteAllText(file, Data);
            // Only the ports are taken from the configured v0 and streaming URLs; their hosts are
            // not used.
            server = new MtGoxServer(new Uri(Api0).Port, new Uri(ConfigurationManager.AppSettings["streaming.baseURL"]).Port, file);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            File.Delete(file);
        }
    }
}
