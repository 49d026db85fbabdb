/*
 * Gives unit tests reflective access to the network helper's signed-request members. A static
 * constructor resolves the target type once from the same assembly as the other accessors, and a
 * wrapper is bound to one instance. DoAuthenticatedAPIPost and EncodeParamsToSecret forward their
 * string arguments by position to the methods of the same names. The UserAgent field can be read
 * and overwritten directly.
 */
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
        /// One resolved type shared by all wrappers of this class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxNetTools_Accessor()
        {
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
            // Wraps an existing instance; forwarded calls and field access act on it.
            return new MtGoxNetTools_Accessor(new PrivateObject(a, MtGoxNetTools_Accessor.m_privateType));
        }
        
        /// <summary>
        /// Forwards to a four-parameter method. All four parameters are strings, so the types array
        /// cannot catch a swap: passing the secret where the key belongs still resolves and runs.
        /// Callers may omit moreargs because it is marked optional, and whatever value arrives is
        /// forwarded as the fourth argument.
        /// </summary>
        [ShadowingAttribute("DoAuthenticatedAPIPost@4")]
        public string DoAuthenticatedAPIPost(string url, string apiKey, string apiSecret, [Optional()] string moreargs)
        {
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(string);
            args[0] = url;
            types[1] = typeof(string);
            args[1] = apiKey;
            types[2] = typeof(string);
            args[2] = apiSecret;
            types[3] = typeof(string);
            args[3] = moreargs;
            return ((string)(this.m_privateObject.Invoke("DoAuthenticatedAPIPost", types, args)));
        }
        
        [ShadowingAttribute("EncodeParamsToSecret@2")]
        public string EncodeParamsToSecret(string parameters, string apiSecret)
        {
            // Both parameters are strings, so only their position separates the parameters text
            // from the secret.
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            args[0] = parameters;
            types[1] = typeof(string);
            args[1] = apiSecret;
            return ((string)(this.m_privateObject.Invoke("EncodeParamsToSecret", types, args)));
        }

        [ShadowingAttribute("UserAgent")]
        public string UserAgent
        {
            get
            {
                // Read as a field, not a property. A null field returns null through the reference
                // cast.
                return ((string)(this.m_privateObject.GetField("UserAgent")));
            }
            set
            {
                // Overwrites the field on the wrapped instance, so later calls through this
                // instance use the new value.
                this.m_privateObject.SetField("UserAgent", value);
            }
        }
    }
}
