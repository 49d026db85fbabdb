using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// One wallet of the account: its balance, operations and withdrawal limits.
    /// </summary>
    public class MtGoxWallet
    {
        public MtGoxCurrencySymbol name { get; set; }
        public MtGoxWalletBalance balance { get; set; }
        public int Operations { get; set; }
        public MtGoxWithdrawalLimit Daily_Withdraw_Limit { get; set; }
        public MtGoxWithdrawalLimit Monthly_Withdraw_Limit { get; set; }
        public MtGoxWithdrawalLimit Max_Withdraw { get; set; }

        /// <summary>
        /// Parses one wallet object; its name is the currency of its balance.
        /// </summary>
        public static MtGoxWallet getObjects(string jsonData)
        {
            dynamic wallet = DynamicJsonConverter.Parse(jsonData);
            return MtGoxHistoryItem.BuildWallet(wallet.Balance.currency, wallet);
        }
    }
}
