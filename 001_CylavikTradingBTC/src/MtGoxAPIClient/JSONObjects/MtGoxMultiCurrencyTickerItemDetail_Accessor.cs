using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Cylavik.Trading.BTC.MtGoxAPIClient;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects {
    
    
    /// <summary>
    ///Class MtGoxMultiCurrencyTickerItemDetail_Accessor을(를) 위한 Accessor 클래스
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxMultiCurrencyTickerItemDetail")]
    public class MtGoxMultiCurrencyTickerItemDetail_Accessor : BaseShadow {

        static protected PrivateType m_privateType;

        /// <summary>
        ///MtGoxMultiCurrencyTickerItemDetail_Accessor의 정적 생성자
        ///</summary>
        static MtGoxMultiCurrencyTickerItemDetail_Accessor() {
            // The static constructor sets m_privateType before getObjects or AttachShadow can run;
            // the names are plain strings, so renaming the target type or assembly only fails at
            // run time.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxMultiCurrencyTickerItemDetail");
        }

        /// <summary>
        ///MtGoxMultiCurrencyTickerItemDetail_Accessor을 초기화합니다.
        ///</summary>
        /// <param name="a">프라이빗 멤버 액세서 호출을 해당 프라이빗 클래스에 작성하는 데 대상으로 참조된 정적 또는 인스턴스입니다. 널(null) 참조를 전달하면 비공개 메서드가 항상 호출에 의해 정적으로 호출됩니다.</param>
        public MtGoxMultiCurrencyTickerItemDetail_Accessor(PrivateObject a) : 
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

        static public MtGoxMultiCurrencyTickerItemDetail_Accessor AttachShadow(object a) {
            return new MtGoxMultiCurrencyTickerItemDetail_Accessor(new  PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("getObjects@1")]
        static public MtGoxMultiCurrencyTickerItemDetail getObjects(string jsonDataStr) {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = jsonDataStr;
            // InvokeStatic returns object; the cast throws if getObjects on the target returns any
            // other type.
            return (MtGoxMultiCurrencyTickerItemDetail)m_privateType.InvokeStatic("getObjects", types, args);
        }

        /// <summary>
        ///value에 대한 테스트
        ///</summary>
        [ShadowingAttribute("value")]
        public double value {
            get {
                // value is read as a field, not a property; if the target turned it into a
                // property, GetField would fail at run time.
                return (double)m_privateObject.GetField("value");
            }

            set {
                m_privateObject.SetField("value", value);
            }
        }

        /// <summary>
        ///value_int에 대한 테스트
        ///</summary>
        [ShadowingAttribute("value_int")]
        public long value_int {
            get {
                // Unboxing needs the exact type, so this works only while the target field is
                // declared long; an int field would throw InvalidCastException.
                return (long)m_privateObject.GetField("value_int");
            }

            set {
                m_privateObject.SetField("value_int", value);
            }
        }

        /// <summary>
        ///display에 대한 테스트
        ///</summary>
        [ShadowingAttribute("display")]
        public string display {
            get {
                return (string)m_privateObject.GetField("display");
            }

            set {
                m_privateObject.SetField("display", value);
            }
        }

        /// <summary>
        ///currency에 대한 테스트
        ///</summary>
        [ShadowingAttribute("currency")]
        public MtGoxCurrencySymbol currency {
            get {
                // If the field holds null, this cast succeeds only when MtGoxCurrencySymbol is a
                // reference type.
                return (MtGoxCurrencySymbol)m_privateObject.GetField("currency");
            }

            set {
                m_privateObject.SetField("currency", value);
            }
        }
    }
}
