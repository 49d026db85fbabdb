/*
 * Lets tests reach a MtGoxTrade through reflection, both its static list-building getObjects and
 * its per-trade properties. The static constructor resolves the target type into m_privateType
 * once, and AttachShadow or the constructor binds one instance through a PrivateObject held by
 * BaseShadow. getObjects runs against the type with no instance. Every property getter or setter
 * instead invokes the target's get_ or set_ method by name on the bound instance and casts the
 * returned object back to the declared type. Member names are checked only when a test runs, not
 * when it compiles.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;

    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxTrade")]
    public class MtGoxTrade_Accessor : BaseShadow
    {
        #region Static Methods
        /// <summary>
        /// One value for the whole class, filled by the static constructor and read by getObjects
        /// and AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

        static MtGoxTrade_Accessor()
        {
            // Only the type name differs from the other accessors' strings. If loading fails, the
            // class is unusable and each use throws TypeInitializationException.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxTrade");
        }

        public MtGoxTrade_Accessor(PrivateObject privateObject) : 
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

        public static MtGoxTrade_Accessor AttachShadow(object instance)
        {
            return new MtGoxTrade_Accessor(new PrivateObject(instance, m_privateType));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the target's own list object, cast to List&lt;MtGoxTrade&gt;. The cast needs the
        /// runtime object to be that generic list type or derived from it; otherwise it throws
        /// InvalidCastException.
        /// </summary>
        [ShadowingAttribute("getObjects@1")]
        public static List<MtGoxTrade> getObjects(string jsonDataStr)
        {
            Type[] inputTypes = new Type[] {
                typeof(string)
            };
            object[] invokeData = new object[] {
                jsonDataStr
            };
            // InvokeStatic needs no attached instance, so getObjects can be called before any
            // MtGoxTrade exists.
            return ((List<MtGoxTrade>)(m_privateType.InvokeStatic("getObjects", inputTypes, invokeData)));
        }
        #endregion

        #region Properties
        /// <summary>
        /// The properties below come in three kinds. int, double and long values are unboxed from
        /// the object Invoke returns, strings are reference-cast, and price_currency and trade_type
        /// are cast to their own types.
        /// </summary>
        [ShadowingAttribute("date")]
        public int date
        {
            [ShadowingAttribute("get_date@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                // Unboxing needs the exact boxed type. If get_date returned a long, this cast
                // would throw InvalidCastException even for a number that fits in an int, and a
                // null result would throw NullReferenceException.
                return ((int)(m_privateObject.Invoke("get_date", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_date@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(int)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_date", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// price and amount are doubles here, while price_int and amount_int are longs. Each is
        /// read and written on its own, so setting one changes another only if the target's setter
        /// does that itself.
        /// </summary>
        [ShadowingAttribute("price")]
        public double price
        {
            [ShadowingAttribute("get_price@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((double)(m_privateObject.Invoke("get_price", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_price@1")]
            set
            {
                // value is typed double, so it is boxed as a double, matching the typeof(double)
                // entry used to find set_price.
                Type[] inputTypes = new Type[] {
                    typeof(double)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_price", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("amount")]
        public double amount
        {
            [ShadowingAttribute("get_amount@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((double)(m_privateObject.Invoke("get_amount", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_amount@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(double)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_amount", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("price_int")]
        public long price_int
        {
            [ShadowingAttribute("get_price_int@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                // Same unboxing rule as date, except that the target must hand back a boxed long.
                return ((long)(m_privateObject.Invoke("get_price_int", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_price_int@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(long)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_price_int", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("amount_int")]
        public long amount_int
        {
            [ShadowingAttribute("get_amount_int@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((long)(m_privateObject.Invoke("get_amount_int", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_amount_int@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(long)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_amount_int", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// tid is a string, so a null result passes through the cast as null without error.
        /// </summary>
        [ShadowingAttribute("tid")]
        public string tid
        {
            [ShadowingAttribute("get_tid@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((string)(m_privateObject.Invoke("get_tid", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_tid@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(string)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_tid", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("price_currency")]
        public MtGoxCurrencySymbol price_currency
        {
            [ShadowingAttribute("get_price_currency@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                // The result is cast to MtGoxCurrencySymbol; an object of any other type makes the
                // cast throw.
                return ((MtGoxCurrencySymbol)(m_privateObject.Invoke("get_price_currency", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_price_currency@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxCurrencySymbol)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_price_currency", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("item")]
        public string item
        {
            [ShadowingAttribute("get_item@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((string)(m_privateObject.Invoke("get_item", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_item@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(string)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_item", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// Like price_currency, trade_type travels as a plain object through Invoke and is cast
        /// back only here.
        /// </summary>
        [ShadowingAttribute("trade_type")]
        public MtGoxTradeType trade_type
        {
            [ShadowingAttribute("get_trade_type@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxTradeType)(m_privateObject.Invoke("get_trade_type", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_trade_type@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxTradeType)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_trade_type", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// primary, item and tid are plain strings, passed through unchanged in both directions.
        /// </summary>
        [ShadowingAttribute("primary")]
        public string primary
        {
            [ShadowingAttribute("get_primary@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((string)(m_privateObject.Invoke("get_primary", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_primary@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(string)
                };
                object[] invokeData = new object[] {
                    value
                };
                // No result is read; the only effect is whatever set_primary does on the bound
                // target instance.
                m_privateObject.Invoke("set_primary", inputTypes, invokeData);
            }
        }
        #endregion
    }
}
