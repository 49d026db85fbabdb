/*
 * Gives MSTest code reflection-based read and write access to every property of an order object,
 * plus its static getObjects method, without compile-time access to that type. The static
 * constructor resolves the target type once from an assembly-qualified name into the shared
 * m_privateType. Each instance wraps a PrivateObject that BaseShadow holds as m_privateObject.
 * Every property getter and setter forwards by name through that object. Because all lookups are
 * strings, renaming or retyping a member on the shadowed class breaks these calls only when a test
 * runs, not at build time.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// The string names the shadowed class. It has to stay in step with the type name passed to
    /// PrivateType in the static constructor.
    /// </summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxOrder")]
    public class MtGoxOrder_Accessor : BaseShadow {
        
        /// <summary>
        /// All instances share this one PrivateType. Instance members reach their target through
        /// the inherited m_privateObject, while the static getObjects uses this field directly.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the MtGoxOrder_Accessor class
        ///</summary>
        static MtGoxOrder_Accessor() {
            // This runs once, before first use of the class. If the assembly name or type name no
            // longer resolves, the failure surfaces as a type initialization error on every later
            // access to this accessor.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxOrder");
        }
        
        /// <summary>
        ///Initializes a new instance of the MtGoxOrder_Accessor class that can be used as a shadow to an existing instance
        ///</summary>
        /// <param name="a">The PrivateObject to shadow</param>
        public MtGoxOrder_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        ///Gets the type object the shadow encapsulates
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                // Tests can pass this to code that needs a PrivateType, such as a PrivateObject
                // constructor, without repeating the type name string.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Creates a shadow for an existing MtGoxOrder instance
        ///</summary>
        public static MtGoxOrder_Accessor AttachShadow(object a) {
            // Builds a PrivateObject bound to the cached type, so the existing instance is reached
            // through the same type description as the static members.
            return new MtGoxOrder_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The string names the property on the shadowed class. Each accessor inside carries a
        /// method name with a suffix after @ that matches the length of its types array: 0 for the
        /// getter, 1 for the setter.
        /// </summary>
        [ShadowingAttribute("oid")]
        public string oid {
            [ShadowingAttribute("get_oid@0")]
            get {
                // An empty types array tells Invoke to pick the overload of get_oid that takes no
                // parameters.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // The property is reached through its compiler-generated accessor method name,
                // get_oid, rather than the property name. The result comes back as object and is
                // cast here.
                return ((string)(m_privateObject.Invoke("get_oid", types, args)));
            }
            [ShadowingAttribute("set_oid@1")]
            set {
                // The single parameter type selects the one-argument setter overload. It must
                // match the property's declared type exactly, or the method lookup fails.
                System.Type[] types = new System.Type[] {
                        typeof(string)};
                object[] args = new object[] {
                        value};
                // The return value of Invoke is ignored because a setter returns nothing.
                m_privateObject.Invoke("set_oid", types, args);
            }
        }
        
        [ShadowingAttribute("currency")]
        public Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol currency {
            [ShadowingAttribute("get_currency@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // The cast back to the enum succeeds only if the shadowed property really returns
                // this enum type. An underlying type change fails here at run time.
                return ((Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol)(m_privateObject.Invoke("get_currency", types, args)));
            }
            [ShadowingAttribute("set_currency@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_currency", types, args);
            }
        }
        
        [ShadowingAttribute("item")]
        public Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol item {
            [ShadowingAttribute("get_item@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // item is declared with the same currency enum type as currency. Tests that set or
                // read it go through set_item and get_item independently of currency.
                return ((Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol)(m_privateObject.Invoke("get_item", types, args)));
            }
            [ShadowingAttribute("set_item@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_item", types, args);
            }
        }
        
        [ShadowingAttribute("type")]
        public Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderType type {
            [ShadowingAttribute("get_type@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderType)(m_privateObject.Invoke("get_type", types, args)));
            }
            [ShadowingAttribute("set_type@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderType)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_type", types, args);
            }
        }
        
        [ShadowingAttribute("amount")]
        public double amount {
            [ShadowingAttribute("get_amount@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Unboxing to double requires the boxed value to be exactly a double. For example,
                // a float or decimal property would make this cast throw.
                return ((double)(m_privateObject.Invoke("get_amount", types, args)));
            }
            [ShadowingAttribute("set_amount@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(double)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_amount", types, args);
            }
        }
        
        [ShadowingAttribute("amount_int")]
        public long amount_int {
            [ShadowingAttribute("get_amount_int@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // The same exact-type unboxing rule applies here for long. An int-backed property
                // would not convert implicitly through this cast.
                return ((long)(m_privateObject.Invoke("get_amount_int", types, args)));
            }
            [ShadowingAttribute("set_amount_int@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(long)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_amount_int", types, args);
            }
        }
        
        [ShadowingAttribute("price")]
        public double price {
            [ShadowingAttribute("get_price@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((double)(m_privateObject.Invoke("get_price", types, args)));
            }
            [ShadowingAttribute("set_price@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(double)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_price", types, args);
            }
        }
        
        [ShadowingAttribute("price_int")]
        public long price_int {
            [ShadowingAttribute("get_price_int@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((long)(m_privateObject.Invoke("get_price_int", types, args)));
            }
            [ShadowingAttribute("set_price_int@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(long)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_price_int", types, args);
            }
        }
        
        [ShadowingAttribute("status")]
        public Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderStatus status {
            [ShadowingAttribute("get_status@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Status is read back as the enum value held by the object. The separate string
                // property real_status is reached through its own get_real_status call and is not
                // derived from this one.
                return ((Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderStatus)(m_privateObject.Invoke("get_status", types, args)));
            }
            [ShadowingAttribute("set_status@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderStatus)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_status", types, args);
            }
        }
        
        [ShadowingAttribute("real_status")]
        public string real_status {
            [ShadowingAttribute("get_real_status@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_real_status", types, args)));
            }
            [ShadowingAttribute("set_real_status@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(string)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_real_status", types, args);
            }
        }
        
        [ShadowingAttribute("dark")]
        public int dark {
            [ShadowingAttribute("get_dark@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // dark is exposed as a plain int. Whatever values the shadowed object stores pass
                // through unchanged.
                return ((int)(m_privateObject.Invoke("get_dark", types, args)));
            }
            [ShadowingAttribute("set_dark@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(int)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_dark", types, args);
            }
        }
        
        [ShadowingAttribute("date")]
        public int date {
            [ShadowingAttribute("get_date@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // date is read as an int and is passed through without conversion.
                return ((int)(m_privateObject.Invoke("get_date", types, args)));
            }
            [ShadowingAttribute("set_date@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(int)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_date", types, args);
            }
        }
        
        [ShadowingAttribute("priority")]
        public long priority {
            [ShadowingAttribute("get_priority@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // priority is a long, so it follows the same exact-type unboxing rule as
                // amount_int and price_int.
                return ((long)(m_privateObject.Invoke("get_priority", types, args)));
            }
            [ShadowingAttribute("set_priority@1")]
            set {
                System.Type[] types = new System.Type[] {
                        typeof(long)};
                object[] args = new object[] {
                        value};
                m_privateObject.Invoke("set_priority", types, args);
            }
        }
        
        [ShadowingAttribute("getObjects@1")]
        public static System.Collections.Generic.List<Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxOrder> getObjects(string jsonDataStr) {
            System.Type[] types = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    jsonDataStr};
            // InvokeStatic goes through the shared PrivateType rather than an instance, so the
            // method can be called before any order object exists. The string argument is
            // forwarded unchanged, and the returned list is cast to List of orders.
            return ((System.Collections.Generic.List<Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxOrder>)(m_privateType.InvokeStatic("getObjects", types, args)));
        }
    }
}
