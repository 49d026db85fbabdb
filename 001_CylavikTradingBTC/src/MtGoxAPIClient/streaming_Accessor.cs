namespace Cylavik.Trading.BTC.MtGoxAPIClient {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    /// Shadows a type whose name is all lower case; the string must keep that exact case to
    /// resolve.
    /// </summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.streaming")]
    public class streaming_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the streaming_Accessor class
        ///</summary>
        static streaming_Accessor() {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.streaming");
        }
        
        /// <summary>
        ///Initializes a new instance of the streaming_Accessor class that can be used as a shadow to an existing instance
        ///</summary>
        /// <param name="a">The PrivateObject to shadow</param>
        public streaming_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        ///Gets the type object the shadow encapsulates
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Creates a shadow for an existing streaming instance
        ///</summary>
        public static streaming_Accessor AttachShadow(object a) {
            // Wraps an existing instance only; this wrapper never creates a streaming object of
            // its own.
            return new streaming_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("baseURL")]
        public string baseURL {
            get {
                // Reads the private field straight, skipping any property logic, so values set
                // here are not checked.
                return ((string)(m_privateObject.GetField("baseURL")));
            }
            set {
                m_privateObject.SetField("baseURL", value);
            }
        }
        
        /// <summary>
        /// Replacing this field swaps the live connection object directly, with no open or close
        /// step on the old one.
        /// </summary>
        [ShadowingAttribute("_realtimeClient")]
        public Cylavik.Trading.BTC.Utilities.MtGoxSocketIOClient _realtimeClient {
            get {
                return ((Cylavik.Trading.BTC.Utilities.MtGoxSocketIOClient)(m_privateObject.GetField("_realtimeClient")));
            }
            set {
                m_privateObject.SetField("_realtimeClient", value);
            }
        }
        
        /// <summary>
        /// Only a getter is offered, so tests can inspect the logger but not change it.
        /// </summary>
        [ShadowingAttribute("logger")]
        public log4net.ILog logger {
            get {
                return ((log4net.ILog)(m_privateObject.GetField("logger")));
            }
        }
    }
}
