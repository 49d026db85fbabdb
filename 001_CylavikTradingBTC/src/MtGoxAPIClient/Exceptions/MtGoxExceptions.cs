using System;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions
{
    /// <summary>
    /// The API key or secret is missing, or the exchange refuses them.
    /// </summary>
    public class NotAuthenticatedException : Exception
    {
        public NotAuthenticatedException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The exchange answers that the called method is deprecated.
    /// </summary>
    public class DeprecatedMethodException : Exception
    {
        public DeprecatedMethodException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The post fails, or the exchange answers it with an error.
    /// </summary>
    public class PostFailedException : Exception
    {
        public PostFailedException(string message)
            : base(message)
        {
        }
    }
}
