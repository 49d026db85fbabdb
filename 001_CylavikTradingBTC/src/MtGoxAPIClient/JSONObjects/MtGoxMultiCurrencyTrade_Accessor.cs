/*
 * Lets tests reach the non-public members of MtGoxMultiCurrencyTrade by reflection, using the
 * MSTest PrivateType and PrivateObject helpers. The static constructor resolves the target type
 * once from its assembly and type names. The getObjects wrappers call the matching static method
 * through that type. The properties wrapper calls hidden accessor methods on the instance wrapped
 * by the PrivateObject given to the constructor. AttachShadow builds that PrivateObject from an
 * existing object.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Cylavik.Trading.BTC.MtGoxAPIClient;
using System.Collections.Generic;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects {

    /// <summary>
    /// Accessor class of MtGoxMultiCurrencyTrade
    /// </summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxMultiCurrencyTrade")]
    public class MtGoxMultiCurrencyTrade_Accessor : MtGoxTrade_Accessor {

        static protected PrivateType m_privateType;

        /// <summary>
        /// Static constructor of Accessor
        /// </summary>
        static MtGoxMultiCurrencyTrade_Accessor() {
            // The type is found by name strings, so renaming the class, its namespace or its
            // assembly, or changing the assembly version, fails only when this accessor is first
            // used, not when building.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxMultiCurrencyTrade");
        }

        /// <summary>
        /// Constructor of Accessor
        /// </summary>
        /// <param name="a">static or instance reference target of private member accessor calls make on the private class. Passing a null reference will result in the private method always being called statically.</param>
        public MtGoxMultiCurrencyTrade_Accessor(PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        /// Type of accessing private class 
        /// </summary>
        static public PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        static public MtGoxMultiCurrencyTrade_Accessor AttachShadow(object a) {
            // The wrapper resolves member lookups against the type held in m_privateType.
            return new MtGoxMultiCurrencyTrade_Accessor(new  PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("getObjects@1")]
        static public System.Collections.Generic.List<MtGoxMultiCurrencyTrade> getObjects(string jsonDataStr) {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonDataStr;
            // The single string entry in types selects the one-parameter overload of getObjects.
            return (System.Collections.Generic.List<MtGoxMultiCurrencyTrade>)m_privateType.InvokeStatic("getObjects", types, args);
        }

        [ShadowingAttribute("getObjects@2")]
        static public System.Collections.Generic.List<MtGoxMultiCurrencyTrade> getObjects(string jsonDataStr, bool primaryOnly) {
            // Both parameter types are listed so reflection selects the two-parameter overload,
            // and args holds the values in the same order.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(bool);
            args[0] = jsonDataStr;
            args[1] = primaryOnly;
            return (System.Collections.Generic.List<MtGoxMultiCurrencyTrade>)m_privateType.InvokeStatic("getObjects", types, args);
        }

        /// <summary>
        /// properties
        ///</summary>
        [ShadowingAttribute("properties")]
        public string properties {
            [ShadowingAttribute("get_properties@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Calls the property's get_ method by its name string, so a renamed property
                // breaks this only at run time.
                return (string)m_privateObject.Invoke("get_properties", types, args);
            }

            [ShadowingAttribute("set_properties@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_properties", types, args);
            }
        }
    }
}
