/*
 * Feeds hand-written MtGox reply strings to each getObjects parser and checks the typed fields
 * that come out, including enum mapping, long integer fields, and the error and address checks
 * that make a parser throw. The last test runs DynamicJsonConverter inside a JavaScriptSerializer
 * and compares its JSON output with the serializer's own. No server is needed, since every input
 * is a string built in the test.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;
using BitCoinSharp;
using Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;
using Cylavik.Trading.BTC.Utilities;
using Xunit;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Tests
{
    /// <summary>
    /// The getObjects parsers on MtGox replies that the tests write, and DynamicJsonConverter.
    /// </summary>
    public class ParserTests
    {
        /// <summary>
        /// Builds one amount object whose display is the value, a space and the currency, so
        /// Value("93.50000", "9350000", "USD") gives the display "93.50000 USD" that the ticker
        /// test checks.
        /// </summary>
        private static string Value(string value, string valueInt, string currency)
        {
            return "{\"value\":\"" + value + "\",\"value_int\":\"" + valueInt + "\",\"display\":\"" + value + " " + currency + "\",\"currency\":\"" + currency + "\"}";
        }

        [Fact]
        public void MarketDataRepliesParse()
        {
            // The v0 ticker puts bare numbers under a ticker key, and all ten fields come back as
            // doubles in the order listed.
            MtGoxTickerItem_Accessor ticker = MtGoxTickerItem_Accessor.AttachShadow(MtGoxTickerItem_Accessor.getObjects(
                "{\"ticker\":{\"high\":110,\"low\":90.5,\"avg\":100,\"vwap\":104.25,\"vol\":5,\"last_all\":91,\"last_local\":92,\"last\":93,\"buy\":96,\"sell\":97}}"));
            Assert.Equal(new[] { 110, 90.5, 100, 104.25, 5, 91, 92, 93, 96, 97 },
                new[] { ticker.high, ticker.low, ticker.avg, ticker.vwap, ticker.vol, ticker.last_all, ticker.last_local, ticker.last, ticker.buy, ticker.sell });

            string usd = Value("93.50000", "9350000", "USD");
            // Every v1 field except vol uses the same USD object; vol is in BTC, so the check on
            // its currency shows that each field's own currency is read.
            MtGoxMultiCurrencyTickerItem_Accessor multi = MtGoxMultiCurrencyTickerItem_Accessor.AttachShadow(MtGoxMultiCurrencyTickerItem_Accessor.getObjects(
                "{\"result\":\"success\",\"return\":{\"high\":" + usd + ",\"low\":" + usd + ",\"avg\":" + usd + ",\"vwap\":" + usd + ",\"vol\":" + Value("5.00000000", "500000000", "BTC")
                + ",\"last_all\":" + usd + ",\"last_local\":" + usd + ",\"last\":" + usd + ",\"buy\":" + usd + ",\"sell\":" + usd + "}}"));
            MtGoxMultiCurrencyTickerItemDetail_Accessor last = MtGoxMultiCurrencyTickerItemDetail_Accessor.AttachShadow(multi.last);
            Assert.Equal(93.5, last.value);
            // value_int is a quoted string in the reply but parses to a long: 93.5 at 10^5 per USD
            // gives 9350000.
            Assert.Equal(9350000L, last.value_int);
            Assert.Equal("93.50000 USD", last.display);
            Assert.Equal(MtGoxCurrencySymbol.BTC, MtGoxMultiCurrencyTickerItemDetail_Accessor.AttachShadow(multi.vol).currency);

            // Depth lists keep the reply's order, so bids stay 96 then 95, with price and amount
            // parsed from bare numbers.
            MtGoxDepthInfo depth = MtGoxDepthInfo_Accessor.getObjects(
                "{\"result\":\"success\",\"return\":{\"asks\":[{\"price\":97,\"amount\":0.5}],\"bids\":[{\"price\":96,\"amount\":1},{\"price\":95,\"amount\":2}]}}");
            Assert.Equal(0.5, MtGoxAsk_Accessor.AttachShadow(depth.asks[0]).amount);
            Assert.Equal(new[] { 96.0, 95.0 }, depth.bids.ConvertAll(b => MtGoxBid_Accessor.AttachShadow(b).price));
        }

        [Fact]
        public void TradesParseAndPrimaryOnlyKeepsPrimaryTrades()
        {
            // The two trades differ in every field the tests look at; prices and amounts are
            // quoted strings, tid stays a string, and only the first trade is primary.
            string trades = "[{\"date\":1364767201,\"price\":\"100.5\",\"amount\":\"1\",\"price_int\":\"10050000\",\"amount_int\":\"100000000\",\"tid\":\"1000001\","
                + "\"price_currency\":\"USD\",\"item\":\"BTC\",\"trade_type\":\"bid\",\"primary\":\"Y\",\"properties\":\"limit\"},"
                + "{\"date\":1364767260,\"price\":\"110\",\"amount\":\"3\",\"price_int\":\"11000000\",\"amount_int\":\"300000000\",\"tid\":\"1000002\","
                + "\"price_currency\":\"EUR\",\"item\":\"BTC\",\"trade_type\":\"ask\",\"primary\":\"N\",\"properties\":\"market\"}]";

            // The v0 trade parser takes the bare array, and its first element is checked field by
            // field.
            MtGoxTrade_Accessor first = MtGoxTrade_Accessor.AttachShadow(MtGoxTrade_Accessor.getObjects(trades)[0]);
            Assert.Equal(100.5, first.price);
            Assert.Equal(10050000L, first.price_int);
            Assert.Equal("1000001", first.tid);
            Assert.Equal(MtGoxTradeType.bid, first.trade_type);

            // The v1 parser expects the result/return wrapper around the same array.
            string reply = "{\"result\":\"success\",\"return\":" + trades + "}";
            List<MtGoxMultiCurrencyTrade> all = MtGoxMultiCurrencyTrade_Accessor.getObjects(reply);
            Assert.Equal(2, all.Count);
            Assert.Equal(MtGoxCurrencySymbol.EUR, all[1].price_currency);
            Assert.Equal("market", MtGoxMultiCurrencyTrade_Accessor.AttachShadow(all[1]).properties);
            // With true, trades whose primary flag is N are dropped, leaving 1000001 alone.
            List<MtGoxMultiCurrencyTrade> primary = MtGoxMultiCurrencyTrade_Accessor.getObjects(reply, true);
            Assert.Equal("1000001", Assert.Single(primary).tid);
        }

        [Fact]
        public void OrdersParseWithTheirTypeAndStatus()
        {
            // type 2 maps to Buy and 1 to Sell, status 1 to Active and 2 to NotSufficientFunds;
            // priority, a quoted 16-digit string, has to fit a long.
            List<MtGoxOrder> orders = MtGoxOrder_Accessor.getObjects("{\"usds\":\"500\",\"btcs\":\"2.5\",\"orders\":["
                + "{\"oid\":\"order-1\",\"currency\":\"USD\",\"item\":\"BTC\",\"type\":2,\"amount\":\"1\",\"amount_int\":\"100000000\",\"price\":\"90\",\"price_int\":\"9000000\","
                + "\"status\":1,\"real_status\":\"open\",\"dark\":0,\"date\":1364767500,\"priority\":\"1364767500000000\"},"
                + "{\"oid\":\"order-2\",\"currency\":\"USD\",\"item\":\"BTC\",\"type\":1,\"amount\":\"3\",\"amount_int\":\"300000000\",\"price\":\"95\",\"price_int\":\"9500000\","
                + "\"status\":2,\"real_status\":\"open\",\"dark\":0,\"date\":1364767560,\"priority\":\"1364767560000000\"}]}");
            MtGoxOrder_Accessor bid = MtGoxOrder_Accessor.AttachShadow(orders[0]);
            Assert.Equal(MtGoxOrderType.Buy, bid.type);
            Assert.Equal(MtGoxOrderStatus.Active, bid.status);
            Assert.Equal(MtGoxCurrencySymbol.BTC, bid.item);
            Assert.Equal(1364767500000000L, bid.priority);
            MtGoxOrder_Accessor ask = MtGoxOrder_Accessor.AttachShadow(orders[1]);
            Assert.Equal(MtGoxOrderType.Sell, ask.type);
            Assert.Equal(MtGoxOrderStatus.NotSufficientFunds, ask.status);
        }

        [Fact]
        public void AccountInfoParsesWithItsWallets()
        {
            // A wallet is a Balance amount, an Operations count and three limit amounts; here
            // Max_Withdraw equals the balance.
            string usdWallet = "{\"Balance\":" + Value("500.00000", "50000000", "USD") + ",\"Operations\":3,\"Daily_Withdraw_Limit\":" + Value("1000.00000", "100000000", "USD")
                + ",\"Monthly_Withdraw_Limit\":" + Value("10000.00000", "1000000000", "USD") + ",\"Max_Withdraw\":" + Value("500.00000", "50000000", "USD") + "}";
            string btcWallet = "{\"Balance\":" + Value("2.50000000", "250000000", "BTC") + ",\"Operations\":7,\"Daily_Withdraw_Limit\":" + Value("100.00000000", "10000000000", "BTC")
                + ",\"Monthly_Withdraw_Limit\":" + Value("1000.00000000", "100000000000", "BTC") + ",\"Max_Withdraw\":" + Value("2.50000000", "250000000", "BTC") + "}";
            // Index and Created are strings in the reply but come back as an int and a DateTime;
            // Wallets, an object keyed by currency, becomes a list in the order of its keys.
            MtGoxHistoryItem_Accessor info = MtGoxHistoryItem_Accessor.AttachShadow(MtGoxHistoryItem_Accessor.getObjects("{\"Login\":\"tester\",\"Index\":\"42\","
                + "\"Rights\":[\"get_info\",\"trade\"],\"Language\":\"en_US\",\"Created\":\"2012-05-01 10:00:00\",\"Last_Login\":\"2013-03-31 21:00:00\","
                + "\"Wallets\":{\"USD\":" + usdWallet + ",\"BTC\":" + btcWallet + "},\"Trade_Fee\":0.6}"));
            Assert.Equal("tester", info.Login);
            Assert.Equal(42, info.Index);
            Assert.Equal(new List<string> { "get_info", "trade" }, info.Rights);
            Assert.Equal(new DateTime(2012, 5, 1, 10, 0, 0), info.Created);
            Assert.Equal(0.6, info.Trade_Fee);
            Assert.Equal(new List<MtGoxCurrencySymbol> { MtGoxCurrencySymbol.USD, MtGoxCurrencySymbol.BTC }, info.Wallets.ConvertAll(w => w.name));

            MtGoxWallet_Accessor btc = MtGoxWallet_Accessor.AttachShadow(info.Wallets[1]);
            Assert.Equal(2.5, MtGoxWalletBalance_Accessor.AttachShadow(btc.balance).value);
            Assert.Equal(7, btc.Operations);
            // 10000000000 is 100 BTC at 10^8 per BTC, more than an int can hold, so value_int has
            // to be a long.
            Assert.Equal(10000000000L, MtGoxWithdrawalLimit_Accessor.AttachShadow(btc.Daily_Withdraw_Limit).value_int);

            // Parsed alone, this wallet has no currency key, yet it is still named USD, which can
            // only come from the currency of its amounts.
            MtGoxWallet_Accessor single = MtGoxWallet_Accessor.AttachShadow(MtGoxWallet_Accessor.getObjects(usdWallet));
            Assert.Equal(MtGoxCurrencySymbol.USD, single.name);
            Assert.Equal(10000, MtGoxWithdrawalLimit_Accessor.AttachShadow(single.Monthly_Withdraw_Limit).value);
        }

        [Fact]
        public void CouponAddressAndWithdrawalRepliesParse()
        {
            // amount arrives as a quoted string and parses to a number; the parser returns a
            // collection holding exactly one result.
            MtGoxCouponRedemptionResult_Accessor coupon = MtGoxCouponRedemptionResult_Accessor.AttachShadow(Assert.Single(MtGoxCouponRedemptionResult_Accessor.getObjects(
                "{\"amount\":\"25\",\"currency\":\"USD\",\"transactionReference\":7,\"status\":1}")));
            Assert.Equal(25, coupon.amount);
            Assert.Equal(MtGoxCurrencySymbol.USD, coupon.currency);
            Assert.Equal(7, coupon.transactionReference);

            // The address parser returns a BitCoinSharp Address, whose ToString gives back the
            // same text.
            Address address = MtGoxBTCAddress_Accessor.getObjects("{\"addr\":\"" + StandIn.Address + "\"}");
            Assert.Equal(StandIn.Address, address.ToString());

            // This type's parser is getObject rather than getObjects, and it too returns a
            // sequence holding one reply.
            MtGoxWithdrawalInformation_Accessor withdrawal = Assert.Single(MtGoxWithdrawalInformation_Accessor.getObject("{\"returnCode\":\"ok\",\"status\":\"1 BTC withdrawn\"}"));
            Assert.Equal("ok", withdrawal.returnCode);
            Assert.Equal("1 BTC withdrawn", withdrawal.status);
        }

        [Fact]
        public void BadRepliesAreRefused()
        {
            // One changed character breaks the address's checksum; a testnet address has another version byte.
            Assert.Throws<AddressFormatException>(() => MtGoxBTCAddress_Accessor.getObjects("{\"addr\":\"1BvBMSEYstWetqTFn5Au4m4GFg7xJaNVN3\"}"));
            Assert.Throws<AddressFormatException>(() => MtGoxBTCAddress_Accessor.getObjects("{\"addr\":\"mipcBbFg9gMiCh81Kj8tqqdgoZub1ZJRfn\"}"));
            // A result of error becomes a PostFailedException whose message is the reply's error
            // text.
            PostFailedException error = Assert.Throws<PostFailedException>(() => MtGoxMultiCurrencyTrade_Accessor.getObjects("{\"result\":\"error\",\"error\":\"Unknown currency\"}"));
            Assert.Equal("Unknown currency", error.Message);
            // A currency code that the currency enum lacks makes the parser throw
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => MtGoxMultiCurrencyTickerItemDetail_Accessor.getObjects(Value("1", "1", "XYZ")));
        }

        [Fact]
        public void ConverterWritesObjectsBackAsJson()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            DynamicJsonConverter converter = new DynamicJsonConverter();
            serializer.RegisterConverters(new[] { converter });
            // The JSON covers an escaped quote, a number, a nested object and array, and a null.
            string json = "{\"name\":\"a \\\"quoted\\\" text\",\"price\":92.5,\"nested\":{\"list\":[1,\"two\",{\"three\":3}]},\"none\":null}";
            object parsed = serializer.Deserialize(json, typeof(object));
            // The shadow reaches the private DynamicJsonObject behind the value that the converter
            // produced.
            DynamicJsonConverter_Accessor.DynamicJsonObject shadow = DynamicJsonConverter_Accessor.DynamicJsonObject.AttachShadow(parsed);

            StringBuilder sb = new StringBuilder();
            shadow.ToString(sb);
            // ToString(sb) must write the same text that JavaScriptSerializer writes for a plain
            // dictionary parse of the same JSON, so escaping and number format have to match.
            Assert.Equal(new JavaScriptSerializer().Serialize(serializer.DeserializeObject(json)), sb.ToString());
            Assert.Equal(sb.ToString(), shadow.ToString());
            // Serialize hands back the object's own inner dictionary, the very same instance.
            Assert.Same(shadow._dictionary, DynamicJsonConverter_Accessor.AttachShadow(converter).Serialize(parsed, serializer));
            Assert.Contains(typeof(object), DynamicJsonConverter_Accessor.AttachShadow(converter).SupportedTypes);

            // Through dynamic, members resolve by key and list items by index, and a key the JSON
            // lacks gives null instead of throwing.
            dynamic reply = parsed;
            Assert.Equal("a \"quoted\" text", (string)reply.name);
            Assert.Equal(3, (int)reply.nested.list[2].three);
            Assert.Null(reply.missing);
        }
    }
}
