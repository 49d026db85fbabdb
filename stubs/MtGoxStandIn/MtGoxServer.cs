// Stands in for the MtGox API server: its HTTP API and its socket.io stream, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace MtGoxStandIn
{
    /// <summary>
    /// Serves the v0 and v1 API over HTTP on one port and the stream over TLS on another.
    /// </summary>
    public class MtGoxServer
    {
        private const string Channel = "/mtgox";

        private readonly MarketData market;
        private readonly HttpListener listener = new HttpListener();
        private readonly TcpListener streamListener;
        private readonly X509Certificate2 certificate;
        private readonly JavaScriptSerializer serializer = new JavaScriptSerializer();
        private readonly HashSet<string> sessions = new HashSet<string>();

        public MtGoxServer(int port, int streamPort, string dataFile)
        {
            market = MarketData.Load(dataFile);
            // The API is served over plain HTTP on the loopback address, whereas MtGox served its
            // API over HTTPS.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            streamListener = new TcpListener(IPAddress.Loopback, streamPort);
            streamListener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localhost.pfx"), "");
        }

        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: mono MtGoxStandIn.exe <port> <stream port> <market data file>");
                Environment.Exit(2);
            }
            new MtGoxServer(int.Parse(args[0]), int.Parse(args[1]), args[2]).Start();
            Console.WriteLine("MtGox stand-in: API on http://127.0.0.1:" + args[0] + "/api/, stream on https://127.0.0.1:" + args[1] + Channel);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            streamListener.Start();
            new Thread(ServeApi) { IsBackground = true }.Start();
            new Thread(ServeStream) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
            streamListener.Stop();
        }

        private void ServeApi()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                int status = 200;
                object reply;
                try
                {
                    lock (market)
                        reply = Answer(context.Request, ref status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    reply = MarketData.Error(ex.Message);
                }
                byte[] body = Encoding.UTF8.GetBytes(serializer.Serialize(reply));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private object Answer(HttpListenerRequest request, ref int status)
        {
            string path = request.Url.AbsolutePath;
            string pair = "/api/1/" + market.item + market.currency + "/";
            if (path == "/api/0/data/ticker.php")
                return new Dictionary<string, object> { { "ticker", market.Ticker() } };
            if (path == pair + "ticker")
                return Success(market.MultiCurrencyTicker());
            if (path == pair + "depth")
                return Success(market.Depth());
            if (path == pair + "trades")
                return Success(market.TradesSince(request.QueryString["since"]));
            if (path.StartsWith("/api/1/"))
            {
                status = 404;
                return new Dictionary<string, object> { { "result", "error" }, { "error", "Unknown path " + path } };
            }
            if (request.HttpMethod != "POST" || !path.StartsWith("/api/0/"))
            {
                status = 404;
                return MarketData.Error("Unknown path " + path);
            }
            string posted = new StreamReader(request.InputStream).ReadToEnd();
            // Parsed here: System.Web's HttpUtility would swap the configuration of an in-process host.
            Dictionary<string, string> args = posted.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
            Func<string, string> arg = name => args.ContainsKey(name) ? args[name] : null;
            long nonce;
            long.TryParse(arg("nonce"), out nonce);
            Account account = market.Authenticate(request.Headers["Rest-Key"], request.Headers["Rest-Sign"], posted, nonce);
            if (account == null)
            {
                status = 403;
                return MarketData.Error("Must be logged in: unknown key, bad signature or used nonce");
            }
            switch (path.Substring("/api/0/".Length))
            {
                case "info.php":
                    return market.Info(account);
                case "getOrders.php":
                    return market.Orders(account);
                case "redeemCode.php":
                    return market.RedeemCode(account, arg("code"));
                case "btcAddress.php":
                    return new Dictionary<string, object> { { "addr", account.address } };
                case "withdraw.php":
                    double amount;
                    double.TryParse(arg("amount"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out amount);
                    return market.Withdraw(account, arg("group1"), amount);
            }
            status = 404;
            return MarketData.Error("Unknown path " + path);
        }

        private static object Success(object value)
        {
            return new Dictionary<string, object> { { "result", "success" }, { "return", value } };
        }

        private void ServeStream()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = streamListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Converse(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Answers socket.io's handshake, or upgrades to a WebSocket for a session and streams on it.
        /// </summary>
        private void Converse(TcpClient client)
        {
            try
            {
                using (client)
                using (SslStream stream = new SslStream(client.GetStream()))
                {
                    stream.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                    StringBuilder head = new StringBuilder();
                    while (!head.ToString().EndsWith("\r\n\r\n"))
                        head.Append((char)ReadBytes(stream, 1)[0]);
                    string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    string path = lines[0].Split(' ')[1];
                    Dictionary<string, string> headers = lines.Skip(1).Select(l => l.Split(new[] { ": " }, 2, StringSplitOptions.None))
                        .ToDictionary(h => h[0].ToLowerInvariant(), h => h[1]);
                    if (path == "/socket.io/1/")
                    {
                        string session = Guid.NewGuid().ToString("N");
                        lock (sessions)
                            sessions.Add(session);
                        // The handshake fixes the heartbeat and close timeouts at 60 seconds and
                        // offers only websocket. A socket.io 0.9 server sends its configured
                        // timeouts and its list of transports in this reply.
                        string body = session + ":60:60:websocket";
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body));
                        return;
                    }
                    bool known;
                    lock (sessions)
                        known = path.StartsWith("/socket.io/1/websocket/") && sessions.Remove(path.Substring("/socket.io/1/websocket/".Length));
                    // Only the session and the Sec-WebSocket-Key are checked. RFC 6455 also has a
                    // server check the Upgrade, Connection and Sec-WebSocket-Version headers.
                    if (!known || !headers.ContainsKey("sec-websocket-key"))
                    {
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                        return;
                    }
                    string accept;
                    using (SHA1 sha1 = SHA1.Create())
                        accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(headers["sec-websocket-key"] + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                    Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n"));
                    SendFrame(stream, "1::" + Channel);
                    SendFrame(stream, Message("ticker"));
                    for (string message = ReadFrame(stream); message != null; message = ReadFrame(stream))
                    {
                        // Heartbeats are only echoed here. A socket.io 0.9 server also sends
                        // heartbeats of its own on a timer, which this one never does.
                        if (message.StartsWith("2::"))
                            SendFrame(stream, "2::");
                        string prefix = "4::" + Channel + ":";
                        if (!message.StartsWith(prefix))
                            continue;
                        Dictionary<string, object> request = serializer.Deserialize<Dictionary<string, object>>(message.Substring(prefix.Length));
                        // Each subscription gets one message built from the whole ticker, book or
                        // trade list, and nothing follows. The MtGox stream kept pushing updates
                        // after that.
                        if ((string)request["op"] == "mtgox.subscribe")
                            SendFrame(stream, Message((string)request["type"]));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Stream connection ended: " + ex.Message);
            }
        }

        /// <summary>
        /// A socket.io JSON message of the channel with the ticker, the depth or the trades.
        /// </summary>
        private string Message(string type)
        {
            object data;
            lock (market)
                data = type == "ticker" ? market.MultiCurrencyTicker() : type == "depth" ? market.Depth() : type == "trades" ? market.TradesSince(null) : null;
            Dictionary<string, object> message = new Dictionary<string, object>
            {
                { "channel", Channel },
                { "op", data == null ? "remark" : "private" },
                { "origin", "broadcast" },
                { "private", type }
            };
            message[data == null ? "message" : type] = data ?? "Unknown channel type " + type;
            return "4::" + Channel + ":" + serializer.Serialize(message);
        }

        private static void SendFrame(Stream stream, string text)
        {
            byte[] payload = Encoding.UTF8.GetBytes(text);
            MemoryStream frame = new MemoryStream();
            frame.WriteByte(0x81);
            // Only the 7-bit and 16-bit length forms are written. RFC 6455 uses a 64-bit form,
            // marked by 127, for payloads over 65535 bytes.
            if (payload.Length < 126)
            {
                frame.WriteByte((byte)payload.Length);
            }
            else
            {
                frame.WriteByte(126);
                frame.WriteByte((byte)(payload.Length >> 8));
                frame.WriteByte((byte)payload.Length);
            }
            frame.Write(payload, 0, payload.Length);
            Write(stream, frame.ToArray());
        }

        /// <summary>
        /// Reads one masked client frame; null when the client closes.
        /// </summary>
        private static string ReadFrame(Stream stream)
        {
            byte[] header = ReadBytes(stream, 2);
            // Every opcode except close (8) is read as a whole text frame, and no close frame is
            // sent back. RFC 6455 also defines ping, pong, binary and continuation frames, and has
            // an endpoint answer a close frame with one of its own.
            if (header == null || (header[0] & 0x0F) == 8)
                return null;
            int length = header[1] & 0x7F;
            // Unlike RFC 6455, the 64-bit length form (127) is not handled, and the mask bit is
            // taken as set without being checked.
            if (length == 126)
            {
                byte[] extended = ReadBytes(stream, 2);
                length = extended[0] << 8 | extended[1];
            }
            byte[] mask = ReadBytes(stream, 4);
            byte[] payload = ReadBytes(stream, length);
            for (int i = 0; i < payload.Length; i++)
                payload[i] ^= mask[i % 4];
            return Encoding.UTF8.GetString(payload);
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        private static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(bytes, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return bytes;
        }
    }
}
