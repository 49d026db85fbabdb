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
        /// Holds the resolved MtGoxSocketIOClient type for all instances of this accessor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxSocketIOClient_Accessor()
        {
            // Type name resolved at run time from the API client assembly.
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
        
        public static MtGoxSocketIOClient_Accessor AttachShadow(object a)
        {
            return new MtGoxSocketIOClient_Accessor(new PrivateObject(a, MtGoxSocketIOClient_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("SetHeaders@1")]
        public void SetHeaders(Dictionary<string, string> headers)
        {
            System.Type[] _t0 = new System.Type[1];
            object[] _t1 = new object[1];
            _t0[0] = typeof(Dictionary<string, string>);
            _t1[0] = ((object)(headers));
            this.m_privateObject.Invoke("SetHeaders", _t0, _t1);
        }
        
        [ShadowingAttribute("Connect@0")]
        public void Connect()
        {
            object[] _o0 = new object[0];
            this.m_privateObject.Invoke("Connect", _o0);
        }
        
        /// <summary>
        /// Takes the stream to read from as an argument rather than using the stored one.
        /// </summary>
        [ShadowingAttribute("ReadMessage@1")]
        public string ReadMessage(SslStream sslStream)
        {
            System.Type[] _t0 = new System.Type[1];
            object[] _t1 = new object[1];
            _t0[0] = typeof(SslStream);
            _t1[0] = ((object)(sslStream));
            return ((string)(this.m_privateObject.Invoke("ReadMessage", _t0, _t1)));
        }
        
        [ShadowingAttribute("ValidateServerCertificate@4")]
        public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            System.Type[] _t0 = new System.Type[4];
            object[] _t1 = new object[4];
            _t0[0] = typeof(object);
            // If sender is another accessor, its wrapped target is unwrapped so the real method
            // receives the underlying object; null passes through.
            object[] _t2 = _t1;
            int _t3 = 0;
            object _t4 = sender;
            if ((sender != null))
            {
                object _t5 = _t4;
                BaseShadow _t6 = _t5 as BaseShadow;
                if ((_t5 is BaseShadow))
                {
                    _t4 = _t6.Target;
                }
                else
                {
                    _t4 = _t5;
                }
            }
            _t2[_t3] = _t4;
            // The remaining arguments are passed as given; the type array keeps overload matching
            // exact for null certificate or chain.
            _t0[1] = typeof(X509Certificate);
            _t1[1] = ((object)(certificate));
            _t0[2] = typeof(X509Chain);
            _t1[2] = ((object)(chain));
            _t0[3] = typeof(SslPolicyErrors);
            _t1[3] = ((object)(sslPolicyErrors));
            return ((bool)(this.m_privateObject.Invoke("ValidateServerCertificate", _t0, _t1)));
        }
        
        [ShadowingAttribute("Send@1")]
        public void Send(string str)
        {
            System.Type[] _t0 = new System.Type[1];
            object[] _t1 = new object[1];
            _t0[0] = typeof(string);
            _t1[0] = ((object)(str));
            this.m_privateObject.Invoke("Send", _t0, _t1);
        }
        
        [ShadowingAttribute("Recv@0")]
        public string Recv()
        {
            object[] _o0 = new object[0];
            return ((string)(this.m_privateObject.Invoke("Recv", _o0)));
        }
        
        [ShadowingAttribute("Close@0")]
        public void Close()
        {
            object[] _o0 = new object[0];
            this.m_privateObject.Invoke("Close", _o0);
        }
        
        /// <summary>
        /// Returns an SslStream for the given address; a test owns closing whatever this opens.
        /// </summary>
        [ShadowingAttribute("CreateSocket@1")]
        public SslStream CreateSocket(Uri url)
        {
            System.Type[] _t0 = new System.Type[1];
            object[] _t1 = new object[1];
            _t0[0] = typeof(Uri);
            _t1[0] = ((object)(url));
            return ((SslStream)(this.m_privateObject.Invoke("CreateSocket", _t0, _t1)));
        }

        /// <summary>
        /// Fields below expose connection state directly; setting them bypasses any checks the real
        /// methods make.
        /// </summary>
        [ShadowingAttribute("mUrl")]
        public Uri mUrl
        {
            get
            {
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
                return ((TcpClient)(this.m_privateObject.GetField("mClient")));
            }
            set
            {
                this.m_privateObject.SetField("mClient", value);
            }
        }
        
        /// <summary>
        /// Writing this flag directly can put the client into a state the real connect path would
        /// not produce.
        /// </summary>
        [ShadowingAttribute("mHandshakeComplete")]
        public bool mHandshakeComplete
        {
            get
            {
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
                // Returned as the live dictionary, so edits through it change the wrapped client's
                // headers.
                object var = this.m_privateObject.GetField("mHeaders");
                Type _t0 = typeof(Dictionary<string, string>);
                // False for a plain Dictionary, so no wrapping is applied.
                if (_t0.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo _t1 = _t0.GetMethod("AttachShadow");
                    object[] _t2 = new object[1];
                    _t2[0] = var;
                    var = _t1.Invoke(null, _t2);
                }
                return ((Dictionary<string, string>)(var));
            }
            set
            {
                this.m_privateObject.SetField("mHeaders", value);
            }
        }
        /// <summary>
        /// Read-only here; only the getter is exposed.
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
