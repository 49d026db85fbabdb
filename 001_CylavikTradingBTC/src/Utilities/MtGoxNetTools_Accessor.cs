namespace Cylavik.Trading.BTC.Utilities
{
    using System.Runtime.InteropServices;
    using Cylavik.Trading.BTC.Utilities;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Cylavik.Trading.BTC.Utilities.MtGoxNetTools has private accessors defined.
    ///SECURITY WARNING: DO NOT USE THE CONTENTS OF THIS FILE IN PRODUCTION CODE:
    ///It contains private implementation details of the class under test
    ///You should not be using this file in your production application
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.Utilities.MtGoxNetTools")]
    public class MtGoxNetTools_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds the resolved MtGoxNetTools type; it lives in the same assembly as the API client.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxNetTools_Accessor()
        {
            // Type name is a string, so moving the class out of that assembly breaks this only at
            // run time.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                    "Trading.BTC.Utilities.MtGoxNetTools");
        }
        
        public MtGoxNetTools_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return MtGoxNetTools_Accessor.m_privateType;
            }
        }
        
        public static MtGoxNetTools_Accessor AttachShadow(object a)
        {
            return new MtGoxNetTools_Accessor(new PrivateObject(a, MtGoxNetTools_Accessor.m_privateType));
        }
        
        /// <summary>
        /// All four parameters are passed positionally; moreargs is marked optional here but still
        /// sent as null when omitted.
        /// </summary>
        [ShadowingAttribute("DoAuthenticatedAPIPost@4")]
        public string DoAuthenticatedAPIPost(string url, string apiKey, string apiSecret, [Optional()] string moreargs)
        {
            // Four explicit string types keep overload matching exact even when any argument is
            // null.
            System.Type[] _t0 = new System.Type[4];
            object[] _t1 = new object[4];
            _t0[0] = typeof(string);
            _t1[0] = ((object)(url));
            _t0[1] = typeof(string);
            _t1[1] = ((object)(apiKey));
            _t0[2] = typeof(string);
            _t1[2] = ((object)(apiSecret));
            _t0[3] = typeof(string);
            _t1[3] = ((object)(moreargs));
            return ((string)(this.m_privateObject.Invoke("DoAuthenticatedAPIPost", _t0, _t1)));
        }
        
        /// <summary>
        /// Takes the parameter string and the API secret, both as strings, and returns a string.
        /// </summary>
        [ShadowingAttribute("EncodeParamsToSecret@2")]
        public string EncodeParamsToSecret(string parameters, string apiSecret)
        {
            System.Type[] _t0 = new System.Type[2];
            object[] _t1 = new object[2];
            _t0[0] = typeof(string);
            _t1[0] = ((object)(parameters));
            _t0[1] = typeof(string);
            _t1[1] = ((object)(apiSecret));
            return ((string)(this.m_privateObject.Invoke("EncodeParamsToSecret", _t0, _t1)));
        }

        /// <summary>
        /// Read and written as a field on the wrapped instance; writing it changes that object for
        /// the rest of the test.
        /// </summary>
        [ShadowingAttribute("UserAgent")]
        public string UserAgent
        {
            get
            {
                return ((string)(this.m_privateObject.GetField("UserAgent")));
            }
            set
            {
                this.m_privateObject.SetField("UserAgent", value);
            }
        }
    }
}
