/*
 * Exposes the withdrawal limit type's members to unit tests by reflection. The target type is
 * resolved once in a static constructor, and a wrapper is bound to one instance through
 * AttachShadow. The four members here go through the target's get_ and set_ property methods,
 * unlike the balance accessor, which reads fields with the same four names. A change from property
 * to field, or back, on either target type breaks only the accessor that assumed the other form.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    using Cylavik.Trading.BTC.MtGoxAPIClient;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWithdrawalLimit has private accessors defined.
    ///SECURITY WARNING: DO NOT USE THE CONTENTS OF THIS FILE IN PRODUCTION CODE:
    ///It contains private implementation details of the class under test
    ///You should not be using this file in your production application
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWithdrawalLimit")]
    public class MtGoxWithdrawalLimit_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every wrapper and by getObjects, and assigned once in the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxWithdrawalLimit_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                    "Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWithdrawalLimit");
        }
        
        public MtGoxWithdrawalLimit_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return MtGoxWithdrawalLimit_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// The object passed in must be an instance of the resolved limit type. Later calls act on
        /// that same instance.
        /// </summary>
        public static MtGoxWithdrawalLimit_Accessor AttachShadow(object a)
        {
            return new MtGoxWithdrawalLimit_Accessor(new PrivateObject(a, MtGoxWithdrawalLimit_Accessor.m_privateType));
        }
        
        /// <summary>
        /// Calls the target's static getObjects with a single string argument; the result is cast
        /// to the real limit type.
        /// </summary>
        [ShadowingAttribute("getObjects@1")]
        public static MtGoxWithdrawalLimit getObjects(string jsonData)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonData;
            return ((MtGoxWithdrawalLimit)(MtGoxWithdrawalLimit_Accessor.m_privateType.InvokeStatic("getObjects", types, args)));
        }

        [ShadowingAttribute("value")]
        public double value
        {
            // Forwards to get_value, a property accessor, rather than reading a field.
            [ShadowingAttribute("get_value@0")]
            get
            {
                object[] args = new object[0];
                // The unboxing cast needs a boxed double exactly; a boxed float or decimal would
                // throw InvalidCastException.
                return ((double)(this.m_privateObject.Invoke("get_value", args)));
            }
            [ShadowingAttribute("set_value@1")]
            set
            {
                // The types array pins set_value to its double overload.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                this.m_privateObject.Invoke("set_value", types, args);
            }
        }
        
        [ShadowingAttribute("value_int")]
        public long value_int
        {
            [ShadowingAttribute("get_value_int@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes as long; a boxed int here would throw rather than widen.
                return ((long)(this.m_privateObject.Invoke("get_value_int", args)));
            }
            [ShadowingAttribute("set_value_int@1")]
            set
            {
                // Passes value boxed as long to the long-typed set_value_int.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(long);
                args[0] = value;
                this.m_privateObject.Invoke("set_value_int", types, args);
            }
        }

        [ShadowingAttribute("display")]
        public string display
        {
            [ShadowingAttribute("get_display@0")]
            get
            {
                object[] args = new object[0];
                // A reference cast, so a null result comes back as null without an exception.
                return ((string)(this.m_privateObject.Invoke("get_display", args)));
            }
            [ShadowingAttribute("set_display@1")]
            set
            {
                // Selects set_display by its string parameter; null passes through as a string
                // argument.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                this.m_privateObject.Invoke("set_display", types, args);
            }
        }
        
        [ShadowingAttribute("currency")]
        public MtGoxCurrencySymbol currency
        {
            [ShadowingAttribute("get_currency@0")]
            get
            {
                object[] args = new object[0];
                // Returns the currency value produced by get_currency, cast to the currency type.
                return ((MtGoxCurrencySymbol)(this.m_privateObject.Invoke("get_currency", args)));
            }
            [ShadowingAttribute("set_currency@1")]
            set
            {
                // Passes value to set_currency, located by its currency-typed parameter.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxCurrencySymbol);
                args[0] = value;
                this.m_privateObject.Invoke("set_currency", types, args);
            }
        }
    }
}
