/*
 * Parses one value object of a v1 reply into its number, integer form, display text and currency;
 * wallet balances and withdrawal limits copy their fields from this result.
 */
using System;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// One value of the v1 ticker: the number, its integer form, its display text and its currency.
    /// </summary>
    public class MtGoxMultiCurrencyTickerItemDetail
    {
        public double value;
        public long value_int;
        public string display;
        public MtGoxCurrencySymbol currency;

        public static MtGoxMultiCurrencyTickerItemDetail getObjects(string jsonDataStr)
        {
            dynamic detail = DynamicJsonConverter.Parse(jsonDataStr);
            // The invariant culture keeps the number conversions independent of the machine's
            // locale, and Enum.Parse throws when the currency text names no MtGoxCurrencySymbol
            // member.
            return new MtGoxMultiCurrencyTickerItemDetail
            {
                value = Convert.ToDouble(detail.value, CultureInfo.InvariantCulture),
                value_int = Convert.ToInt64(detail.value_int, CultureInfo.InvariantCulture),
                display = detail.display,
                currency = (MtGoxCurrencySymbol)Enum.Parse(typeof(MtGoxCurrencySymbol), detail.currency)
            };
        }
    }
}
