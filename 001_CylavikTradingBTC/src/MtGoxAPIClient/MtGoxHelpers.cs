namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// Trade arithmetic under MtGox's fee model: the fee is taken from what a trade yields (the
    /// bought BTC, or the sale's USD), and feeRate is a percentage as the account's Trade_Fee gives
    /// it (0.6 means 0.6 %).
    /// </summary>
    public static class MtGoxHelpers
    {
        /// <summary>
        /// The fee, in USD, on selling amount BTC at price.
        /// </summary>
        public static double CalculateBTCSaleFee(double amount, double price, double feeRate)
        {
            return amount * price * feeRate / 100;
        }

        /// <summary>
        /// The fee, in BTC, on buying amount BTC.
        /// </summary>
        public static double CalculateBTCPurchaseFee(double amount, double feeRate)
        {
            return amount * feeRate / 100;
        }

        /// <summary>
        /// The BTC that usdAvailable buys at price, after the fee.
        /// </summary>
        public static double HowManyBTCCanIGet(double usdAvailable, double price, double feeRate)
        {
            double amount = usdAvailable / price;
            return amount - CalculateBTCPurchaseFee(amount, feeRate);
        }

        /// <summary>
        /// The BTC to sell at price so that usdTarget remains after the fee.
        /// </summary>
        public static double HowManyBTCDoINeedToGetThisUSD(double usdTarget, double price, double feeRate)
        {
            return usdTarget / (price * (1 - feeRate / 100));
        }

        /// <summary>
        /// Whether the balances cover what the trade spends: USD for a bid, BTC for an ask. The fee
        /// comes out of what the trade yields, so it spends nothing more.
        /// </summary>
        public static bool IsTradeFeasible(double currentBalanceUSD, double currentBalanceBTC, double amount, double price, double feeRate, MtGoxTradeType tradeType)
        {
            if (tradeType == MtGoxTradeType.bid)
                return amount * price <= currentBalanceUSD;
            return amount <= currentBalanceBTC;
        }
    }
}
