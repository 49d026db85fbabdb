namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// A withdrawal limit of a wallet, in the value form of the v1 ticker.
    /// </summary>
    public class MtGoxWithdrawalLimit
    {
        public double value { get; set; }
        public long value_int { get; set; }
        public string display { get; set; }
        public MtGoxCurrencySymbol currency { get; set; }

        public static MtGoxWithdrawalLimit getObjects(string jsonData)
        {
            MtGoxMultiCurrencyTickerItemDetail detail = MtGoxMultiCurrencyTickerItemDetail.getObjects(jsonData);
            return new MtGoxWithdrawalLimit { value = detail.value, value_int = detail.value_int, display = detail.display, currency = detail.currency };
        }
    }
}
