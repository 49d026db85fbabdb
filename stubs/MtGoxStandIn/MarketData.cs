// Stands in for the MtGox API server: the market data file, and every reply computed from it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace MtGoxStandIn
{
    public class Trade
    {
        public long tid { get; set; }
        public int date { get; set; }
        public double price { get; set; }
        public double amount { get; set; }
        public string trade_type { get; set; }
        public string primary { get; set; }
        public string properties { get; set; }
    }

    public class Offer
    {
        public double price { get; set; }
        public double amount { get; set; }
    }

    public class Wallet
    {
        public double balance { get; set; }
        public int operations { get; set; }
        public double daily_withdraw_limit { get; set; }
        public double monthly_withdraw_limit { get; set; }
        public double withdrawn { get; set; }
    }

    public class Order
    {
        public string oid { get; set; }
        public string type { get; set; }
        public double amount { get; set; }
        public double price { get; set; }
        public int date { get; set; }
    }

    public class Account
    {
        public string login { get; set; }
        public int index { get; set; }
        public string key { get; set; }
        public string secret { get; set; }
        public string language { get; set; }
        public string created { get; set; }
        public string last_login { get; set; }
        public List<string> rights { get; set; }
        public double trade_fee { get; set; }
        public string address { get; set; }
        public Dictionary<string, Wallet> wallets { get; set; }
        public List<Order> orders { get; set; }
        public long nonce { get; set; }
    }

    public class Coupon
    {
        public string code { get; set; }
        public double amount { get; set; }
        public string currency { get; set; }
        public bool used { get; set; }
    }

    /// <summary>
    /// The market of one item in one currency, and the accounts that trade it.
    /// </summary>
    public class MarketData
    {
        public string item { get; set; }
        public string currency { get; set; }
        public List<Trade> trades { get; set; }
        public List<Offer> bids { get; set; }
        public List<Offer> asks { get; set; }
        public List<Account> accounts { get; set; } = new List<Account>();
        public List<Coupon> coupons { get; set; } = new List<Coupon>();

        private static readonly CultureInfo c = CultureInfo.InvariantCulture;

        public static MarketData Load(string file)
        {
            return new JavaScriptSerializer().Deserialize<MarketData>(File.ReadAllText(file));
        }

        public double Last
        {
            get { return trades.OrderBy(t => t.tid).Last().price; }
        }

        /// <summary>
        /// The v0 ticker: statistics of the trades, and the best bid and ask of the book.
        /// </summary>
        public Dictionary<string, double> Ticker()
        {
            double volume = trades.Sum(t => t.amount);
            return new Dictionary<string, double>
            {
                { "high", trades.Max(t => t.price) },
                { "low", trades.Min(t => t.price) },
                { "avg", trades.Average(t => t.price) },
                { "vwap", trades.Sum(t => t.price * t.amount) / volume },
                { "vol", volume },
                { "last_all", Last },
                { "last_local", Last },
                { "last", Last },
                { "buy", bids.Max(b => b.price) },
                { "sell", asks.Min(a => a.price) }
            };
        }

        /// <summary>
        /// The v1 ticker: each value of the v0 ticker in value/value_int/display/currency form.
        /// </summary>
        public Dictionary<string, object> MultiCurrencyTicker()
        {
            return Ticker().ToDictionary(v => v.Key, v => (object)Value(v.Value, v.Key == "vol" ? item : currency));
        }

        public object Depth()
        {
            return new Dictionary<string, object>
            {
                { "asks", asks.OrderBy(a => a.price).Select(Book).ToList() },
                { "bids", bids.OrderByDescending(b => b.price).Select(Book).ToList() }
            };
        }

        /// <summary>
        /// The v1 trades after the trade id since (all of them when it is null).
        /// </summary>
        public object TradesSince(string since)
        {
            long after = since == null ? long.MinValue : long.Parse(since, c);
            return trades.Where(t => t.tid > after).OrderBy(t => t.tid).Select(t => new Dictionary<string, object>
            {
                { "date", t.date },
                { "price", t.price.ToString(c) },
                { "amount", t.amount.ToString(c) },
                { "price_int", Integer(t.price, currency) },
                { "amount_int", Integer(t.amount, item) },
                { "tid", t.tid.ToString(c) },
                { "price_currency", currency },
                { "item", item },
                { "trade_type", t.trade_type },
                { "primary", t.primary },
                { "properties", t.properties }
            }).ToList();
        }

        /// <summary>
        /// The account whose key signed the posted text with its secret, under a nonce that grows;
        /// null for anything else.
        /// </summary>
        public Account Authenticate(string key, string sign, string posted, long nonce)
        {
            Account account = accounts.FirstOrDefault(a => a.key == key);
            if (account == null || sign == null || nonce <= account.nonce)
                return null;
            using (HMACSHA512 hmac = new HMACSHA512(Convert.FromBase64String(account.secret)))
            {
                if (Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(posted))) != sign)
                    return null;
            }
            account.nonce = nonce;
            return account;
        }

        public object Info(Account account)
        {
            return new Dictionary<string, object>
            {
                { "Login", account.login },
                { "Index", account.index.ToString(c) },
                { "Rights", account.rights },
                { "Language", account.language },
                { "Created", account.created },
                { "Last_Login", account.last_login },
                { "Wallets", account.wallets.ToDictionary(w => w.Key, w => (object)new Dictionary<string, object>
                    {
                        { "Balance", Value(w.Value.balance, w.Key) },
                        { "Operations", w.Value.operations },
                        { "Daily_Withdraw_Limit", Value(w.Value.daily_withdraw_limit, w.Key) },
                        { "Monthly_Withdraw_Limit", Value(w.Value.monthly_withdraw_limit, w.Key) },
                        { "Max_Withdraw", Value(MaxWithdraw(w.Value), w.Key) }
                    }) },
                { "Trade_Fee", account.trade_fee }
            };
        }

        /// <summary>
        /// The open orders; one is active (1) when its wallet covers it, else 2 (not enough funds).
        /// </summary>
        public object Orders(Account account)
        {
            return new Dictionary<string, object>
            {
                { "usds", account.wallets[currency].balance.ToString(c) },
                { "btcs", account.wallets[item].balance.ToString(c) },
                { "orders", account.orders.Select(o => new Dictionary<string, object>
                    {
                        { "oid", o.oid },
                        { "currency", currency },
                        { "item", item },
                        { "type", o.type == "bid" ? 2 : 1 },
                        { "amount", o.amount.ToString(c) },
                        { "amount_int", Integer(o.amount, item) },
                        { "price", o.price.ToString(c) },
                        { "price_int", Integer(o.price, currency) },
                        { "status", (o.type == "bid" ? o.amount * o.price <= account.wallets[currency].balance : o.amount <= account.wallets[item].balance) ? 1 : 2 },
                        { "real_status", "open" },
                        { "dark", 0 },
                        { "date", o.date },
                        { "priority", (o.date * 1000000L).ToString(c) }
                    }).ToList() }
            };
        }

        /// <summary>
        /// Credits an unused coupon's amount to its wallet, once.
        /// </summary>
        public object RedeemCode(Account account, string code)
        {
            Coupon coupon = coupons.FirstOrDefault(k => k.code == code && !k.used);
            if (coupon == null)
                return Error("Invalid or already redeemed coupon code");
            coupon.used = true;
            account.wallets[coupon.currency].balance += coupon.amount;
            account.wallets[coupon.currency].operations++;
            return new Dictionary<string, object>
            {
                { "amount", coupon.amount.ToString(c) },
                { "currency", coupon.currency },
                { "transactionReference", coupons.IndexOf(coupon) + 1 },
                { "status", 1 }
            };
        }

        /// <summary>
        /// Debits the wallet of group1 (BTC, or USD for the USD groups) when its balance and limit
        /// allow the amount.
        /// </summary>
        public object Withdraw(Account account, string group, double amount)
        {
            string name = group != null && group.Contains("USD") ? currency : item;
            Wallet wallet = account.wallets[name];
            if (amount <= 0 || amount > MaxWithdraw(wallet))
                return Error("Cannot withdraw " + amount.ToString(c) + " " + name + ": at most " + MaxWithdraw(wallet).ToString(c));
            // Only the wallet figures change: no destination address is read and nothing is sent
            // anywhere. The MtGox withdraw call took a destination address for BTC.
            wallet.balance -= amount;
            wallet.withdrawn += amount;
            wallet.operations++;
            return new Dictionary<string, object>
            {
                { "returnCode", "ok" },
                { "status", amount.ToString(c) + " " + name + " withdrawn, " + wallet.balance.ToString(c) + " " + name + " left" }
            };
        }

        public static Dictionary<string, object> Error(string message)
        {
            return new Dictionary<string, object> { { "error", message } };
        }

        private static double MaxWithdraw(Wallet wallet)
        {
            return Math.Min(wallet.balance, wallet.daily_withdraw_limit - wallet.withdrawn);
        }

        private object Book(Offer offer)
        {
            return new Dictionary<string, object>
            {
                { "price", offer.price },
                { "amount", offer.amount },
                { "price_int", Integer(offer.price, currency) },
                { "amount_int", Integer(offer.amount, item) }
            };
        }

        /// <summary>
        /// MtGox's integer form: BTC in units of 1e-8, other currencies in units of 1e-5.
        /// </summary>
        private static string Integer(double value, string symbol)
        {
            // Every currency other than BTC is scaled by 1e5 here, whereas MtGox scaled JPY and
            // SEK by 1e3.
            return Math.Round(value * (symbol == "BTC" ? 1e8 : 1e5)).ToString(c);
        }

        private static object Value(double value, string symbol)
        {
            // Here display puts the currency code after the number, and no display_short is given.
            // MtGox put the currency sign before the number and also sent display_short.
            string text = value.ToString(symbol == "BTC" ? "0.00000000" : "0.00000", c);
            return new Dictionary<string, object>
            {
                { "value", text },
                { "value_int", Integer(value, symbol) },
                { "display", text + " " + symbol },
                { "currency", symbol }
            };
        }
    }
}
