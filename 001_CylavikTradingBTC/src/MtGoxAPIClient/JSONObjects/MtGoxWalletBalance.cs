namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// The balance of a wallet, in the value form of the v1 ticker.
    /// </summary>
    public class MtGoxWalletBalance
    {
        public double value;
        public long value_int;
        public string display;
        public MtGoxCurrencySymbol currency;

        public static MtGoxWalletBalance getObjects(string jsonData)
        {
            MtGoxMultiCurrencyTickerItemDetail detail = MtGoxMultiCurrencyTickerItemDetail.getObjects(jsonData);
            return new MtGoxWalletBalance { value = detail.value, value_int = detail.value_int, display = detail.display, currency = detail.currency };
        }
    }
}
