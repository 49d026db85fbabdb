/*
 * Lets tests call the v1 client's currency-pair methods and reach its private fields through
 * reflection, on an instance bound by AttachShadow or the constructor. Method calls go through
 * m_privateObject.Invoke, where a Type array picks the overload. Field access goes straight to the
 * stored field by name with GetField and SetField, so no property code on the target runs. The
 * static constructor resolves the target type once.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;
    using log4net;

    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.v1")]
    public class v1_Accessor : BaseShadow
    {
        #region Static Methods
        protected static PrivateType m_privateType;

        static v1_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.v1");
        }

        public v1_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {

        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static v1_Accessor AttachShadow(object instance)
        {
            return new v1_Accessor(new PrivateObject(instance, m_privateType));
        }

        #endregion

        #region Methods
        /// <summary>
        /// Both currency arguments are passed on in the order received. The two MtGoxCurrencySymbol
        /// entries in the Type array select the two-parameter method.
        /// </summary>
        [ShadowingAttribute("multiCurrencyTicker@2")]
        public MtGoxMultiCurrencyTickerItem multiCurrencyTicker(MtGoxCurrencySymbol currency1, MtGoxCurrencySymbol currency2)
        {
            Type[] inputTypes = new Type[] {
                typeof(MtGoxCurrencySymbol),
                typeof(MtGoxCurrencySymbol)
            };
            object[] invokeData = new object[] {
                currency1,
                currency2
            };
            // The returned object is cast to MtGoxMultiCurrencyTickerItem; an object of another
            // type throws InvalidCastException here.
            return ((MtGoxMultiCurrencyTickerItem)(m_privateObject.Invoke("multiCurrencyTicker", inputTypes, invokeData)));
        }

        [ShadowingAttribute("multiCurrencyDepth@2")]
        public MtGoxDepthInfo multiCurrencyDepth(MtGoxCurrencySymbol currency1, MtGoxCurrencySymbol currency2)
        {
            Type[] inputTypes = new Type[] {
                typeof(MtGoxCurrencySymbol),
                typeof(MtGoxCurrencySymbol)
            };
            object[] invokeData = new object[] {
                currency1,
                currency2
            };
            return ((MtGoxDepthInfo)(m_privateObject.Invoke("multiCurrencyDepth", inputTypes, invokeData)));
        }

        /// <summary>
        /// The Optional attribute lets C# callers leave out since and primaryOnly, which then
        /// arrive as null and false. Those values, not any defaults declared on the target method,
        /// are what get forwarded, because all four arguments are always passed.
        /// </summary>
        [ShadowingAttribute("multiCurrencyGetTrades@4")]
        public System.Collections.Generic.List<MtGoxMultiCurrencyTrade> multiCurrencyGetTrades(MtGoxCurrencySymbol currency1, MtGoxCurrencySymbol currency2, [System.Runtime.InteropServices.OptionalAttribute()] string since, [System.Runtime.InteropServices.OptionalAttribute()] bool primaryOnly)
        {
            Type[] inputTypes = new Type[] {
                typeof(MtGoxCurrencySymbol),
                typeof(MtGoxCurrencySymbol),
                typeof(string),
                typeof(bool)
            };
            object[] invokeData = new object[] {
                currency1,
                currency2,
                since,
                primaryOnly
            };
            // The list the target returns is cast here without copying, and a null return comes
            // back as null.
            return ((System.Collections.Generic.List<MtGoxMultiCurrencyTrade>)(m_privateObject.Invoke("multiCurrencyGetTrades", inputTypes, invokeData)));
        }
        #endregion

        #region Fields
        /// <summary>
        /// Read-only here: there is no setter, so tests can inspect the logger instance but cannot
        /// replace it through this accessor.
        /// </summary>
        [ShadowingAttribute("logger")]
        public ILog logger
        {
            get
            {
                return ((ILog)(m_privateObject.GetField("logger")));
            }
        }

        [ShadowingAttribute("baseURL")]
        public string baseURL
        {
            get
            {
                return ((string)(m_privateObject.GetField("baseURL")));
            }
            set
            {
                // SetField writes the field directly on the bound instance, and no setter logic on
                // the target runs.
                m_privateObject.SetField("baseURL", value);
            }
        }

        [ShadowingAttribute("apiKey")]
        public string apiKey
        {
            get
            {
                return ((string)(m_privateObject.GetField("apiKey")));
            }
            set
            {
                m_privateObject.SetField("apiKey", value);
            }
        }

        /// <summary>
        /// Reads and writes the bound instance's own field, so a value set here is what every later
        /// call on that instance sees.
        /// </summary>
        [ShadowingAttribute("apiSecret")]
        public string apiSecret
        {
            get
            {
                return ((string)(m_privateObject.GetField("apiSecret")));
            }
            set
            {
                m_privateObject.SetField("apiSecret", value);
            }
        }
        #endregion
    }
}
