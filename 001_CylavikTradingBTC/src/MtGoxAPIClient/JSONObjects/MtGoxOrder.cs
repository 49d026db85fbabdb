/*
 * Parses the account's open-orders reply: Parse strips the v1 envelope, and each entry of its
 * orders array becomes one MtGoxOrder. Amounts and prices are kept twice, as a decimal value and
 * as the exchange's integer form, both read with the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// One open order of the account.
    /// </summary>
    public class MtGoxOrder
    {
        public string oid { get; set; }
        public MtGoxCurrencySymbol currency { get; set; }
        public MtGoxCurrencySymbol item { get; set; }
        /// <summary>
        /// The type code maps 1 to Sell and 2 to Buy. The cast from Convert.ToInt32 accepts any
        /// number, so another code gives a value with no enum name.
        /// </summary>
        public MtGoxOrderType type { get; set; }
        public double amount { get; set; }
        public long amount_int { get; set; }
        public double price { get; set; }
        public long price_int { get; set; }
        /// <summary>
        /// The same cast maps status 0 to Pending, 1 to Active, 2 to NotSufficientFunds and 3 to
        /// Invalid.
        /// </summary>
        public MtGoxOrderStatus status { get; set; }
        public string real_status { get; set; }
        public int dark { get; set; }
        public int date { get; set; }
        public long priority { get; set; }

        /// <summary>
        /// Parses the orders reply ({"orders":[...]}).
        /// </summary>
        public static List<MtGoxOrder> getObjects(string jsonDataStr)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            List<MtGoxOrder> orders = new List<MtGoxOrder>();
            // The currency and item texts must match MtGoxCurrencySymbol names exactly, because
            // Enum.Parse is case sensitive and throws on any other text.
            foreach (dynamic order in DynamicJsonConverter.Parse(jsonDataStr).orders)
            {
                orders.Add(new MtGoxOrder
                {
                    oid = order.oid,
                    currency = (MtGoxCurrencySymbol)Enum.Parse(typeof(MtGoxCurrencySymbol), order.currency),
                    item = (MtGoxCurrencySymbol)Enum.Parse(typeof(MtGoxCurrencySymbol), order.item),
                    type = (MtGoxOrderType)Convert.ToInt32(order.type, c),
                    amount = Convert.ToDouble(order.amount, c),
                    amount_int = Convert.ToInt64(order.amount_int, c),
                    price = Convert.ToDouble(order.price, c),
                    price_int = Convert.ToInt64(order.price_int, c),
                    status = (MtGoxOrderStatus)Convert.ToInt32(order.status, c),
                    real_status = order.real_status,
                    dark = Convert.ToInt32(order.dark, c),
                    date = Convert.ToInt32(order.date, c),
                    priority = Convert.ToInt64(order.priority, c)
                });
            }
            // An orders array with no entries gives an empty list.
            return orders;
        }
    }
}
