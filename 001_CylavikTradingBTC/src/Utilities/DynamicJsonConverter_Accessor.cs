namespace Cylavik.Trading.BTC.Utilities
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web.Script.Serialization;
    using Cylavik.Trading.BTC.Utilities;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Cylavik.Trading.BTC.Utilities.DynamicJsonConverter has private accessors defined.
    ///SECURITY WARNING: DO NOT USE THE CONTENTS OF THIS FILE IN PRODUCTION CODE:
    ///It contains private implementation details of the class under test
    ///You should not be using this file in your production application
    ///</summary>
    [ShadowingAttribute("Cylavik.Trading.BTC.Utilities.DynamicJsonConverter")]
    public class DynamicJsonConverter_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds the resolved DynamicJsonConverter type for all instances of this accessor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static DynamicJsonConverter_Accessor()
        {
            m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                    "Trading.BTC.Utilities.DynamicJsonConverter");
        }
        
        public DynamicJsonConverter_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return DynamicJsonConverter_Accessor.m_privateType;
            }
        }
        
        public static DynamicJsonConverter_Accessor AttachShadow(object a)
        {
            return new DynamicJsonConverter_Accessor(new PrivateObject(a, DynamicJsonConverter_Accessor.m_privateType));
        }
        
        /// <summary>
        /// Two parameters: the object to convert and the serializer driving the conversion.
        /// </summary>
        [ShadowingAttribute("Serialize@2")]
        public IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            System.Type[] _t0 = new System.Type[2];
            object[] _t1 = new object[2];
            _t0[0] = typeof(object);
            object[] _t2 = _t1;
            int _t3 = 0;
            // If the caller passes another accessor, its wrapped target is sent instead, because
            // the real method expects the underlying object, not the test wrapper.
            object _t4 = obj;
            if ((obj != null))
            {
                object _t5 = _t4;
                BaseShadow _t6 = _t5 as BaseShadow;
                if ((_t5 is BaseShadow))
                {
                    _t4 = _t6.Target;
                }
                else
                {
                    _t4 = _t5;
                }
            }
            // A null obj is passed through unchanged.
            _t2[_t3] = _t4;
            _t0[1] = typeof(JavaScriptSerializer);
            _t1[1] = ((object)(serializer));
            return ((IDictionary<string, object>)(this.m_privateObject.Invoke("Serialize", _t0, _t1)));
        }

        /// <summary>
        /// Read-only here; only a getter is exposed.
        /// </summary>
        [ShadowingAttribute("SupportedTypes")]
        public IEnumerable<Type> SupportedTypes
        {
            [ShadowingAttribute("get_SupportedTypes@0")]
            get
            {
                object[] _o0 = new object[0];
                return ((IEnumerable<Type>)(this.m_privateObject.Invoke("get_SupportedTypes", _o0)));
            }
        }
        
        /// <summary>
        /// Nested accessor for a nested type; the plus sign in the name is the reflection form for
        /// a type declared inside another.
        /// </summary>
        [ShadowingAttribute("Cylavik.Trading.BTC.Utilities.DynamicJsonConverter+DynamicJsonObject")]
        public class DynamicJsonObject : BaseShadow
        {
            
            /// <summary>
            /// Separate from the outer class's static, so each level resolves its own type.
            /// </summary>
            protected static PrivateType m_privateType;
            
            static DynamicJsonObject()
            {
                m_privateType = new PrivateType("Cylavik.Trading.BTC.MtGoxAPIClient, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Cylavik." +
                        "Trading.BTC.Utilities.DynamicJsonConverter+DynamicJsonObject");
            }
            
            public DynamicJsonObject(PrivateObject a) : 
                    base(a)
            {
            }
            
            public static PrivateType ShadowedType
            {
                get
                {
                    return DynamicJsonObject.m_privateType;
                }
            }

            public static DynamicJsonObject AttachShadow(object a)
            {
                return new DynamicJsonObject(new PrivateObject(a, DynamicJsonObject.m_privateType));
            }
            
            [ShadowingAttribute("ToString@0")]
            public override string ToString()
            {
                object[] _o0 = new object[0];
                return ((string)(this.m_privateObject.Invoke("ToString", _o0)));
            }
            
            /// <summary>
            /// Overload that writes into the given builder instead of returning a string; the type
            /// array keeps it apart from the parameterless overload.
            /// </summary>
            [ShadowingAttribute("ToString@1")]
            public void ToString(StringBuilder sb)
            {
                System.Type[] _t0 = new System.Type[1];
                object[] _t1 = new object[1];
                _t0[0] = typeof(StringBuilder);
                _t1[0] = ((object)(sb));
                this.m_privateObject.Invoke("ToString", _t0, _t1);
            }
            
            [ShadowingAttribute("TryGetMember@2")]
            public bool TryGetMember(GetMemberBinder binder, out object result)
            {
                System.Type[] _t0 = new System.Type[2];
                object[] _t1 = new object[2];
                _t0[0] = typeof(GetMemberBinder);
                _t1[0] = ((object)(binder));
                // The out parameter must be declared as a by-ref type or reflection will not match
                // the method signature.
                _t0[1] = typeof(object).MakeByRefType();
                bool retValue = ((bool)(this.m_privateObject.Invoke("TryGetMember", _t0, _t1)));
                // Reflection writes the out value back into the argument array, so it is read from
                // there after the call.
                result = ((object)(_t1[1]));
                return retValue;
            }

            [ShadowingAttribute("_dictionary")]
            public IDictionary<string, object> _dictionary
            {
                get
                {
                    // Returned as the live field value, so changes made through it affect the
                    // wrapped object.
                    object var = this.m_privateObject.GetField("_dictionary");
                    Type _t0 = typeof(IDictionary<string, object>);
                    // This check is false for a dictionary interface, so the field is returned
                    // without wrapping.
                    if (_t0.IsSubclassOf(typeof(BaseShadow)))
                    {
                        System.Reflection.MethodInfo _t1 = _t0.GetMethod("AttachShadow");
                        object[] _t2 = new object[1];
                        _t2[0] = var;
                        var = _t1.Invoke(null, _t2);
                    }
                    return ((IDictionary<string, object>)(var));
                }
            }
        }
    }
}
