/*
 * Wraps several MtGox client types so tests can reach their non-public members by reflection. Each
 * *_Accessor class derives from BaseShadow, holds a static PrivateType for the wrapped type and,
 * per instance, the PrivateObject passed to its constructor. Every shadow member builds a Type
 * array that describes the target's parameter list and a matching object array of arguments. It
 * then calls Invoke on the PrivateObject for instance properties, or InvokeStatic on the
 * PrivateType for static methods, naming the target member as a string and casting the boxed
 * result back to the declared type. Static members work as soon as the static constructor has
 * resolved the type, while instance properties first need a shadow from the constructor or from
 * AttachShadow.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BitCoinSharp;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    /// Shadows MtGoxHistoryItem. The attribute names the full type being wrapped, and every member
    /// below relays to that type by member name.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxHistoryItem")]
    public class MtGoxHistoryItem_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// The number after the @ equals the wrapped member's parameter count, here one string. The
        /// same holds for every member-level ShadowingAttribute in this file, for example
        /// get_Login@0 and IsTradeFeasible@6.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("getObjects@1")]
        public static MtGoxHistoryItem getObjects(string jsonDataStr)
        {
            // The Type array tells the reflection call which overload of getObjects to bind to.
            // Its entries must list the target's parameter types in order, or no matching member
            // is found.
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonDataStr;
            // InvokeStatic runs the static getObjects on the wrapped type with the JSON text. The
            // object it returns is cast to MtGoxHistoryItem, so a null result passes through and a
            // result of another type throws InvalidCastException.
            return ((MtGoxHistoryItem)(MtGoxHistoryItem_Accessor.m_privateType.InvokeStatic("getObjects", types, args)));
        }
        /// <summary>
        /// Passes a wallet name and an untyped value to the static BuildWallet and returns the
        /// MtGoxWallet it produces.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildWallet@2")]
        public static MtGoxWallet BuildWallet(string walletName, object obj)
        {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            // The second parameter is declared as object, so the lookup matches that signature
            // whatever the runtime type of the value passed in.
            types[1] = typeof(object);
            args[0] = walletName;
            object argValue = obj;
            // A null value skips the unwrapping below and is forwarded as null.
            if ((obj != null))
            {
                // If the caller hands in another shadow, its Target, the real wrapped instance,
                // replaces it, because the wrapped method expects the real object and not the
                // accessor. For example, a MtGoxHistoryItem_Accessor passed here becomes the
                // MtGoxHistoryItem it wraps, while a plain string or number is forwarded
                // unchanged.
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (argValue as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((argValue is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    argValue = shadow.Target;
                }
            }
            args[1] = argValue;
            return ((MtGoxWallet)(MtGoxHistoryItem_Accessor.m_privateType.InvokeStatic("BuildWallet", types, args)));
        }
        
        /// <summary>
        /// Login is an instance property, so unlike the static methods above it goes through
        /// m_privateObject, the instance supplied when the shadow was built.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Login")]
        public string Login
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Login@0")]
            get
            {
                // A getter takes no parameters, hence both arrays are empty. get_Login is the
                // method name .NET gives the property's getter, so the text must match the wrapped
                // property's name exactly.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // The result is cast to string, so a null Login on the wrapped object comes back
                // as null.
                return ((string)(this.m_privateObject.Invoke("get_Login", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Login@1")]
            set
            {
                // The setter takes one string, so one Type entry and one argument mirror that
                // signature.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                this.m_privateObject.Invoke("set_Login", types, args);
            }
        }
        
        /// <summary>
        /// Index is an int, so the getter's value arrives boxed as object and the cast unboxes it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index")]
        public int Index
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Index@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Index", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Index@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                // The int is boxed into the argument array, and reflection unboxes it again when
                // set_Index runs.
                args[0] = value;
                this.m_privateObject.Invoke("set_Index", types, args);
            }
        }
        
        /// <summary>
        /// The Type entry in the setter is List&lt;string&gt;, which must equal the wrapped
        /// setter's parameter type exactly for set_Rights to be found.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Rights")]
        public System.Collections.Generic.List<string> Rights
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Rights@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((System.Collections.Generic.List<string>)(this.m_privateObject.Invoke("get_Rights", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Rights@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Collections.Generic.List<string>);
                args[0] = value;
                this.m_privateObject.Invoke("set_Rights", types, args);
            }
        }
        
        /// <summary>
        /// Language follows the same string pattern as Login: no arguments to read, one string
        /// argument to write.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Language")]
        public string Language
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Language@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Language", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Language@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                this.m_privateObject.Invoke("set_Language", types, args);
            }
        }
        
        /// <summary>
        /// DateTime is a struct, so reading and writing Created box and unbox it the same way as
        /// Index.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Created")]
        public System.DateTime Created
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Created@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((System.DateTime)(this.m_privateObject.Invoke("get_Created", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Created@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = value;
                this.m_privateObject.Invoke("set_Created", types, args);
            }
        }
        
        /// <summary>
        /// The underscore is part of the wrapped property's name and must appear unchanged in the
        /// get_Last_Login and set_Last_Login strings, since the lookup matches exact text.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Last_Login")]
        public System.DateTime Last_Login
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Last_Login@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((System.DateTime)(this.m_privateObject.Invoke("get_Last_Login", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Last_Login@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = value;
                this.m_privateObject.Invoke("set_Last_Login", types, args);
            }
        }
        
        /// <summary>
        /// Wallets relays a List&lt;MtGoxWallet&gt;; the cast on read and the Type entry on write
        /// both use that exact generic type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Wallets")]
        public System.Collections.Generic.List<MtGoxWallet> Wallets
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Wallets@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((System.Collections.Generic.List<MtGoxWallet>)(this.m_privateObject.Invoke("get_Wallets", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Wallets@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Collections.Generic.List<MtGoxWallet>);
                args[0] = value;
                this.m_privateObject.Invoke("set_Wallets", types, args);
            }
        }
        
        /// <summary>
        /// Trade_Fee is a double, boxed on write and unboxed by the cast on read.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Trade_Fee")]
        public double Trade_Fee
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Trade_Fee@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((double)(this.m_privateObject.Invoke("get_Trade_Fee", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Trade_Fee@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                this.m_privateObject.Invoke("set_Trade_Fee", types, args);
            }
        }
        /// <summary>
        /// Set once per accessor class by the static constructor and shared by all of its
        /// instances. The static method relays and AttachShadow both depend on it.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        /// <summary>
        /// Runs before the class is first used. The two string literals join into one assembly
        /// display name, and the second argument is the full name of the wrapped type. If either
        /// cannot be loaded, the failure surfaces as a TypeInitializationException on first use of
        /// this class.
        /// </summary>
        static MtGoxHistoryItem_Accessor()
        {
            MtGoxHistoryItem_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyT" +
                    "oken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxHistoryItem");
        }
        /// <summary>
        /// Hands the PrivateObject to BaseShadow, which keeps it as m_privateObject for the
        /// instance properties above. It should wrap a MtGoxHistoryItem, or the named getter and
        /// setter calls will not resolve.
        /// </summary>
        public MtGoxHistoryItem_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        /// <summary>
        /// Exposes the cached PrivateType so callers can make further static reflection calls on
        /// the wrapped type.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return MtGoxHistoryItem_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Wraps an object the test already holds in a PrivateObject typed with m_privateType, and
        /// returns a new shadow over it.
        /// </summary>
        public static MtGoxHistoryItem_Accessor AttachShadow(object target)
        {
            return new MtGoxHistoryItem_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, MtGoxHistoryItem_Accessor.m_privateType));
        }
    }
    /// <summary>
    /// Shadows MtGoxCouponRedemptionResult with the same pattern: one static parser and four
    /// instance properties.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxCouponRedemptionResult")]
    public class MtGoxCouponRedemptionResult_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Unlike the history item parser, this getObjects yields a list, so the result is cast to
        /// List&lt;MtGoxCouponRedemptionResult&gt;.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("getObjects@1")]
        public static System.Collections.Generic.List<MtGoxCouponRedemptionResult> getObjects(string jsonDataStr)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonDataStr;
            return ((System.Collections.Generic.List<MtGoxCouponRedemptionResult>)(MtGoxCouponRedemptionResult_Accessor.m_privateType.InvokeStatic("getObjects", types, args)));
        }
        
        /// <summary>
        /// amount is a double, relayed through get_amount and set_amount on the wrapped instance.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("amount")]
        public double amount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_amount@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((double)(this.m_privateObject.Invoke("get_amount", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_amount@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                this.m_privateObject.Invoke("set_amount", types, args);
            }
        }
        
        /// <summary>
        /// The value is cast back to MtGoxCurrencySymbol, which is also the setter's single Type
        /// entry.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("currency")]
        public MtGoxCurrencySymbol currency
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_currency@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((MtGoxCurrencySymbol)(this.m_privateObject.Invoke("get_currency", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_currency@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxCurrencySymbol);
                args[0] = value;
                this.m_privateObject.Invoke("set_currency", types, args);
            }
        }
        
        /// <summary>
        /// transactionReference is an int, so it is boxed on write and unboxed on read like Index
        /// above.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("transactionReference")]
        public int transactionReference
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_transactionReference@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_transactionReference", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_transactionReference@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                this.m_privateObject.Invoke("set_transactionReference", types, args);
            }
        }
        
        /// <summary>
        /// status carries a MtGoxOrderStatus, cast back from the boxed getter result.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("status")]
        public MtGoxOrderStatus status
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_status@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((MtGoxOrderStatus)(this.m_privateObject.Invoke("get_status", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_status@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(MtGoxOrderStatus);
                args[0] = value;
                this.m_privateObject.Invoke("set_status", types, args);
            }
        }
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static MtGoxCouponRedemptionResult_Accessor()
        {
            // Appending the empty literal leaves the display name unchanged.
            MtGoxCouponRedemptionResult_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" +
                    "", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxCouponRedemptionResult");
        }
        /// <summary>
        /// The PrivateObject given here should wrap a MtGoxCouponRedemptionResult for the four
        /// properties above to resolve.
        /// </summary>
        public MtGoxCouponRedemptionResult_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return MtGoxCouponRedemptionResult_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Returns a fresh shadow over an existing MtGoxCouponRedemptionResult, typed with the
        /// cached PrivateType.
        /// </summary>
        public static MtGoxCouponRedemptionResult_Accessor AttachShadow(object target)
        {
            return new MtGoxCouponRedemptionResult_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, MtGoxCouponRedemptionResult_Accessor.m_privateType));
        }
    }
    /// <summary>
    /// Shadows MtGoxBTCAddress, which offers only a static getObjects here, so no instance
    /// properties are relayed.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxBTCAddress")]
    public class MtGoxBTCAddress_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// The wrapped getObjects returns a BitCoinSharp.Address, so the result is cast to that
        /// library type rather than to a JSON object class.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("getObjects@1")]
        public static BitCoinSharp.Address getObjects(string jsonDataStr)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonDataStr;
            return ((BitCoinSharp.Address)(MtGoxBTCAddress_Accessor.m_privateType.InvokeStatic("getObjects", types, args)));
        }
        /// <summary>
        /// Holds the MtGoxBTCAddress type resolved below, which getObjects needs because it runs
        /// without an instance.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static MtGoxBTCAddress_Accessor()
        {
            MtGoxBTCAddress_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" +
                    "", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxBTCAddress");
        }
        /// <summary>
        /// Instance shadows of this type add nothing beyond what BaseShadow provides, since every
        /// relayed member is static.
        /// </summary>
        public MtGoxBTCAddress_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return MtGoxBTCAddress_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Lets a test wrap an existing MtGoxBTCAddress object, although every relayed member here
        /// is static.
        /// </summary>
        public static MtGoxBTCAddress_Accessor AttachShadow(object target)
        {
            return new MtGoxBTCAddress_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, MtGoxBTCAddress_Accessor.m_privateType));
        }
    }
}
namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    /// <summary>
    /// Shadows MtGoxAsk in the parent namespace, relaying its price and amount properties.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxAsk")]
    public class MtGoxAsk_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// price is a double, read through get_price and written through set_price on the wrapped
        /// instance.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("price")]
        public double price
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_price@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((double)(this.m_privateObject.Invoke("get_price", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_price@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                this.m_privateObject.Invoke("set_price", types, args);
            }
        }
        
        /// <summary>
        /// amount uses the same double pattern as price. The name is resolved against MtGoxAsk, not
        /// against the coupon result's amount.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("amount")]
        public double amount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_amount@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((double)(this.m_privateObject.Invoke("get_amount", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_amount@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                this.m_privateObject.Invoke("set_amount", types, args);
            }
        }
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static MtGoxAsk_Accessor()
        {
            // Here the assembly display name is a single literal; the resolved type is the same
            // assembly as the JSON object shadows.
            MtGoxAsk_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxAsk");
        }
        public MtGoxAsk_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return MtGoxAsk_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Wraps an existing MtGoxAsk in a PrivateObject so its price and amount can be read or
        /// written.
        /// </summary>
        public static MtGoxAsk_Accessor AttachShadow(object target)
        {
            return new MtGoxAsk_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, MtGoxAsk_Accessor.m_privateType));
        }
    }
    /// <summary>
    /// Shadows MtGoxHelpers. All five relayed members are static, so they run through m_privateType
    /// and need no shadow instance.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxHelpers")]
    public class MtGoxHelpers_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// The arguments go in the order amount, price, fee rate, all as System.Double. Swapping
        /// two would still bind, since the types are equal, but would feed the wrong values into
        /// the fee calculation.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CalculateBTCSaleFee@3")]
        public static double CalculateBTCSaleFee(double amount, double price, double feeRate)
        {
            System.Type[] types = new System.Type[3];
            object[] args = new object[3];
            types[0] = typeof(System.Double);
            types[1] = typeof(System.Double);
            types[2] = typeof(System.Double);
            args[0] = amount;
            args[1] = price;
            args[2] = feeRate;
            return ((double)(MtGoxHelpers_Accessor.m_privateType.InvokeStatic("CalculateBTCSaleFee", types, args)));
        }
        
        /// <summary>
        /// Only amount and fee rate are passed here; no price is involved, unlike the sale fee
        /// above.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CalculateBTCPurchaseFee@2")]
        public static double CalculateBTCPurchaseFee(double amount, double feeRate)
        {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(System.Double);
            types[1] = typeof(System.Double);
            args[0] = amount;
            args[1] = feeRate;
            return ((double)(MtGoxHelpers_Accessor.m_privateType.InvokeStatic("CalculateBTCPurchaseFee", types, args)));
        }
        
        /// <summary>
        /// The order is available USD, price, then fee rate. All three are doubles, so only their
        /// position tells them apart.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HowManyBTCCanIGet@3")]
        public static double HowManyBTCCanIGet(double usdAvailable, double price, double feeRate)
        {
            System.Type[] types = new System.Type[3];
            object[] args = new object[3];
            types[0] = typeof(System.Double);
            types[1] = typeof(System.Double);
            types[2] = typeof(System.Double);
            args[0] = usdAvailable;
            args[1] = price;
            args[2] = feeRate;
            return ((double)(MtGoxHelpers_Accessor.m_privateType.InvokeStatic("HowManyBTCCanIGet", types, args)));
        }
        
        /// <summary>
        /// The order is target USD, price, then fee rate, mirroring HowManyBTCCanIGet but starting
        /// from the USD figure.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HowManyBTCDoINeedToGetThisUSD@3")]
        public static double HowManyBTCDoINeedToGetThisUSD(double usdTarget, double price, double feeRate)
        {
            System.Type[] types = new System.Type[3];
            object[] args = new object[3];
            types[0] = typeof(System.Double);
            types[1] = typeof(System.Double);
            types[2] = typeof(System.Double);
            args[0] = usdTarget;
            args[1] = price;
            args[2] = feeRate;
            return ((double)(MtGoxHelpers_Accessor.m_privateType.InvokeStatic("HowManyBTCDoINeedToGetThisUSD", types, args)));
        }
        
        /// <summary>
        /// Passes both balances, the trade size, price, fee rate and trade type to the wrapped
        /// feasibility check and returns its verdict.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsTradeFeasible@6")]
        public static bool IsTradeFeasible(double currentBalanceUSD, double currentBalanceBTC, double amount, double price, double feeRate, MtGoxTradeType tradeType)
        {
            System.Type[] types = new System.Type[6];
            object[] args = new object[6];
            types[0] = typeof(System.Double);
            types[1] = typeof(System.Double);
            types[2] = typeof(System.Double);
            types[3] = typeof(System.Double);
            types[4] = typeof(System.Double);
            // The last parameter's type is MtGoxTradeType; the five doubles before it are matched
            // by position alone.
            types[5] = typeof(MtGoxTradeType);
            args[0] = currentBalanceUSD;
            args[1] = currentBalanceBTC;
            args[2] = amount;
            args[3] = price;
            args[4] = feeRate;
            args[5] = tradeType;
            // The wrapped method's bool result arrives boxed and is unboxed by the cast.
            return ((bool)(MtGoxHelpers_Accessor.m_privateType.InvokeStatic("IsTradeFeasible", types, args)));
        }
        /// <summary>
        /// Holds the MtGoxHelpers type resolved below, which every static calculation above uses.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static MtGoxHelpers_Accessor()
        {
            // Resolves MtGoxHelpers once. If resolution fails, each later call into this accessor
            // class fails with a TypeInitializationException.
            MtGoxHelpers_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxHelpers");
        }
        /// <summary>
        /// Kept for symmetry with the other shadows; the relayed members here never touch the
        /// instance.
        /// </summary>
        public MtGoxHelpers_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        /// <summary>
        /// Returns the same PrivateType the five static relays use.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return MtGoxHelpers_Accessor.m_privateType;
            }
        }
        /// <summary>
        /// Wraps an existing MtGoxHelpers object. None of the relayed calculations require one,
        /// since they are all static.
        /// </summary>
        public static MtGoxHelpers_Accessor AttachShadow(object target)
        {
            return new MtGoxHelpers_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, MtGoxHelpers_Accessor.m_privateType));
        }
    }
}
