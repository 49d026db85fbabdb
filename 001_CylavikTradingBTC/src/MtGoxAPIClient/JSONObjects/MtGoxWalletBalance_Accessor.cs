/*
 * Gives unit tests reflective access to the non-public members of the wallet balance type. The
 * static constructor resolves the target type once by assembly and type name. AttachShadow or the
 * constructor binds one live instance, and each member below forwards by name, either through the
 * shared PrivateType or through the per-instance PrivateObject held by BaseShadow. The four data
 * members are read and written as fields, not through property accessors. They keep working only
 * while the target declares fields with exactly these names and types.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    using Cylavik.Trading.BTC.MtGoxAPIClient;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWalletBalance has private accessors defined.
    ///SECURITY WARNING: DO NOT USE THE CONTENTS OF THIS FILE IN PRODUCTION CODE:
    ///It contains private implementation details of the class under test
    ///You should not be using this file in your production application
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWalletBalance")]
    public class MtGoxWalletBalance_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Set only in the static constructor and shared by every wrapper and by the static
        /// getObjects call. If the assembly or type name cannot be resolved, the failure surfaces
        /// as a TypeInitializationException on first use of this class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxWalletBalance_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                    "Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWalletBalance");
        }
        
        public MtGoxWalletBalance_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return MtGoxWalletBalance_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// Binds a wrapper to an object that already exists rather than creating one. Reads and
        /// writes through the wrapper therefore act on that same instance.
        /// </summary>
        public static MtGoxWalletBalance_Accessor AttachShadow(object a)
        {
            return new MtGoxWalletBalance_Accessor(new PrivateObject(a, MtGoxWalletBalance_Accessor.m_privateType));
        }
        
        /// <summary>
        /// The number after @ is the parameter count. Here it is one, matching the single string
        /// below.
        /// </summary>
        [ShadowingAttribute("getObjects@1")]
        public static MtGoxWalletBalance getObjects(string jsonData)
        {
            // The one-entry types array selects the static getObjects overload that takes a
            // string. jsonData is forwarded as given, null included.
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonData;
            return ((MtGoxWalletBalance)(MtGoxWalletBalance_Accessor.m_privateType.InvokeStatic("getObjects", types, args)));
        }

        [ShadowingAttribute("value")]
        public double value
        {
            get
            {
                // The cast unboxes directly to double. If the field held any other boxed numeric
                // type, this would throw InvalidCastException instead of converting.
                return ((double)(this.m_privateObject.GetField("value")));
            }
            set
            {
                this.m_privateObject.SetField("value", value);
            }
        }
        
        [ShadowingAttribute("value_int")]
        public long value_int
        {
            get
            {
                // Same unboxing rule: a field holding a boxed int 5 would not cast to long here
                // and would throw.
                return ((long)(this.m_privateObject.GetField("value_int")));
            }
            set
            {
                this.m_privateObject.SetField("value_int", value);
            }
        }
        
        [ShadowingAttribute("display")]
        public string display
        {
            get
            {
                return ((string)(this.m_privateObject.GetField("display")));
            }
            set
            {
                this.m_privateObject.SetField("display", value);
            }
        }
        
        [ShadowingAttribute("currency")]
        public MtGoxCurrencySymbol currency
        {
            get
            {
                // Returns the real currency value held in the field, not a wrapper.
                return ((MtGoxCurrencySymbol)(this.m_privateObject.GetField("currency")));
            }
            set
            {
                this.m_privateObject.SetField("currency", value);
            }
        }
    }
}
