using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions;

namespace Cylavik.Trading.BTC.Utilities
{
    /// <summary>
    /// Turns the JSON objects of a reply into dynamic objects whose members are the objects' names.
    /// </summary>
    public class DynamicJsonConverter : JavaScriptConverter
    {
        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            return type == typeof(object) ? new DynamicJsonObject(dictionary) : null;
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            return ((DynamicJsonObject)obj)._dictionary;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get { return new[] { typeof(object), typeof(DynamicJsonObject) }; }
        }

        /// <summary>
        /// Parses the JSON text of a MtGox reply. A v1 reply ({"result":...,"return":...}) gives its
        /// return value, and throws when its result is not "success".
        /// </summary>
        internal static dynamic Parse(string json)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.RegisterConverters(new[] { new DynamicJsonConverter() });
            dynamic reply = Wrap(serializer.Deserialize(json, typeof(object)));
            if (!(reply is DynamicJsonObject) || reply.result == null)
                return reply;
            if (reply.result != "success")
                throw new PostFailedException((string)reply.error);
            return reply.@return;
        }

        /// <summary>
        /// Wraps a JSON object as a DynamicJsonObject and an array as a list of wrapped values.
        /// </summary>
        internal static object Wrap(object value)
        {
            IDictionary<string, object> dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
                return new DynamicJsonObject(dictionary);
            ICollection array = value as ICollection;
            return array == null ? value : array.Cast<object>().Select(Wrap).ToList();
        }

        internal sealed class DynamicJsonObject : DynamicObject
        {
            internal readonly IDictionary<string, object> _dictionary;

            public DynamicJsonObject(IDictionary<string, object> dictionary)
            {
                _dictionary = dictionary;
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                ToString(sb);
                return sb.ToString();
            }

            /// <summary>
            /// Writes the object back as JSON text.
            /// </summary>
            public void ToString(StringBuilder sb)
            {
                new JavaScriptSerializer().Serialize(_dictionary, sb);
            }

            /// <summary>
            /// A name that the object lacks reads as null, as an optional member of a reply does.
            /// </summary>
            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                _dictionary.TryGetValue(binder.Name, out result);
                result = Wrap(result);
                return true;
            }
        }
    }
}
