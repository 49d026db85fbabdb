/*
 * Turns a coupon-redemption reply into a one-item list holding the credited amount, its currency,
 * the transaction reference and the order status. Parse strips a v1 envelope first, so the full
 * reply and its bare return value both work.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// What redeeming a coupon credited.
    /// </summary>
    public class MtGoxCouponRedemptionResult
    {
        public double amount { get; set; }
        public MtGoxCurrencySymbol currency { get; set; }
        public int transactionReference { get; set; }
        public MtGoxOrderStatus status { get; set; }

        public static List<MtGoxCouponRedemptionResult> getObjects(string jsonDataStr)
        {
            dynamic result = DynamicJsonConverter.Parse(jsonDataStr);
            CultureInfo c = CultureInfo.InvariantCulture;
            return new List<MtGoxCouponRedemptionResult>
            {
                new MtGoxCouponRedemptionResult
                {
                    // With the invariant culture, a member given as a number or as text such as
                    // "12.5" reads the same under any locale. A missing member reads as null and
                    // converts to 0.
                    amount = Convert.ToDouble(result.amount, c),
                    currency = (MtGoxCurrencySymbol)Enum.Parse(typeof(MtGoxCurrencySymbol), result.currency),
                    transactionReference = Convert.ToInt32(result.transactionReference, c),
                    status = (MtGoxOrderStatus)Convert.ToInt32(result.status, c)
                }
            };
        }
    }
}
