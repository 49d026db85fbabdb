/*
 * Signs and posts authenticated calls. Each post gets a strictly increasing nonce, the form body
 * is signed with HMAC-SHA512 under the secret, and the key and signature go in the Rest-Key and
 * Rest-Sign headers. An HTTP 403 becomes NotAuthenticatedException and other transport failures
 * become PostFailedException. An error member in the reply becomes DeprecatedMethodException or
 * PostFailedException, and otherwise the raw reply text is returned for a getObjects parser.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions;

namespace Cylavik.Trading.BTC.Utilities
{
    /// <summary>
    /// Posts the authenticated calls of MtGox's API.
    /// </summary>
    public class MtGoxNetTools
    {
        /// <summary>
        /// Both fields are static, so every instance shares one nonce sequence, and the lock keeps
        /// concurrent posts from reusing a value.
        /// </summary>
        private static readonly object nonceLock = new object();
        private static long lastNonce;

        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(MtGoxNetTools));

        /// <summary>
        /// Sent as the User-Agent of every post.
        /// </summary>
        public string UserAgent = "Cylavik.Trading.BTC.MtGoxAPIClient";

        /// <summary>
        /// The base64 of the HMAC-SHA512 of the parameters under the base64-decoded secret.
        /// </summary>
        public string EncodeParamsToSecret(string parameters, string apiSecret)
        {
            // Convert.FromBase64String throws FormatException when the secret is not base64.
            using (HMACSHA512 hmac = new HMACSHA512(Convert.FromBase64String(apiSecret)))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(parameters)));
        }

        /// <summary>
        /// Posts "nonce=..." and moreargs, signed with the key and secret, and returns the reply.
        /// </summary>
        public string DoAuthenticatedAPIPost(string url, string apiKey, string apiSecret, string moreargs = null)
        {
            if (string.IsNullOrEmpty(apiKey) || string.IsNullOrEmpty(apiSecret))
                throw new NotAuthenticatedException("An API key and secret are needed to post to " + url);
            string parameters;
            lock (nonceLock)
            {
                // Ticks / 10 gives microseconds. Math.Max keeps the nonce rising when two posts
                // land in the same microsecond or the clock steps back: lastNonce 500 and a clock
                // value of 500 give 501.
                lastNonce = Math.Max(lastNonce + 1, DateTime.UtcNow.Ticks / 10);
                parameters = "nonce=" + lastNonce;
            }
            // moreargs is appended as given, so it must already be form-encoded. It is joined
            // before signing, so the signature covers exactly the body that is sent.
            if (!string.IsNullOrEmpty(moreargs))
                parameters += "&" + moreargs;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.UserAgent = UserAgent;
            request.Headers["Rest-Key"] = apiKey;
            request.Headers["Rest-Sign"] = EncodeParamsToSecret(parameters, apiSecret);
            string reply;
            try
            {
                byte[] body = Encoding.UTF8.GetBytes(parameters);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    reply = reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                logger.Error("Posting to " + url + " failed", ex);
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.Forbidden)
                    throw new NotAuthenticatedException("The exchange refused the key or its signature: " + ex.Message);
                throw new PostFailedException("Posting to " + url + " failed: " + ex.Message);
            }
            // A v1 reply whose result is not "success" has already thrown PostFailedException
            // inside Parse. This line therefore reads the error member of a reply without that
            // envelope, or of the return value.
            string error = DynamicJsonConverter.Parse(reply).error;
            if (error != null && error.IndexOf("deprecated", StringComparison.OrdinalIgnoreCase) >= 0)
                throw new DeprecatedMethodException(error);
            if (error != null)
                throw new PostFailedException(error);
            return reply;
        }
    }
}
