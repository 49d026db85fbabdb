// Stands in for BitCoinSharp's NetworkParameters: only the production network that the MtGox client asks for.
namespace BitCoinSharp
{
    public class NetworkParameters
    {
        /// <summary>
        /// The version byte that leads every address of this network.
        /// </summary>
        public byte AddressHeader;

        public static NetworkParameters ProdNet()
        {
            return new NetworkParameters { AddressHeader = 0 };
        }
    }
}
