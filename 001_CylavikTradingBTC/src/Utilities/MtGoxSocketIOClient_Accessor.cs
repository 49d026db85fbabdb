/*
 * Opens the socket client's private members to unit tests by reflection. The static constructor
 * resolves the target type once, and a wrapper is bound to one live client instance. Its methods
 * forward by name to connection setup, message reading, certificate validation, send, receive and
 * close. Its properties read and write the client's fields directly: the URL, the SSL stream, the
 * TCP client, the handshake flag and the header dictionary. The logger field is read-only. Setting
 * fields here changes the same instance the forwarded methods run against.
 */
namespace Cylavik.Trading.BTC.Utilities
{
    using System;
    using System.Security.Authentication;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Cryptography.X509Certificates;
    using System.Collections.Generic;
    using Cylavik.Trading.BTC.Utilities;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Cylavik.Trading.BTC.Utilities.MtGoxSocketIOClient has private accessors defined.
    ///SECURITY WARNING: DO NOT USE THE CONTENTS OF THIS FILE IN PRODUCTION CODE:
    ///It contains private implementation details of the class under test
    ///You should not be using this file in your production application
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.Utilities.MtGoxSocketIOClient")]
    public class MtGoxSocketIOClient_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by all client wrappers; set once when this class is first used.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxSocketIOClient_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                    "Trading.BTC.Utilities.MtGoxSocketIOClient");
        }
        
        public MtGoxSocketIOClient_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return MtGoxSocketIOClient_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// The object must be an instance of the resolved client type. Every method and field below
        /// acts on that instance.
        /// </summary>
        public static MtGoxSocketIOClient_Accessor AttachShadow(object a)
        {
            return new MtGoxSocketIOClient_Accessor(new PrivateObject(a, MtGoxSocketIOClient_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("SetHeaders@1")]
        public void SetHeaders(Dictionary<string, string> headers)
        {
            // Selects the overload taking a Dictionary<string, string>; the dictionary is passed
            // by reference, not copied.
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Dictionary<string, string>);
            args[0] = headers;
            this.m_privateObject.Invoke("SetHeaders", types, args);
        }
        
        [ShadowingAttribute("Connect@0")]
        public void Connect()
        {
            object[] args = new object[0];
            // No types array is given; the empty argument array resolves to the parameterless
            // Connect.
            this.m_privateObject.Invoke("Connect", args);
        }
        
        [ShadowingAttribute("ReadMessage@1")]
        public string ReadMessage(SslStream sslStream)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(SslStream);
            args[0] = sslStream;
            // Takes the stream explicitly, so a test can pass any SslStream rather than the one
            // held in mSslStream.
            return ((string)(this.m_privateObject.Invoke("ReadMessage", types, args)));
        }
        
        [ShadowingAttribute("ValidateServerCertificate@4")]
        public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(object);
            // An accessor passed as sender is replaced by its Target before the call. Null and
            // plain objects are forwarded unchanged.
            object argValue = sender;
            if ((sender != null))
            {
                BaseShadow shadow = argValue as BaseShadow;
                if ((argValue is BaseShadow))
                {
                    argValue = shadow.Target;
                }
            }
            args[0] = argValue;
            types[1] = typeof(X509Certificate);
            args[1] = certificate;
            types[2] = typeof(X509Chain);
            args[2] = chain;
            types[3] = typeof(SslPolicyErrors);
            // The SslPolicyErrors value is boxed into the argument array; its exact enum type is
            // pinned in types[3].
            args[3] = sslPolicyErrors;
            // Unboxes the result as bool; the target method must return bool for this cast to
            // succeed.
            return ((bool)(this.m_privateObject.Invoke("ValidateServerCertificate", types, args)));
        }
        
        [ShadowingAttribute("Send@1")]
        public void Send(string str)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = str;
            // Forwards the string unchanged to the client's Send(string).
            this.m_privateObject.Invoke("Send", types, args);
        }
        
        [ShadowingAttribute("Recv@0")]
        public string Recv()
        {
            object[] args = new object[0];
            // Returns the string produced by Recv; a null result stays null through the reference
            // cast.
            return ((string)(this.m_privateObject.Invoke("Recv", args)));
        }
        
        [ShadowingAttribute("Close@0")]
        public void Close()
        {
            object[] args = new object[0];
            // Forwards to the parameterless Close on the bound instance.
            this.m_privateObject.Invoke("Close", args);
        }
        
        [ShadowingAttribute("CreateSocket@1")]
        public SslStream CreateSocket(Uri url)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Uri);
            args[0] = url;
            // Returns the stream created by the target; the accessor neither stores it nor assigns
            // it to mSslStream.
            return ((SslStream)(this.m_privateObject.Invoke("CreateSocket", types, args)));
        }

        [ShadowingAttribute("mUrl")]
        public Uri mUrl
        {
            get
            {
                // Reads the URL field directly; the setter below replaces it without any check.
                return ((Uri)(this.m_privateObject.GetField("mUrl")));
            }
            set
            {
                this.m_privateObject.SetField("mUrl", value);
            }
        }
        
        [ShadowingAttribute("mSslStream")]
        public SslStream mSslStream
        {
            get
            {
                // Gives direct read and write access to the stream field, independent of
                // CreateSocket's return value.
                return ((SslStream)(this.m_privateObject.GetField("mSslStream")));
            }
            set
            {
                this.m_privateObject.SetField("mSslStream", value);
            }
        }
        
        [ShadowingAttribute("mClient")]
        public TcpClient mClient
        {
            get
            {
                // Exposes the TcpClient field so a test can inspect or replace it.
                return ((TcpClient)(this.m_privateObject.GetField("mClient")));
            }
            set
            {
                this.m_privateObject.SetField("mClient", value);
            }
        }
        
        [ShadowingAttribute("mHandshakeComplete")]
        public bool mHandshakeComplete
        {
            get
            {
                // Unboxes the flag as bool; the setter lets a test force the handshake state
                // without running a handshake.
                return ((bool)(this.m_privateObject.GetField("mHandshakeComplete")));
            }
            set
            {
                this.m_privateObject.SetField("mHandshakeComplete", value);
            }
        }
        
        [ShadowingAttribute("mHeaders")]
        public Dictionary<string, string> mHeaders
        {
            get
            {
                // The raw field value is read and then returned as the header dictionary.
                object result = this.m_privateObject.GetField("mHeaders");
                Type resultType = typeof(Dictionary<string, string>);
                if (resultType.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                    object[] args = new object[1];
                    args[0] = result;
                    result = attachShadow.Invoke(null, args);
                }
                return ((Dictionary<string, string>)(result));
            }
            set
            {
                // Replaces the whole dictionary object on the instance, whereas SetHeaders
                // forwards to the client's own method.
                this.m_privateObject.SetField("mHeaders", value);
            }
        }
        /// <summary>
        /// Read-only: only a getter is declared, so tests can inspect the log4net logger but not
        /// swap it.
        /// </summary>
        [ShadowingAttribute("logger")]
        public log4net.ILog logger
        {
            get
            {
                return ((log4net.ILog)(this.m_privateObject.GetField("logger")));
            }
        }
    }
}
