// Stands in for BitCoinSharp's Address: decodes a base58 address text, checks its checksum and network.
using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;

namespace BitCoinSharp
{
    public class AddressFormatException : Exception
    {
        public AddressFormatException(string message)
            : base(message)
        {
        }
    }

    public class Address
    {
        private const string Alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";

        private readonly string _text;

        public Address(NetworkParameters networkParameters, string address)
        {
            if (string.IsNullOrEmpty(address))
                throw new AddressFormatException("Empty address");
            BigInteger number = BigInteger.Zero;
            foreach (char c in address)
            {
                int digit = Alphabet.IndexOf(c);
                if (digit < 0)
                    throw new AddressFormatException("Illegal character " + c + " in address " + address);
                number = number * 58 + digit;
            }
            // Each leading '1' stands for one leading zero byte.
            byte[] value = number.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
            byte[] bytes = new byte[address.TakeWhile(c => c == '1').Count()].Concat(value).ToArray();
            if (bytes.Length != 25)
                throw new AddressFormatException("Wrong address length: " + address);
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(sha.ComputeHash(bytes, 0, 21));
            if (!hash.Take(4).SequenceEqual(bytes.Skip(21)))
                throw new AddressFormatException("Checksum does not validate: " + address);
            if (bytes[0] != networkParameters.AddressHeader)
                throw new AddressFormatException("Address " + address + " is not for this network");
            _text = address;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
