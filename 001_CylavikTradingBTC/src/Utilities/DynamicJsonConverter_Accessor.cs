/*
 * Opens a dynamic JSON converter and its nested dynamic object type to unit tests by reflection.
 * Each accessor class resolves its own target in its own static constructor, from the same
 * assembly the JSON object accessors load. The outer class forwards Serialize and SupportedTypes
 * to one bound converter. The nested class wraps an instance of the nested type and forwards its
 * two ToString overloads, TryGetMember and its _dictionary field. Arguments that are themselves
 * accessors are unwrapped to their targets before being forwarded.
 */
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
        /// Resolved once and shared by all converter wrappers. It is separate from the nested
        /// class's field of the same name.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static DynamicJsonConverter_Accessor()
        {
            // The converter is looked up in the same assembly as the JSON object types, not in an
            // assembly named after its own namespace.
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
            // Binds to an existing converter instance; calls below run on that instance.
            return new DynamicJsonConverter_Accessor(new PrivateObject(a, DynamicJsonConverter_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("Serialize@2")]
        public IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            // If a test passes an accessor instead of the real object, its Target is sent. For
            // example, a balance accessor goes in as the balance object it wraps, so the converter
            // never sees the wrapper type. Null and ordinary objects pass through unchanged.
            object argValue = obj;
            if ((obj != null))
            {
                BaseShadow shadow = argValue as BaseShadow;
                if ((argValue is BaseShadow))
                {
                    argValue = shadow.Target;
                }
            }
            args[0] = argValue;
            // The second entry pins the overload to one taking a JavaScriptSerializer, and the
            // serializer is forwarded as given.
            types[1] = typeof(JavaScriptSerializer);
            args[1] = serializer;
            // The dictionary comes back from the real Serialize call and is only cast, not copied
            // or wrapped.
            return ((IDictionary<string, object>)(this.m_privateObject.Invoke("Serialize", types, args)));
        }

        [ShadowingAttribute("SupportedTypes")]
        public IEnumerable<Type> SupportedTypes
        {
            // Only a getter is exposed, since the accessor declares no setter for SupportedTypes.
            [ShadowingAttribute("get_SupportedTypes@0")]
            get
            {
                object[] args = new object[0];
                return ((IEnumerable<Type>)(this.m_privateObject.Invoke("get_SupportedTypes", args)));
            }
        }
        
        [ShadowingAttribute("Cylavik.Trading.BTC.Utilities.DynamicJsonConverter+DynamicJsonObject")]
        public class DynamicJsonObject : BaseShadow
        {
            
            /// <summary>
            /// Its own resolved type for the nested class; the outer class's field is not reused.
            /// </summary>
            protected static PrivateType m_privateType;
            
            static DynamicJsonObject()
            {
                // The + in the name is the reflection syntax for a nested type, so this resolves
                // DynamicJsonObject declared inside DynamicJsonConverter.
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
                // Binds to a live nested-type instance, for example one produced by the converter.
                return new DynamicJsonObject(new PrivateObject(a, DynamicJsonObject.m_privateType));
            }
            
            [ShadowingAttribute("ToString@0")]
            public override string ToString()
            {
                // Overrides ToString so that calling it on the wrapper returns the wrapped
                // object's text, not the wrapper's.
                object[] args = new object[0];
                return ((string)(this.m_privateObject.Invoke("ToString", args)));
            }
            
            [ShadowingAttribute("ToString@1")]
            public void ToString(StringBuilder sb)
            {
                // The StringBuilder-typed entry keeps this call from resolving to the
                // parameterless ToString above. The call returns nothing to the caller.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(StringBuilder);
                args[0] = sb;
                this.m_privateObject.Invoke("ToString", types, args);
            }
            
            [ShadowingAttribute("TryGetMember@2")]
            public bool TryGetMember(GetMemberBinder binder, out object result)
            {
                System.Type[] types = new System.Type[2];
                object[] args = new object[2];
                types[0] = typeof(GetMemberBinder);
                args[0] = binder;
                // MakeByRefType makes the lookup match an out object parameter; a plain
                // typeof(object) would not find TryGetMember.
                types[1] = typeof(object).MakeByRefType();
                bool retValue = ((bool)(this.m_privateObject.Invoke("TryGetMember", types, args)));
                // Reflection writes the out value back into the args array, so the result is read
                // from args[1] after the call, not before.
                result = args[1];
                return retValue;
            }

            [ShadowingAttribute("_dictionary")]
            public IDictionary<string, object> _dictionary
            {
                // Read-only: there is no setter, so tests can inspect the field but not replace
                // it.
                get
                {
                    // The field's current value is read and then cast to the dictionary interface.
                    object result = this.m_privateObject.GetField("_dictionary");
                    Type resultType = typeof(IDictionary<string, object>);
                    if (resultType.IsSubclassOf(typeof(BaseShadow)))
                    {
                        System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                        object[] args = new object[1];
                        args[0] = result;
                        result = attachShadow.Invoke(null, args);
                    }
                    return ((IDictionary<string, object>)(result));
                }
            }
        }
    }
}
