using BitCoinSharp;
using Cylavik.Trading.BTC.Utilities;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// The account's bitcoin deposit address.
    /// </summary>
    public static class MtGoxBTCAddress
    {
        /// <summary>
        /// Parses the btcAddress reply ({"addr":...}); a bad address throws AddressFormatException.
        /// </summary>
        public static Address getObjects(string jsonDataStr)
        {
            return new Address(NetworkParameters.ProdNet(), DynamicJsonConverter.Parse(jsonDataStr).addr);
        }
    }
}
