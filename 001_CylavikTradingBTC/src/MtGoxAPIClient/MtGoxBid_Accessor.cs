/*
 * Exposes the price and amount of a MtGoxBid to tests by invoking its get_ and set_ accessor
 * methods through reflection, on an instance bound with AttachShadow or the constructor. The
 * static constructor resolves the target type once. Both properties are doubles, so each getter
 * unboxes the returned object and needs the target to hand back a boxed double.
 */
namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxBid")]
    public class MtGoxBid_Accessor : BaseShadow
    {
        #region Static Methods
        protected static PrivateType m_privateType;

        static MtGoxBid_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxBid");
        }

        /// <summary>
        /// The PrivateObject is stored as given, without any check of what it wraps.
        /// </summary>
        public MtGoxBid_Accessor(PrivateObject privateObject) : 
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

        public static MtGoxBid_Accessor AttachShadow(object instance)
        {
            return new MtGoxBid_Accessor(new PrivateObject(instance, m_privateType));
        }
        #endregion

        #region Properties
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
                // A null result fails at this unboxing cast with NullReferenceException, and a
                // non-double result fails with InvalidCastException.
                return ((double)(m_privateObject.Invoke("get_price", inputTypes, invokeData)));
            }
            [ShadowingAttribute("set_price@1")]
            set
            {
                Type[] inputTypes = new Type[] {
                    typeof(double)
                };
                object[] invokeData = new object[] {
                    value
                };
                // set_price is looked up with a single double parameter, so the target's setter
                // must take exactly that type for the call to resolve.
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
                // set_amount is resolved the same way, on the same bound instance as price.
                m_privateObject.Invoke("set_amount", inputTypes, invokeData);
            }
        }
        #endregion
    }
}
