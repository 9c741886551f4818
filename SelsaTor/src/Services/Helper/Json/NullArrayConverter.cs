/*
 * Json.NET converters that turn a JSON null into an empty collection instead of a null reference.
 * The generic one handles only T[] and List<T>; the other handles whatever type its contract
 * resolver reports as an array contract. Both share a base that keeps the serializer from calling
 * them when writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace SelsaTor.Services.Helper.Json
{
    public class NullArrayConverter<T> : NullArrayConverterBase
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T[]) || objectType == typeof(List<T>);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                // A null for an int[] property yields new int[0]; for a List<int> property, an
                // empty List<int>.
                return objectType.IsArray ? (object)new T[0] : new List<T>();
            }

            var items = JArray.Load(reader).ToObject<List<T>>();
            return objectType.IsArray ? (object)items.ToArray() : items;
        }
    }

    public class NullArrayConverter : NullArrayConverterBase
    {
        private readonly IContractResolver resolver;
        public NullArrayConverter(IContractResolver resolver)
        {
            this.resolver = resolver;
        }

        public override bool CanConvert(Type objectType)
        {
            return resolver?.ResolveContract(objectType) is JsonArrayContract;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                if (objectType.IsArray)
                {
                    return Array.CreateInstance(objectType.GetElementType(), 0);
                }

                // Non-array collections are built from the type the contract says to create,
                // through its parameterless constructor.
                return Activator.CreateInstance(resolver.ResolveContract(objectType).CreatedType);
            }

            return JToken.Load(reader).ToObject(objectType);
        }
    }

    public abstract class NullArrayConverterBase : JsonConverter
    {
        /// <summary>
        /// Never assigned, so it stays false and the serializer writes values itself instead of
        /// calling WriteJson.
        /// </summary>
        public override bool CanWrite { get; }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {

        }

    }

}
