using Xunit;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Tests
{
    /// <summary>
    /// The trade arithmetic on worked figures, at a fee of 0.6 %.
    /// </summary>
    public class MtGoxHelpersTests
    {
        [Fact]
        public void FeesAndAmountsFollowTheFeeModel()
        {
            // Selling 2 BTC at 100 USD yields 200 USD, of which 1.2 USD is the fee.
            Assert.Equal(1.2, MtGoxHelpers_Accessor.CalculateBTCSaleFee(2, 100, 0.6), 10);
            // Buying 2 BTC yields 2 BTC, of which 0.012 BTC is the fee.
            Assert.Equal(0.012, MtGoxHelpers_Accessor.CalculateBTCPurchaseFee(2, 0.6), 10);
            // 200 USD buy 2 BTC at 100 USD, less the 0.012 BTC fee.
            Assert.Equal(1.988, MtGoxHelpers_Accessor.HowManyBTCCanIGet(200, 100, 0.6), 10);
            // 198.8 USD remain of selling 2 BTC at 100 USD.
            Assert.Equal(2, MtGoxHelpers_Accessor.HowManyBTCDoINeedToGetThisUSD(198.8, 100, 0.6), 10);
        }

        [Fact]
        public void TradeIsFeasibleWhenTheBalanceCoversWhatItSpends()
        {
            // A bid of 2 BTC at 100 spends 200 USD; an ask of 2 BTC spends 2 BTC.
            Assert.True(MtGoxHelpers_Accessor.IsTradeFeasible(200, 0, 2, 100, 0.6, MtGoxTradeType.bid));
            Assert.False(MtGoxHelpers_Accessor.IsTradeFeasible(199.99, 10, 2, 100, 0.6, MtGoxTradeType.bid));
            Assert.True(MtGoxHelpers_Accessor.IsTradeFeasible(0, 2, 2, 100, 0.6, MtGoxTradeType.ask));
            Assert.False(MtGoxHelpers_Accessor.IsTradeFeasible(1000, 1.99, 2, 100, 0.6, MtGoxTradeType.ask));
        }
    }
}
