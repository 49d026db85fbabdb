/*
 * Opens a socket.io session and holds a WebSocket on TLS to the same host for it. Connect first
 * fetches a session id over one short-lived TLS connection. It then opens a second connection
 * through CreateSocket, sends the upgrade request with the stored headers and checks the server's
 * accept value. Only after that does Send work. Send writes masked text frames and Recv reads one
 * frame at a time from the same stream, both through ReadBytes, which reads exactly the count
 * asked for. Close ends the connection, and Send refuses again until the next Connect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Cylavik.Trading.BTC.Utilities
{
    /// <summary>
    /// A socket.io 0.9 client over a WebSocket (RFC 6455) on TLS, for MtGox's real-time stream.
    /// </summary>
    public class MtGoxSocketIOClient
    {
        /// <summary>
        /// The fixed GUID that RFC 6455 appends to the client's key before hashing; Connect
        /// compares the server's Sec-WebSocket-Accept with Base64(SHA-1(key + this)).
        /// </summary>
        private const string WebSocketGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";

        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(MtGoxSocketIOClient));

        private Uri mUrl;
        /// <summary>
        /// Holds the TcpClient of the latest CreateSocket call; after Connect that is the
        /// WebSocket's connection, the one Close shuts.
        /// </summary>
        private TcpClient mClient;
        /// <summary>
        /// The WebSocket's stream, set by Connect; Send, Recv and Close all use it, so none of them
        /// can be called before Connect.
        /// </summary>
        private SslStream mSslStream;
        /// <summary>
        /// SetHeaders stores the caller's dictionary itself, so changes the caller makes to it
        /// afterwards still reach the next Connect.
        /// </summary>
        private Dictionary<string, string> mHeaders = new Dictionary<string, string>();
        /// <summary>
        /// True only between a Connect whose upgrade was accepted and the next Close; Send checks
        /// it.
        /// </summary>
        private bool mHandshakeComplete;

        public MtGoxSocketIOClient(Uri url)
        {
            mUrl = url;
        }

        /// <summary>
        /// The headers sent with the WebSocket upgrade.
        /// </summary>
        public void SetHeaders(Dictionary<string, string> headers)
        {
            mHeaders = headers;
        }

        /// <summary>
        /// Asks socket.io for a session, then upgrades a connection to a WebSocket for it.
        /// </summary>
        public void Connect()
        {
            string sessionId;
            using (SslStream handshake = CreateSocket(mUrl))
            {
                Write(handshake, "GET /socket.io/1/ HTTP/1.1\r\nHost: " + mUrl.Authority + "\r\nConnection: close\r\n\r\n");
                // ReadToEnd returns only once the server closes the connection, which the
                // Connection: close header asks for; headers and body come back as one string.
                string reply = new StreamReader(handshake).ReadToEnd();
                // The body is "<session id>:<heartbeat timeout>:<close timeout>:<transports>".
                sessionId = reply.Substring(reply.IndexOf("\r\n\r\n") + 4).Split(':')[0];
            }
            // RFC 6455 asks for a random 16-byte nonce, sent Base64-encoded as the key; each
            // Connect makes a new one.
            byte[] nonce = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(nonce);
            string key = Convert.ToBase64String(nonce);
            StringBuilder request = new StringBuilder("GET /socket.io/1/websocket/" + sessionId + " HTTP/1.1\r\n");
            request.Append("Host: " + mUrl.Authority + "\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n");
            request.Append("Sec-WebSocket-Key: " + key + "\r\nSec-WebSocket-Version: 13\r\n");
            // Extra headers go after the protocol ones and before the blank line that ends the
            // request.
            foreach (KeyValuePair<string, string> header in mHeaders)
                request.Append(header.Key + ": " + header.Value + "\r\n");
            // The upgrade goes over a second, fresh TLS connection, which is kept as mSslStream
            // for the frames.
            mSslStream = CreateSocket(mUrl);
            Write(mSslStream, request.Append("\r\n").ToString());
            StringBuilder response = new StringBuilder();
            // Reads the reply byte by byte up to the first blank line, so no byte of a frame that
            // follows the headers is consumed here and lost to Recv; each byte is taken as one
            // character, which holds for ASCII headers.
            while (!response.ToString().EndsWith("\r\n\r\n"))
                response.Append((char)ReadBytes(mSslStream, 1)[0]);
            string accept;
            // Computed the way the server must compute it: for a key K, accept =
            // Base64(SHA-1(ASCII(K + WebSocketGuid))).
            using (SHA1 sha1 = SHA1.Create())
                accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key + WebSocketGuid)));
            // Both a 101 status and the exact accept header ending in CRLF are required; otherwise
            // Connect throws before mHandshakeComplete is set, so Send keeps refusing.
            if (!response.ToString().StartsWith("HTTP/1.1 101") || !response.ToString().Contains("Sec-WebSocket-Accept: " + accept + "\r\n"))
                throw new IOException("The server refused the WebSocket upgrade: " + response);
            mHandshakeComplete = true;
            logger.Info("Connected to " + mUrl + " as session " + sessionId);
        }

        /// <summary>
        /// Connects to the address's host and port and returns the authenticated client SslStream.
        /// </summary>
        public SslStream CreateSocket(Uri url)
        {
            // The TcpClient constructor resolves the host and connects before it returns.
            mClient = new TcpClient(url.Host, url.Port);
            SslStream sslStream = new SslStream(mClient.GetStream(), false, ValidateServerCertificate);
            // Sends the host as the TLS server name and runs the handshake;
            // ValidateServerCertificate decides on the certificate, and a refusal makes this call
            // throw.
            sslStream.AuthenticateAsClient(url.Host);
            return sslStream;
        }

        /// <summary>
        /// Only a certificate that the machine trusts, for the host that was asked for, is accepted.
        /// </summary>
        public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Any policy error, such as a name mismatch or an untrusted chain, falls through to
            // the refusal.
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            logger.Error("Refused the server's certificate: " + sslPolicyErrors);
            return false;
        }

        /// <summary>
        /// Writes str as one masked text frame.
        /// </summary>
        public void Send(string str)
        {
            if (!mHandshakeComplete)
                throw new InvalidOperationException("Send before the handshake with " + mUrl + " is complete");
            byte[] payload = Encoding.UTF8.GetBytes(str);
            byte[] mask = new byte[4];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(mask);
            MemoryStream frame = new MemoryStream();
            // 0x81 sets FIN and opcode 1, so each call sends one whole text frame.
            frame.WriteByte(0x81);
            // The second byte carries the mask bit, which a client must set, plus either the
            // length itself or 126 to announce a 16-bit length; for 300 bytes the frame gets 0xFE,
            // then 0x01 and 0x2C, big-endian.
            if (payload.Length < 126)
            {
                frame.WriteByte((byte)(0x80 | payload.Length));
            }
            else
            {
                frame.WriteByte(0x80 | 126);
                frame.WriteByte((byte)(payload.Length >> 8));
                frame.WriteByte((byte)payload.Length);
            }
            // The four mask bytes come before the payload, and each payload byte i is XORed with
            // mask[i % 4], the same way the server unmasks it.
            frame.Write(mask, 0, mask.Length);
            for (int i = 0; i < payload.Length; i++)
                frame.WriteByte((byte)(payload[i] ^ mask[i % 4]));
            // The frame is built in memory first, so it goes out in one write.
            mSslStream.Write(frame.ToArray());
            mSslStream.Flush();
        }

        /// <summary>
        /// Blocks until one whole frame has arrived on the WebSocket stream.
        /// </summary>
        public string Recv()
        {
            return ReadMessage(mSslStream);
        }

        /// <summary>
        /// Reads one frame and returns its payload as text.
        /// </summary>
        public string ReadMessage(SslStream sslStream)
        {
            // Only byte 1 is examined: it holds the mask bit and a 7-bit length, and byte 0 is
            // read past without a check.
            byte[] header = ReadBytes(sslStream, 2);
            long length = header[1] & 0x7F;
            // 126 means a 16-bit length follows and 127 a 64-bit one, both big-endian; extended
            // bytes 0x01 0x2C give (1 << 8) | 44 = 300.
            if (length >= 126)
            {
                byte[] extended = ReadBytes(sslStream, length == 126 ? 2 : 8);
                length = 0;
                foreach (byte b in extended)
                    length = length << 8 | b;
            }
            // Server frames normally arrive unmasked; when the bit is set, the mask is read here
            // and undone below.
            byte[] mask = (header[1] & 0x80) != 0 ? ReadBytes(sslStream, 4) : null;
            byte[] payload = ReadBytes(sslStream, (int)length);
            for (int i = 0; mask != null && i < payload.Length; i++)
                payload[i] ^= mask[i % 4];
            return Encoding.UTF8.GetString(payload);
        }

        public void Close()
        {
            // Cleared before the streams close, so a later Send throws InvalidOperationException
            // instead of writing to a closed stream.
            mHandshakeComplete = false;
            mSslStream.Close();
            mClient.Close();
        }

        private static void Write(Stream stream, string text)
        {
            // The handshake requests are plain ASCII HTTP text.
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        private static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            // Stream.Read may return fewer bytes than asked for, so this loops until count bytes
            // are in; a 0 from Read means the peer closed the stream, which is reported as
            // EndOfStreamException instead of returning short data.
            for (int read = 0; read < count; )
            {
                int n = stream.Read(bytes, read, count - read);
                if (n == 0)
                    throw new EndOfStreamException("The stream was closed");
                read += n;
            }
            return bytes;
        }
    }
}
