/*
 * Builds the account-info object from a reply, converting its scalar members directly. Each entry
 * under Wallets goes to BuildWallet with its currency name. BuildWallet writes each balance and
 * limit back to JSON text, and the value-form parsers read that text again. MtGoxWallet.getObjects
 * reuses BuildWallet for a lone wallet.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// The account info: the account, its rights, its wallets and its trade fee.
    /// </summary>
    public class MtGoxHistoryItem
    {
        public string Login { get; set; }
        public int Index { get; set; }
        public List<string> Rights { get; set; }
        public string Language { get; set; }
        public DateTime Created { get; set; }
        public DateTime Last_Login { get; set; }
        public List<MtGoxWallet> Wallets { get; set; }
        public double Trade_Fee { get; set; }

        public static MtGoxHistoryItem getObjects(string jsonDataStr)
        {
            dynamic info = DynamicJsonConverter.Parse(jsonDataStr);
            CultureInfo c = CultureInfo.InvariantCulture;
            // Rights can be cast to List<object> because Wrap turns every JSON array into such a
            // list; each right is then turned to text.
            MtGoxHistoryItem item = new MtGoxHistoryItem
            {
                Login = info.Login,
                Index = Convert.ToInt32(info.Index, c),
                Rights = ((List<object>)info.Rights).ConvertAll(Convert.ToString),
                Language = info.Language,
                Created = DateTime.Parse(info.Created, c),
                Last_Login = DateTime.Parse(info.Last_Login, c),
                Wallets = new List<MtGoxWallet>(),
                Trade_Fee = Convert.ToDouble(info.Trade_Fee, c)
            };
            // Serialize hands back the dictionary under the wrapped Wallets object, so each pair
            // is a currency name such as "USD" with its raw wallet object.
            foreach (KeyValuePair<string, object> wallet in new DynamicJsonConverter().Serialize(info.Wallets, null))
                item.Wallets.Add(BuildWallet(wallet.Key, wallet.Value));
            return item;
        }

        /// <summary>
        /// Builds the wallet of the given currency from its JSON object.
        /// </summary>
        public static MtGoxWallet BuildWallet(string walletName, object obj)
        {
            // Wrap makes a raw dictionary dynamic and returns an already wrapped object unchanged,
            // so both callers can pass either form.
            dynamic wallet = DynamicJsonConverter.Wrap(obj);
            // Enum.Parse is case sensitive and throws for any name outside MtGoxCurrencySymbol, so
            // a wallet in an unlisted currency fails the whole parse.
            return new MtGoxWallet
            {
                name = (MtGoxCurrencySymbol)Enum.Parse(typeof(MtGoxCurrencySymbol), walletName),
                balance = MtGoxWalletBalance.getObjects(wallet.Balance.ToString()),
                Operations = Convert.ToInt32(wallet.Operations, CultureInfo.InvariantCulture),
                Daily_Withdraw_Limit = MtGoxWithdrawalLimit.getObjects(wallet.Daily_Withdraw_Limit.ToString()),
                Monthly_Withdraw_Limit = MtGoxWithdrawalLimit.getObjects(wallet.Monthly_Withdraw_Limit.ToString()),
                Max_Withdraw = MtGoxWithdrawalLimit.getObjects(wallet.Max_Withdraw.ToString())
            };
        }
    }
}
