/*
 * Wraps a withdrawal reply's returnCode and status texts in a one-item list. Parse strips a v1
 * envelope first, and either member reads as null when absent.
 */
using System.Collections.Generic;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// What the exchange answers to a withdrawal.
    /// </summary>
    public class MtGoxWithdrawalInformation
    {
        public string returnCode { get; set; }
        public string status { get; set; }

        public static List<MtGoxWithdrawalInformation> getObject(string jsonDataStr)
        {
            dynamic information = DynamicJsonConverter.Parse(jsonDataStr);
            return new List<MtGoxWithdrawalInformation>
            {
                new MtGoxWithdrawalInformation { returnCode = information.returnCode, status = information.status }
            };
        }
    }
}
