/*
 * Gives test code reflective access to a MtGoxMultiCurrencyTickerItem from the
 * Cylavik.Trading.BTC.MtGoxAPIClient assembly, including members it does not expose publicly. The
 * static constructor resolves the target type once into m_privateType, and AttachShadow or the
 * constructor wraps one target instance in a PrivateObject kept by BaseShadow. The static
 * getObjects runs against the type with no instance. Each property getter and setter calls the
 * target's get_ or set_ accessor method by name on the wrapped instance. Names are matched only
 * when a test runs, so renaming a target member breaks the matching call at run time, not at
 * compile time.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The string names the shadowed type by its full name. The member-level attributes below carry
    /// a name plus "@" and a number, and for every member shown here that number equals the
    /// member's parameter count.
    /// </summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxMultiCurrencyTickerItem")]
    public class MtGoxMultiCurrencyTickerItem_Accessor : BaseShadow
    {
        #region Static Methods
        /// <summary>
        /// Shared by every instance of this accessor and assigned only in the static constructor.
        /// It stands for the target type rather than an instance, which is why static calls such as
        /// getObjects need no attached object.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once, before the first use of any member of this class. If the assembly cannot be
        /// loaded under the exact name, version and public-key token in the string, or the type is
        /// not in it, the failure surfaces as a TypeInitializationException on every later use of
        /// the accessor.
        /// </summary>
        static MtGoxMultiCurrencyTickerItem_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxMultiCurrencyTickerItem");
        }

        /// <summary>
        /// Expects a PrivateObject already bound to a target instance. base stores it as
        /// m_privateObject, which every instance property below reads, and nothing here checks what
        /// it wraps.
        /// </summary>
        public MtGoxMultiCurrencyTickerItem_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {

        }

        /// <summary>
        /// Exposes the same PrivateType so callers can reach static members or fields that this
        /// class does not wrap.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Usual entry point for an existing object. Pairing the instance with m_privateType makes
        /// every member lookup resolve against the shadowed type.
        /// </summary>
        public static MtGoxMultiCurrencyTickerItem_Accessor AttachShadow(object instance)
        {
            return new MtGoxMultiCurrencyTickerItem_Accessor(new PrivateObject(instance, m_privateType));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Static pass-through: the string goes unchanged to the target's static getObjects, and
        /// whatever comes back is cast here. Parsing, and the handling of empty or null input, are
        /// entirely the target's; this wrapper adds no checks.
        /// </summary>
        [ShadowingAttribute("getObjects@1")]
        public static MtGoxMultiCurrencyTickerItem getObjects(string jsonDataStr)
        {
            // The Type array selects the overload by signature, so its count and order must match
            // invokeData. Here that is one string.
            Type[] inputTypes = new Type[] {
                typeof(string)
            };
            object[] invokeData = new object[] {
                jsonDataStr
            };
            // The target returns object, and the cast to MtGoxMultiCurrencyTickerItem happens
            // here; a return of any other type throws InvalidCastException at this line.
            return ((MtGoxMultiCurrencyTickerItem)(m_privateType.InvokeStatic("getObjects", inputTypes, invokeData)));
        }
        #endregion

        #region Properties
        /// <summary>
        /// All ten properties from here to the end follow one pattern. The getter invokes
        /// get_&lt;name&gt; with no arguments and casts the result to
        /// MtGoxMultiCurrencyTickerItemDetail; the setter invokes set_&lt;name&gt; with one
        /// argument of that type.
        /// </summary>
        [ShadowingAttribute("high")]
        public MtGoxMultiCurrencyTickerItemDetail high
        {
            // Calling the compiled accessor method get_high reaches the target property through
            // reflection, whatever its declared visibility.
            [ShadowingAttribute("get_high@0")]
            get
            {
                // Both arrays are empty because a getter takes no arguments; the empty Type array
                // still tells the lookup to match a parameterless method.
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                // The cast checks the target's return type only at run time, so a changed property
                // type on the target shows up as an InvalidCastException here.
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_high", inputTypes, invokeData)));
            }
            // value is forwarded unchanged; this wrapper does no validation of its own.
            [ShadowingAttribute("set_high@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_high", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("low")]
        public MtGoxMultiCurrencyTickerItemDetail low
        {
            [ShadowingAttribute("get_low@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_low", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_low@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_low", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("avg")]
        public MtGoxMultiCurrencyTickerItemDetail avg
        {
            [ShadowingAttribute("get_avg@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_avg", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_avg@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_avg", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// Same pattern as high. Only the name string differs, and it must match the target's
        /// member name exactly, including case.
        /// </summary>
        [ShadowingAttribute("vwap")]
        public MtGoxMultiCurrencyTickerItemDetail vwap
        {
            [ShadowingAttribute("get_vwap@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_vwap", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_vwap@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_vwap", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("vol")]
        public MtGoxMultiCurrencyTickerItemDetail vol
        {
            [ShadowingAttribute("get_vol@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_vol", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_vol@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_vol", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// last, last_all and last_local are three separate target properties reached through three
        /// separate name strings. A typo in any of them fails only at run time, as a failed lookup.
        /// </summary>
        [ShadowingAttribute("last")]
        public MtGoxMultiCurrencyTickerItemDetail last
        {
            [ShadowingAttribute("get_last@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_last", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_last@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_last", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("buy")]
        public MtGoxMultiCurrencyTickerItemDetail buy
        {
            [ShadowingAttribute("get_buy@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_buy", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_buy@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_buy", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("sell")]
        public MtGoxMultiCurrencyTickerItemDetail sell
        {
            [ShadowingAttribute("get_sell@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_sell", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_sell@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_sell", inputTypes, invokeData);
            }
        }

        /// <summary>
        /// The underscore is part of the target member name, so the accessor methods invoked are
        /// get_last_all and set_last_all.
        /// </summary>
        [ShadowingAttribute("last_all")]
        public MtGoxMultiCurrencyTickerItemDetail last_all
        {
            [ShadowingAttribute("get_last_all@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_last_all", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_last_all@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                m_privateObject.Invoke("set_last_all", inputTypes, invokeData);
            }
        }

        [ShadowingAttribute("last_local")]
        public MtGoxMultiCurrencyTickerItemDetail last_local
        {
            [ShadowingAttribute("get_last_local@0")]
            get
            {
                Type[] inputTypes = new Type[] {
                };
                object[] invokeData = new object[] {
                };
                return ((MtGoxMultiCurrencyTickerItemDetail)(m_privateObject.Invoke("get_last_local", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_last_local@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(MtGoxMultiCurrencyTickerItemDetail)
                };
                object[] invokeData = new object[] {
                    value
                };
                // The setter discards whatever Invoke returns; its only effect is the target's own
                // set_last_local on the bound instance.
                m_privateObject.Invoke("set_last_local", inputTypes, invokeData);
            }
        }
        #endregion
    }
}
