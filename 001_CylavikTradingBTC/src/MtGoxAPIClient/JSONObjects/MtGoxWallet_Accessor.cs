/*
 * Lets unit tests reach the wallet type's members by reflection. The target type is resolved once
 * in the static constructor, and a wrapper is bound to one live instance through AttachShadow or
 * the constructor. Unlike the balance accessor, every property here calls the target's get_ and
 * set_ accessor methods by name, so these members match only while the target declares them as
 * properties. Balances and limits come back as the real objects, not as accessors. Pass them to
 * the matching accessor's AttachShadow to reach their own private members.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    using Cylavik.Trading.BTC.MtGoxAPIClient;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWallet has private accessors defined.
    ///SECURITY WARNING: DO NOT USE THE CONTENTS OF THIS FILE IN PRODUCTION CODE:
    ///It contains private implementation details of the class under test
    ///You should not be using this file in your production application
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWallet")]
    public class MtGoxWallet_Accessor : BaseShadow
    {
        
        /// <summary>
        /// One resolved type shared by all wrappers and by getObjects; assigned once, in the static
        /// constructor below.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MtGoxWallet_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                    "Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWallet");
        }
        
        public MtGoxWallet_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return MtGoxWallet_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps the given object with this class's resolved type, so it must be an instance of
        /// that type for the forwarded calls to find their members.
        /// </summary>
        public static MtGoxWallet_Accessor AttachShadow(object a)
        {
            return new MtGoxWallet_Accessor(new PrivateObject(a, MtGoxWallet_Accessor.m_privateType));
        }
        
        /// <summary>
        /// Forwards to the target's static getObjects(string), chosen by the one-entry types array.
        /// The parsed wallet comes back as the real object.
        /// </summary>
        [ShadowingAttribute("getObjects@1")]
        public static MtGoxWallet getObjects(string jsonData)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonData;
            return ((MtGoxWallet)(MtGoxWallet_Accessor.m_privateType.InvokeStatic("getObjects", types, args)));
        }

        [ShadowingAttribute("name")]
        public MtGoxCurrencySymbol name
        {
            // The @0 and @1 suffixes give the parameter counts of get_name and set_name.
            [ShadowingAttribute("get_name@0")]
            get
            {
                // An empty argument array with no types array resolves to the parameterless
                // getter.
                object[] args = new object[0];
                return ((MtGoxCurrencySymbol)(this.m_privateObject.Invoke("get_name", args)));
            }
            [ShadowingAttribute("set_name@1")]
            set
            {
                // The types array pins set_name to the overload taking the currency type, and
                // value is passed on unchanged.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxCurrencySymbol);
                args[0] = value;
                this.m_privateObject.Invoke("set_name", types, args);
            }
        }
        
        [ShadowingAttribute("balance")]
        public MtGoxWalletBalance balance
        {
            [ShadowingAttribute("get_balance@0")]
            get
            {
                object[] args = new object[0];
                // Yields the real balance object. Wrap it with the balance accessor's AttachShadow
                // to read its fields.
                return ((MtGoxWalletBalance)(this.m_privateObject.Invoke("get_balance", args)));
            }
            [ShadowingAttribute("set_balance@1")]
            set
            {
                // Selects set_balance by its single balance-typed parameter.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxWalletBalance);
                args[0] = value;
                this.m_privateObject.Invoke("set_balance", types, args);
            }
        }
        
        [ShadowingAttribute("Operations")]
        public int Operations
        {
            [ShadowingAttribute("get_Operations@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes the getter's result as int; a different boxed numeric type would throw
                // InvalidCastException.
                return ((int)(this.m_privateObject.Invoke("get_Operations", args)));
            }
            [ShadowingAttribute("set_Operations@1")]
            set
            {
                // Passes the int boxed; the types array makes the lookup require an int parameter.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                this.m_privateObject.Invoke("set_Operations", types, args);
            }
        }

        /// <summary>
        /// The daily, monthly and max members all share one limit type, so only the name strings
        /// tell them apart. Swapping two names would still compile and run, but would read or write
        /// the wrong limit.
        /// </summary>
        [ShadowingAttribute("Daily_Withdraw_Limit")]
        public MtGoxWithdrawalLimit Daily_Withdraw_Limit
        {
            [ShadowingAttribute("get_Daily_Withdraw_Limit@0")]
            get
            {
                object[] args = new object[0];
                // Yields the real limit object. Wrap it with the withdrawal limit accessor for its
                // members.
                return ((MtGoxWithdrawalLimit)(this.m_privateObject.Invoke("get_Daily_Withdraw_Limit", args)));
            }
            [ShadowingAttribute("set_Daily_Withdraw_Limit@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxWithdrawalLimit);
                args[0] = value;
                this.m_privateObject.Invoke("set_Daily_Withdraw_Limit", types, args);
            }
        }
        
        [ShadowingAttribute("Monthly_Withdraw_Limit")]
        public MtGoxWithdrawalLimit Monthly_Withdraw_Limit
        {
            [ShadowingAttribute("get_Monthly_Withdraw_Limit@0")]
            get
            {
                object[] args = new object[0];
                // Same pattern as the daily limit, forwarded to get_Monthly_Withdraw_Limit.
                return ((MtGoxWithdrawalLimit)(this.m_privateObject.Invoke("get_Monthly_Withdraw_Limit", args)));
            }
            [ShadowingAttribute("set_Monthly_Withdraw_Limit@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxWithdrawalLimit);
                args[0] = value;
                this.m_privateObject.Invoke("set_Monthly_Withdraw_Limit", types, args);
            }
        }
        
        [ShadowingAttribute("Max_Withdraw")]
        public MtGoxWithdrawalLimit Max_Withdraw
        {
            [ShadowingAttribute("get_Max_Withdraw@0")]
            get
            {
                object[] args = new object[0];
                // Forwarded to get_Max_Withdraw; the result is cast, not wrapped.
                return ((MtGoxWithdrawalLimit)(this.m_privateObject.Invoke("get_Max_Withdraw", args)));
            }
            [ShadowingAttribute("set_Max_Withdraw@1")]
            set
            {
                // Selects set_Max_Withdraw by its limit-typed parameter and passes value
                // unchanged.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxWithdrawalLimit);
                args[0] = value;
                this.m_privateObject.Invoke("set_Max_Withdraw", types, args);
            }
        }
    }
}
