/*
 * Lets tests reach the non-public members of MtGoxTickerItem by reflection through the MSTest
 * PrivateType and PrivateObject helpers. A PrivateType resolved once by name serves the static
 * getObjects wrapper, which forwards a JSON string to the target's static method of that name.
 * Each double property forwards reads and writes to the target's get_ and set_ methods on the
 * instance held by the PrivateObject. That PrivateObject comes from the constructor or from
 * AttachShadow. Writes go straight to that instance, so later reads through this accessor or the
 * object itself see them.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Cylavik.Trading.BTC.MtGoxAPIClient;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects {
    
    
    /// <summary>
    ///Class MtGoxTickerItem_Accessor을(를) 위한 Accessor 클래스
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxTickerItem")]
    public class MtGoxTickerItem_Accessor : BaseShadow {

        /// <summary>
        /// Static handle shared by every instance and by getObjects; the static constructor sets it
        /// before any member of this accessor runs.
        /// </summary>
        static protected PrivateType m_privateType;

        /// <summary>
        ///MtGoxTickerItem_Accessor의 정적 생성자
        ///</summary>
        static MtGoxTickerItem_Accessor() {
            // Lookup is by assembly and type name strings, so a mismatch with the built assembly
            // shows up as an exception on first use of this accessor, not when building.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxTickerItem");
        }

        /// <summary>
        ///MtGoxTickerItem_Accessor을 초기화합니다.
        ///</summary>
        /// <param name="a">프라이빗 멤버 액세서 호출을 해당 프라이빗 클래스에 작성하는 데 대상으로 참조된 정적 또는 인스턴스입니다. 널(null) 참조를 전달하면 비공개 메서드가 항상 호출에 의해 정적으로 호출됩니다.</param>
        public MtGoxTickerItem_Accessor(PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        /// 접근되는 프라이빗 클래스의 형식입니다.
        ///</summary>
        static public PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        static public MtGoxTickerItem_Accessor AttachShadow(object a) {
            // Wraps an existing object so tests can use the properties below on it without
            // building a PrivateObject themselves.
            return new MtGoxTickerItem_Accessor(new  PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("getObjects@1")]
        static public MtGoxTickerItem getObjects(string jsonDataStr) {
            // The types array lets reflection match the overload by exact parameter types: here
            // one string.
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonDataStr;
            return (MtGoxTickerItem)m_privateType.InvokeStatic("getObjects", types, args);
        }

        /// <summary>
        ///high에 대한 테스트
        ///</summary>
        [ShadowingAttribute("high")]
        public double high {
            [ShadowingAttribute("get_high@0")]
            get {
                // Empty types and args arrays select the parameterless getter method.
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxing with (double) needs the getter to return a boxed double; a null or any
                // other numeric type throws here instead of converting.
                return (double)m_privateObject.Invoke("get_high", types, args);
            }

            [ShadowingAttribute("set_high@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // typeof(double) must equal the setter's parameter type exactly, or the lookup of
                // set_high fails.
                types[0] = typeof(double);
                args[0] = value;
                // The setter's return value is not used; only the change to the wrapped instance
                // matters.
                m_privateObject.Invoke("set_high", types, args);
            }
        }
        
        /// <summary>
        ///low에 대한 테스트
        ///</summary>
        [ShadowingAttribute("low")]
        public double low {
            // low and each property after it repeat the high pattern with only the method names
            // changed. A rename on the ticker type breaks just its own pair here.
            [ShadowingAttribute("get_low@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_low", types, args);
            }

            [ShadowingAttribute("set_low@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_low", types, args);
            }
        }
        
        /// <summary>
        ///avg에 대한 테스트
        ///</summary>
        [ShadowingAttribute("avg")]
        public double avg {
            [ShadowingAttribute("get_avg@0")]
            get {
                // As with high, the read is unboxed directly, so the getter must return a boxed
                // double.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_avg", types, args);
            }

            [ShadowingAttribute("set_avg@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_avg", types, args);
            }
        }
        
        /// <summary>
        ///vwap에 대한 테스트
        ///</summary>
        [ShadowingAttribute("vwap")]
        public double vwap {
            [ShadowingAttribute("get_vwap@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_vwap", types, args);
            }

            [ShadowingAttribute("set_vwap@1")]
            set {
                // Both arrays are one element long because the setter takes exactly one argument,
                // the new value boxed into args.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_vwap", types, args);
            }
        }
        
        /// <summary>
        ///vol에 대한 테스트
        ///</summary>
        [ShadowingAttribute("vol")]
        public double vol {
            [ShadowingAttribute("get_vol@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_vol", types, args);
            }

            [ShadowingAttribute("set_vol@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_vol", types, args);
            }
        }
        
        /// <summary>
        ///last에 대한 테스트
        ///</summary>
        [ShadowingAttribute("last")]
        public double last {
            [ShadowingAttribute("get_last@0")]
            get {
                // Like every getter here, each read is a fresh reflective call, so it reflects the
                // wrapped object's current state rather than a cached value.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_last", types, args);
            }

            [ShadowingAttribute("set_last@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_last", types, args);
            }
        }
        
        /// <summary>
        ///buy에 대한 테스트
        ///</summary>
        [ShadowingAttribute("buy")]
        public double buy {
            [ShadowingAttribute("get_buy@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_buy", types, args);
            }

            [ShadowingAttribute("set_buy@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_buy", types, args);
            }
        }

        /// <summary>
        ///sell에 대한 테스트
        ///</summary>
        [ShadowingAttribute("sell")]
        public double sell {
            [ShadowingAttribute("get_sell@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_sell", types, args);
            }

            [ShadowingAttribute("set_sell@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_sell", types, args);
            }
        }
        
        /// <summary>
        ///last_all에 대한 테스트
        ///</summary>
        [ShadowingAttribute("last_all")]
        public double last_all {
            [ShadowingAttribute("get_last_all@0")]
            get {
                // Method names here are plain strings the build does not check, so a typo in
                // get_last_all surfaces only when a test reads the value.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_last_all", types, args);
            }

            [ShadowingAttribute("set_last_all@1")]
            set {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                m_privateObject.Invoke("set_last_all", types, args);
            }
        }
        
        /// <summary>
        ///last_local에 대한 테스트
        ///</summary>
        [ShadowingAttribute("last_local")]
        public double last_local {
            [ShadowingAttribute("get_last_local@0")]
            get {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (double)m_privateObject.Invoke("get_last_local", types, args);
            }

            [ShadowingAttribute("set_last_local@1")]
            set {
                // Same setter pattern as the others: type and value sit at the same index so
                // reflection can match and pass them together.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(double);
                args[0] = value;
                // After this call the wrapped instance holds the new last_local value, which a
                // following read through get_last_local returns.
                m_privateObject.Invoke("set_last_local", types, args);
            }
        }
    }
}
