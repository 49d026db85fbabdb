namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// The numbers are the order types of MtGox's replies.
    /// </summary>
    public enum MtGoxOrderType
    {
        Buy = 2,
        Sell = 1
    }

    public enum MtGoxCurrencySymbol
    {
        USD,
        AUD,
        CAD,
        CHF,
        CNY,
        DKK,
        EUR,
        GBP,
        HKD,
        JPY,
        NZD,
        PLN,
        RUB,
        SEK,
        SGD,
        THB,
        BTC
    }

    /// <summary>
    /// Active and NotSufficientFunds are the order statuses 1 and 2 of MtGox's replies.
    /// </summary>
    public enum MtGoxOrderStatus
    {
        Active = 1,
        NotSufficientFunds = 2,
        Pending = 0,
        Invalid = 3
    }

    public enum MtGoxTradeType
    {
        bid,
        ask
    }

    public enum MtGoxWithdrawalType
    {
        BTC2CODE,
        USD2CODE,
        DWUSD
    }
}
