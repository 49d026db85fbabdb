/*
 * Gives test code reach into members of types in the MtGoxAPIClient assembly by reflection instead
 * of direct calls: two JSON result classes, three exception classes and five enums. Each accessor
 * class resolves its target type once, from an assembly name and a type name string, into a static
 * PrivateType in its static constructor. Each accessor instance wraps one target object in a
 * PrivateObject handed to the BaseShadow base, which supplies m_privateObject. Instance properties
 * forward to the target's accessor methods by name, and static members go through the class's
 * PrivateType. The Shadowing attributes tie each accessor member to the target member name it
 * mirrors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Cylavik.Trading.BTC;
using Cylavik.Trading.BTC.MtGoxAPIClient;
using Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects
{
    /// <summary>
    ///Accessor exposing the private members of MtGoxWithdrawalInformation
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWithdrawalInformation")]
    public class MtGoxWithdrawalInformation_Accessor : BaseShadow
    {
        /// <summary>
        /// Each accessor class declares its own static field of this name, so this one holds only
        /// MtGoxWithdrawalInformation. It is assigned only in the static constructor, and
        /// AttachShadow and getObject both read it.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once per AppDomain, before any static member or constructor of this class is used,
        /// so m_privateType is set whenever AttachShadow or getObject reads it. If the names cannot
        /// be resolved, the error surfaces as a TypeInitializationException, and the class stays
        /// unusable from then on.
        /// </summary>
        static MtGoxWithdrawalInformation_Accessor()
        {
            // The first string names the assembly and the second the full type name. Both must
            // match the target exactly, so renaming or moving MtGoxWithdrawalInformation means
            // changing this string too, because nothing here is checked at build time.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxWithdrawalInformation");
        }

        /// <summary>
        /// Takes a PrivateObject that is already bound to a target. Callers usually get here
        /// through AttachShadow rather than building the PrivateObject themselves.
        /// </summary>
        public MtGoxWithdrawalInformation_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        /// <summary>
        /// Hands out the resolved target type so callers can read its static members or build their
        /// own PrivateObject against it.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// The parameter is typed object so that this method also fits as the converter passed to
        /// List.ConvertAll in getObject. Binding the target to m_privateType makes later name
        /// lookups resolve against MtGoxWithdrawalInformation.
        /// </summary>
        public static MtGoxWithdrawalInformation_Accessor AttachShadow(object target)
        {
            return new MtGoxWithdrawalInformation_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// In every Shadowing attribute here, the number after @ equals the mirrored member's
        /// parameter count: getObject takes one string, getters take none and setters take one.
        /// </summary>
        [Shadowing("getObject@1")]
        public static List<MtGoxWithdrawalInformation_Accessor> getObject(string jsonDataStr)
        {
            // The Type array picks the overload by signature. If getObject's parameters change on
            // the target, this lookup fails at run time rather than at build time.
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { jsonDataStr };
            // Calls the target's static getObject with the raw JSON text. The result comes back as
            // object and is cast below.
            object result = m_privateType.InvokeStatic("getObject", parameterTypes, args);
            Type resultType = typeof(List<MtGoxWithdrawalInformation>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                result = attachShadow.Invoke(null, new object[] { result });
            }
            // Wraps each MtGoxWithdrawalInformation in the returned list in its own accessor via
            // AttachShadow, giving a new list of the same length and order. For example, a
            // two-element result gives two accessors, and an empty list gives an empty list.
            return ((List<MtGoxWithdrawalInformation>)result).ConvertAll(AttachShadow);
        }

        /// <summary>
        /// Reads and writes call the target's get_returnCode and set_returnCode methods rather than
        /// a field, so any logic in the target's property runs on each access.
        /// </summary>
        [Shadowing("returnCode")]
        public string returnCode
        {
            [Shadowing("get_returnCode@0")]
            get
            {
                // The empty Type array selects the parameterless getter. The cast to string lets a
                // null property value come back as null.
                return (string)m_privateObject.Invoke("get_returnCode", new Type[0], new object[0]);
            }
            [Shadowing("set_returnCode@1")]
            set
            {
                // The Type array must name string exactly to match the setter's single parameter,
                // or no method is found.
                m_privateObject.Invoke("set_returnCode", new Type[] { typeof(string) }, new object[] { value });
            }
        }

        /// <summary>
        /// Forwards to the target's status property in the same way returnCode does.
        /// </summary>
        [Shadowing("status")]
        public string status
        {
            [Shadowing("get_status@0")]
            get
            {
                return (string)m_privateObject.Invoke("get_status", new Type[0], new object[0]);
            }
            [Shadowing("set_status@1")]
            set
            {
                m_privateObject.Invoke("set_status", new Type[] { typeof(string) }, new object[] { value });
            }
        }
    }


    /// <summary>
    ///Accessor exposing the private members of MtGoxDepthInfo
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxDepthInfo")]
    public class MtGoxDepthInfo_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds MtGoxDepthInfo and is kept apart from the same-named field in the withdrawal
        /// accessor.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Resolves the target type before first use. A failed lookup makes every member of this
        /// class throw TypeInitializationException.
        /// </summary>
        static MtGoxDepthInfo_Accessor()
        {
            // Both name strings must track the target's assembly and namespace, just as in the
            // withdrawal accessor.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects.MtGoxDepthInfo");
        }

        public MtGoxDepthInfo_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// Binds an existing MtGoxDepthInfo instance so that asks and bids can be read and written
        /// on it.
        /// </summary>
        public static MtGoxDepthInfo_Accessor AttachShadow(object target)
        {
            return new MtGoxDepthInfo_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Unlike getObject above, this returns the result as the real MtGoxDepthInfo type without
        /// wrapping it in an accessor, so callers use that type's own members directly.
        /// </summary>
        [Shadowing("getObjects@1")]
        public static MtGoxDepthInfo getObjects(string jsonDataStr)
        {
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { jsonDataStr };
            // The cast requires the target's getObjects to return a MtGoxDepthInfo or null; any
            // other type throws InvalidCastException.
            return (MtGoxDepthInfo)m_privateType.InvokeStatic("getObjects", parameterTypes, args);
        }

        /// <summary>
        /// The getter casts whatever get_asks returns to List&lt;MtGoxAsk&gt;. The elements stay as
        /// MtGoxAsk values, not accessors.
        /// </summary>
        [Shadowing("asks")]
        public List<MtGoxAsk> asks
        {
            [Shadowing("get_asks@0")]
            get
            {
                return (List<MtGoxAsk>)m_privateObject.Invoke("get_asks", new Type[0], new object[0]);
            }
            [Shadowing("set_asks@1")]
            set
            {
                // The Type array must be exactly typeof(List<MtGoxAsk>) to match the setter's
                // declared parameter.
                m_privateObject.Invoke("set_asks", new Type[] { typeof(List<MtGoxAsk>) }, new object[] { value });
            }
        }

        /// <summary>
        /// Mirrors asks with MtGoxBid elements, forwarding to get_bids and set_bids.
        /// </summary>
        [Shadowing("bids")]
        public List<MtGoxBid> bids
        {
            [Shadowing("get_bids@0")]
            get
            {
                return (List<MtGoxBid>)m_privateObject.Invoke("get_bids", new Type[0], new object[0]);
            }
            [Shadowing("set_bids@1")]
            set
            {
                // As with asks, the declared list type in the Type array must match the target
                // setter exactly.
                m_privateObject.Invoke("set_bids", new Type[] { typeof(List<MtGoxBid>) }, new object[] { value });
            }
        }
    }
}

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions
{
    
    
    /// <summary>
    ///Accessor exposing the private members of NotAuthenticatedException
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions.NotAuthenticatedException")]
    public class NotAuthenticatedException_Accessor : BaseShadow
    {
        /// <summary>
        /// The exception accessors carry only the shared plumbing, the resolved type and
        /// AttachShadow, and mirror no members of their own.
        /// </summary>
        protected static PrivateType m_privateType;

        static NotAuthenticatedException_Accessor()
        {
            // Resolves NotAuthenticatedException from the Exceptions namespace of the same
            // assembly.
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions.NotAuthenticatedException");
        }

        public NotAuthenticatedException_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// Wrapping a caught NotAuthenticatedException gives a BaseShadow over that same exception
        /// object.
        /// </summary>
        public static NotAuthenticatedException_Accessor AttachShadow(object target)
        {
            return new NotAuthenticatedException_Accessor(new PrivateObject(target, m_privateType));
        }
    }

    /// <summary>
    ///Accessor exposing the private members of DeprecatedMethodException
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions.DeprecatedMethodException")]
    public class DeprecatedMethodException_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds DeprecatedMethodException, resolved the same way as the other exception accessors.
        /// </summary>
        protected static PrivateType m_privateType;

        static DeprecatedMethodException_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions.DeprecatedMethodException");
        }

        public DeprecatedMethodException_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// Binds a DeprecatedMethodException instance. There are no mirrored members to call on it.
        /// </summary>
        public static DeprecatedMethodException_Accessor AttachShadow(object target)
        {
            return new DeprecatedMethodException_Accessor(new PrivateObject(target, m_privateType));
        }
    }

    /// <summary>
    ///Accessor exposing the private members of PostFailedException
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions.PostFailedException")]
    public class PostFailedException_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds PostFailedException for this accessor only.
        /// </summary>
        protected static PrivateType m_privateType;

        static PostFailedException_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions.PostFailedException");
        }

        public PostFailedException_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// Binds a PostFailedException instance in the same way as the other exception accessors.
        /// </summary>
        public static PostFailedException_Accessor AttachShadow(object target)
        {
            return new PostFailedException_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}

namespace Cylavik.Trading.BTC.MtGoxAPIClient
{
    
    
    /// <summary>
    ///Accessor exposing the members of MtGoxOrderType
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderType")]
    public class MtGoxOrderType_Accessor : BaseShadow
    {
        /// <summary>
        /// The enum accessors add a parameterless constructor, the value__ field and one static
        /// property per enum member, on top of the shared plumbing.
        /// </summary>
        protected static PrivateType m_privateType;

        static MtGoxOrderType_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderType");
        }

        public MtGoxOrderType_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        /// <summary>
        /// Instead of wrapping an existing value, this builds a new instance of the referenced enum
        /// type through PrivateObject, passing a null argument array.
        /// </summary>
        public MtGoxOrderType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static MtGoxOrderType_Accessor AttachShadow(object target)
        {
            // Passing an enum value here boxes it, and the PrivateObject wraps that box. Later
            // SetField calls on value__ change the box, not the caller's variable.
            return new MtGoxOrderType_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// value__ is the runtime field that holds an enum's underlying number. It is read and
        /// written through GetField and SetField on the wrapped value.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            // The cast to int assumes the enum's underlying type is int. Any other underlying type
            // would make the unboxing cast throw.
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        /// <summary>
        /// Reads the member by name with GetStaticField and casts it back to MtGoxOrderType, so the
        /// result equals MtGoxOrderType.Buy written directly.
        /// </summary>
        [Shadowing("Buy")]
        public static MtGoxOrderType Buy
        {
            get { return (MtGoxOrderType)m_privateType.GetStaticField("Buy"); }
        }

        /// <summary>
        /// Sell is read the same way. The name string must match the enum member exactly, case
        /// included.
        /// </summary>
        [Shadowing("Sell")]
        public static MtGoxOrderType Sell
        {
            get { return (MtGoxOrderType)m_privateType.GetStaticField("Sell"); }
        }
    }


    /// <summary>
    ///Accessor exposing the members of MtGoxCurrencySymbol
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol")]
    public class MtGoxCurrencySymbol_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds MtGoxCurrencySymbol. Every currency property below reads one enum member through
        /// it.
        /// </summary>
        protected static PrivateType m_privateType;

        static MtGoxCurrencySymbol_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxCurrencySymbol");
        }

        public MtGoxCurrencySymbol_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        /// <summary>
        /// Creates a fresh instance of the currency enum type instead of wrapping a supplied value.
        /// </summary>
        public MtGoxCurrencySymbol_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static MtGoxCurrencySymbol_Accessor AttachShadow(object target)
        {
            return new MtGoxCurrencySymbol_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Uses the same underlying-number access as in the order type accessor, with the same int
        /// cast.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        /// <summary>
        /// Each currency property repeats this pattern. Adding a member to the enum needs a
        /// matching property here, with the same spelling in both the Shadowing attribute and
        /// GetStaticField.
        /// </summary>
        [Shadowing("USD")]
        public static MtGoxCurrencySymbol USD
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("USD"); }
        }

        [Shadowing("AUD")]
        public static MtGoxCurrencySymbol AUD
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("AUD"); }
        }

        [Shadowing("CAD")]
        public static MtGoxCurrencySymbol CAD
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("CAD"); }
        }

        [Shadowing("CHF")]
        public static MtGoxCurrencySymbol CHF
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("CHF"); }
        }

        [Shadowing("CNY")]
        public static MtGoxCurrencySymbol CNY
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("CNY"); }
        }

        [Shadowing("DKK")]
        public static MtGoxCurrencySymbol DKK
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("DKK"); }
        }

        [Shadowing("EUR")]
        public static MtGoxCurrencySymbol EUR
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("EUR"); }
        }

        [Shadowing("GBP")]
        public static MtGoxCurrencySymbol GBP
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("GBP"); }
        }

        [Shadowing("HKD")]
        public static MtGoxCurrencySymbol HKD
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("HKD"); }
        }

        [Shadowing("JPY")]
        public static MtGoxCurrencySymbol JPY
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("JPY"); }
        }

        [Shadowing("NZD")]
        public static MtGoxCurrencySymbol NZD
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("NZD"); }
        }

        [Shadowing("PLN")]
        public static MtGoxCurrencySymbol PLN
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("PLN"); }
        }

        [Shadowing("RUB")]
        public static MtGoxCurrencySymbol RUB
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("RUB"); }
        }

        [Shadowing("SEK")]
        public static MtGoxCurrencySymbol SEK
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("SEK"); }
        }

        [Shadowing("SGD")]
        public static MtGoxCurrencySymbol SGD
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("SGD"); }
        }

        [Shadowing("THB")]
        public static MtGoxCurrencySymbol THB
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("THB"); }
        }

        /// <summary>
        /// BTC is read from the same enum as the fiat codes, so it is a MtGoxCurrencySymbol value
        /// like USD.
        /// </summary>
        [Shadowing("BTC")]
        public static MtGoxCurrencySymbol BTC
        {
            get { return (MtGoxCurrencySymbol)m_privateType.GetStaticField("BTC"); }
        }
    }


    /// <summary>
    ///Accessor exposing the members of MtGoxOrderStatus
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderStatus")]
    public class MtGoxOrderStatus_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds MtGoxOrderStatus for the four status properties below.
        /// </summary>
        protected static PrivateType m_privateType;

        static MtGoxOrderStatus_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxOrderStatus");
        }

        public MtGoxOrderStatus_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        /// <summary>
        /// Builds a new instance of the status enum rather than wrapping an existing one.
        /// </summary>
        public MtGoxOrderStatus_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static MtGoxOrderStatus_Accessor AttachShadow(object target)
        {
            return new MtGoxOrderStatus_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Reads and writes the status enum's underlying int through the wrapped boxed value.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        /// <summary>
        /// Active and the three properties after it each fetch one enum member by exact name and
        /// cast it to MtGoxOrderStatus.
        /// </summary>
        [Shadowing("Active")]
        public static MtGoxOrderStatus Active
        {
            get { return (MtGoxOrderStatus)m_privateType.GetStaticField("Active"); }
        }

        [Shadowing("NotSufficientFunds")]
        public static MtGoxOrderStatus NotSufficientFunds
        {
            get { return (MtGoxOrderStatus)m_privateType.GetStaticField("NotSufficientFunds"); }
        }

        [Shadowing("Pending")]
        public static MtGoxOrderStatus Pending
        {
            get { return (MtGoxOrderStatus)m_privateType.GetStaticField("Pending"); }
        }

        [Shadowing("Invalid")]
        public static MtGoxOrderStatus Invalid
        {
            get { return (MtGoxOrderStatus)m_privateType.GetStaticField("Invalid"); }
        }
    }


    /// <summary>
    ///Accessor exposing the members of MtGoxTradeType
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxTradeType")]
    public class MtGoxTradeType_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds MtGoxTradeType. Its two members are read by their lowercase names.
        /// </summary>
        protected static PrivateType m_privateType;

        static MtGoxTradeType_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxTradeType");
        }

        public MtGoxTradeType_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public MtGoxTradeType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static MtGoxTradeType_Accessor AttachShadow(object target)
        {
            return new MtGoxTradeType_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Gives access to the trade type's underlying number in the same way as the other enum
        /// accessors.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        /// <summary>
        /// The lowercase bid and ask mirror the enum member names as the target declares them, and
        /// the GetStaticField strings must keep that case.
        /// </summary>
        [Shadowing("bid")]
        public static MtGoxTradeType bid
        {
            get { return (MtGoxTradeType)m_privateType.GetStaticField("bid"); }
        }

        [Shadowing("ask")]
        public static MtGoxTradeType ask
        {
            get { return (MtGoxTradeType)m_privateType.GetStaticField("ask"); }
        }
    }


    /// <summary>
    ///Accessor exposing the members of MtGoxWithdrawalType
    ///</summary>
    [Shadowing("Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxWithdrawalType")]
    public class MtGoxWithdrawalType_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds MtGoxWithdrawalType for the three withdrawal kinds below.
        /// </summary>
        protected static PrivateType m_privateType;

        static MtGoxWithdrawalType_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik.Trading.BTC.MtGoxAPIClient.MtGoxWithdrawalType");
        }

        public MtGoxWithdrawalType_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public MtGoxWithdrawalType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static MtGoxWithdrawalType_Accessor AttachShadow(object target)
        {
            return new MtGoxWithdrawalType_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Reads and writes the withdrawal type's underlying int through the wrapped boxed value.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        /// <summary>
        /// BTC2CODE, USD2CODE and DWUSD are each fetched by exact member name. A renamed enum
        /// member makes that getter throw at run time.
        /// </summary>
        [Shadowing("BTC2CODE")]
        public static MtGoxWithdrawalType BTC2CODE
        {
            get { return (MtGoxWithdrawalType)m_privateType.GetStaticField("BTC2CODE"); }
        }

        [Shadowing("USD2CODE")]
        public static MtGoxWithdrawalType USD2CODE
        {
            get { return (MtGoxWithdrawalType)m_privateType.GetStaticField("USD2CODE"); }
        }

        [Shadowing("DWUSD")]
        public static MtGoxWithdrawalType DWUSD
        {
            get { return (MtGoxWithdrawalType)m_privateType.GetStaticField("DWUSD"); }
        }
    }
}
