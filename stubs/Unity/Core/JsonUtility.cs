// Stand-in for the Unity engine's JsonUtility (read side) and its serializer rules: the serialized fields of a
// type are its public instance fields and its non-public ones marked [SerializeField] (base classes included),
// not [NonSerialized], not readonly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        /// <summary>A new T with the JSON's values; a type without serialized fields (a Dictionary) comes back empty.</summary>
        public static T FromJson<T>(string json)
        {
            var obj = Serialization.Create(typeof(T));
            if (!string.IsNullOrEmpty(json)) FromJsonOverwrite(json, obj);
            return (T)obj;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            using var doc = JsonDocument.Parse(json);
            Overwrite(doc.RootElement, objectToOverwrite);
        }

        /// <summary>Sets each serialized field named in the JSON object; unknown members are ignored.</summary>
        static void Overwrite(JsonElement json, object target)
        {
            if (json.ValueKind != JsonValueKind.Object) return;
            foreach (var field in Serialization.Fields(target.GetType()))
                if (json.TryGetProperty(field.Name, out var value))
                    field.SetValue(target, Read(value, field.FieldType, field.GetValue(target)));
        }

        /// <summary>A recipe value: JSON when it parses as JSON, else plain text.</summary>
        internal static object ReadText(string text, Type type, object existing)
        {
            JsonDocument doc;
            try { doc = JsonDocument.Parse(text); }
            catch (JsonException) { doc = JsonDocument.Parse(JsonSerializer.Serialize(text)); }
            using (doc) return Read(doc.RootElement, type, existing);
        }

        static object Read(JsonElement json, Type type, object existing)
        {
            var kind = json.ValueKind;
            if (kind == JsonValueKind.Null) return type.IsValueType ? existing : null;
            if (type == typeof(string)) return kind == JsonValueKind.String ? json.GetString() : json.GetRawText();
            if (type == typeof(bool)) return kind == JsonValueKind.True || kind == JsonValueKind.Number && json.GetDouble() != 0;
            if (type.IsEnum)
                return kind == JsonValueKind.String ? Enum.Parse(type, json.GetString(), true) : Enum.ToObject(type, json.GetInt64());
            if (type.IsPrimitive)
            {
                var number = kind == JsonValueKind.String ? double.Parse(json.GetString(), CultureInfo.InvariantCulture) : json.GetDouble();
                return Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
            }
            if (typeof(Object).IsAssignableFrom(type)) return kind == JsonValueKind.String ? Placeholder(type, json.GetString()) : existing;
            if (kind == JsonValueKind.Array && (type.IsArray || Serialization.IsList(type)))
            {
                var element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = new List<object>();
                foreach (var item in json.EnumerateArray()) items.Add(Read(item, element, null));
                var result = type.IsArray ? Array.CreateInstance(element, items.Count) : (IList)Activator.CreateInstance(type);
                for (var i = 0; i < items.Count; i++)
                    if (type.IsArray) result[i] = items[i]; else result.Add(items[i]);
                return result;
            }
            if (kind == JsonValueKind.Object && !type.IsAbstract && !type.IsInterface)
            {
                var obj = existing ?? Serialization.Create(type);
                Overwrite(json, obj);
                return obj;
            }
            return existing;
        }

        /// <summary>A name given for an asset reference makes a blank asset of that type and name (missing art).</summary>
        static Object Placeholder(Type type, string name)
        {
            if (string.IsNullOrEmpty(name) || type.IsAbstract || typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
                return null;
            var placeholder = (Object)Serialization.Create(type);
            placeholder.name = name;
            return placeholder;
        }
    }

    static class Serialization
    {
        static readonly Dictionary<Type, List<FieldInfo>> FieldCache = new Dictionary<Type, List<FieldInfo>>();

        internal static List<FieldInfo> Fields(Type type)
        {
            if (FieldCache.TryGetValue(type, out var fields)) return fields;
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(ValueType); t = t.BaseType)
                chain.Insert(0, t);
            fields = new List<FieldInfo>();
            foreach (var t in chain)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly
                        && !typeof(Delegate).IsAssignableFrom(f.FieldType))
                        fields.Add(f);
            return FieldCache[type] = fields;
        }

        internal static bool IsList(Type type) => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);

        /// <summary>A [Serializable] class or struct of the game's or the engine's own (not an asset, not generic).</summary>
        internal static bool IsPlain(Type type) =>
            !type.IsPrimitive && !type.IsEnum && !type.IsArray && !type.IsGenericType && type != typeof(string)
            && !typeof(Object).IsAssignableFrom(type) && type.IsDefined(typeof(SerializableAttribute), false);

        /// <summary>Through the parameterless constructor when there is one (field initializers run), else blank.</summary>
        internal static object Create(Type type) =>
            type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true)
                : RuntimeHelpers.GetUninitializedObject(type);

        /// <summary>As Unity's serializer leaves an asset: null strings become "", null arrays and lists empty,
        /// null [Serializable] class fields new instances (recursively).</summary>
        internal static void FillDefaults(object obj)
        {
            foreach (var field in Fields(obj.GetType())) field.SetValue(obj, Fill(field.GetValue(obj), field.FieldType, 0));
        }

        static object Fill(object value, Type type, int depth)
        {
            if (value is null)
            {
                if (type == typeof(string)) return "";
                if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
                if (!IsList(type) && !(IsPlain(type) && !type.IsAbstract)) return null;
                value = Create(type);
            }
            if (depth > 7) return value;
            if (value is IList items && (type.IsArray || IsList(type)))
            {
                var element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                if (!element.IsPrimitive && !element.IsEnum)
                    for (var i = 0; i < items.Count; i++) items[i] = Fill(items[i], element, depth + 1);
            }
            else if (IsPlain(type))
                foreach (var field in Fields(value.GetType())) field.SetValue(value, Fill(field.GetValue(value), field.FieldType, depth + 1));
            return value;
        }
    }
}
