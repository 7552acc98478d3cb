// Stand-in for the Unity engine: UnityEngine.Object (names, Unity's null rules for destroyed objects,
// Instantiate as a deep copy, Destroy) and the inspector attributes the game uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string _name = "";
        internal bool destroyed, dying;

        /// <summary>A component's name is its game object's name, as in Unity.</summary>
        public string name
        {
            get => this is Component c && c.gameObject is not null ? c.gameObject.name : _name;
            set
            {
                if (this is Component c && c.gameObject is not null) c.gameObject.name = value;
                else _name = value;
            }
        }

        static bool Dead(Object o) => o is null || o.destroyed;

        public static implicit operator bool(Object exists) => !Dead(exists);
        public static bool operator ==(Object x, Object y) => Dead(x) ? Dead(y) : !Dead(y) && ReferenceEquals(x, y);
        public static bool operator !=(Object x, Object y) => !(x == y);
        /// <summary>
        /// Compares references only, so a destroyed object is not Equals(null) here, unlike Unity,
        /// whose Equals treats a destroyed object as equal to null just as == does.
        /// </summary>
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().FullName + ")";

        /// <summary>During a frame the object goes at the frame's end (as in Unity); between frames at once.</summary>
        public static void Destroy(Object obj)
        {
            if (!Dead(obj)) EngineHost.Destroy(obj);
        }

        public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);

        /// <summary>A live deep copy (a game object with its children and components); Awake/OnEnable run on the copy.</summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            if (Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return (T)Cloner.Clone(original, parent);
        }
    }

    /// <summary>Copies game object trees for Instantiate; references inside the copied tree point to the copies.</summary>
    static class Cloner
    {
        static readonly Dictionary<Type, FieldInfo[]> FieldCache = new Dictionary<Type, FieldInfo[]>();

        public static Object Clone(Object original, Transform parent)
        {
            if (original is GameObject || original is Component)
            {
                var source = original as GameObject ?? ((Component)original).gameObject;
                var map = new Dictionary<Object, Object>();
                EngineHost.Suspend();
                try
                {
                    var copy = CopyTree(source, map);
                    foreach (var pair in map)
                        if (pair.Key is Component from && from is not Transform) CopyFields(from, pair.Value, map, 0);
                    copy.name = source.name + "(Clone)";
                    if (parent is not null) copy.transform.SetParent(parent, false);
                }
                finally { EngineHost.Resume(); }
                return map[original];
            }
            var clone = (Object)Serialization.Create(original.GetType());
            CopyFields(original, clone, null, 0);
            clone.name = original.name + "(Clone)";
            return clone;
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, false) { activeField = source.activeField };
            map[source] = go;
            foreach (var c in source.components)
            {
                if (c is Transform t)
                {
                    go.transform.localPosition = t.localPosition;
                    go.transform.localRotation = t.localRotation;
                    go.transform.localScale = t.localScale;
                    map[t] = go.transform;
                }
                else map[c] = go.Attach(c.GetType());
            }
            foreach (var child in source.transform.children.ToArray())
                CopyTree(child.gameObject, map).transform.SetParent(go.transform, false);
            return go;
        }

        static bool Stop(Type t) => t == null || t == typeof(object) || t == typeof(Object) || t == typeof(Component)
            || t == typeof(Behaviour) || t == typeof(MonoBehaviour);

        /// <summary>Copies every field of the kinds Unity serializes (values, strings, objects, arrays, lists,
        /// [Serializable] classes); other fields (delegates, dictionaries, helpers) keep what the constructor made.</summary>
        static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth)
        {
            var type = from.GetType();
            if (!FieldCache.TryGetValue(type, out var fields))
            {
                var list = new List<FieldInfo>();
                for (var t = type; !Stop(t); t = t.BaseType)
                    list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
                FieldCache[type] = fields = list.ToArray();
            }
            // Every declared field of a value type or string is copied, including private fields
            // without [SerializeField] and [NonSerialized] ones, unlike Unity, whose Instantiate
            // copies only serialized fields and leaves the rest as the constructor made them.
            foreach (var f in fields)
                if (TryCopy(f.GetValue(from), f.FieldType, map, depth, out var value)) f.SetValue(to, value);
            if (from is Behaviour b) ((Behaviour)to).enabledField = b.enabledField;
        }

        static bool TryCopy(object value, Type type, Dictionary<Object, Object> map, int depth, out object copy)
        {
            copy = value;
            if (type.IsValueType || type == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(type))
            {
                if (value is Object o && map != null && map.TryGetValue(o, out var mapped)) copy = mapped;
                return true;
            }
            var isList = Serialization.IsList(type);
            if (depth > 7 || !(type.IsArray || isList || Serialization.IsPlain(type))) return false;
            if (value is null) return true;
            if (value is IList items)
            {
                var element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var result = type.IsArray ? Array.CreateInstance(element, items.Count) : (IList)Activator.CreateInstance(type);
                for (var i = 0; i < items.Count; i++)
                {
                    TryCopy(items[i], element, map, depth + 1, out var item);
                    if (type.IsArray) result[i] = item; else result.Add(item);
                }
                copy = result;
                return true;
            }
            copy = Serialization.Create(value.GetType());
            CopyFields(value, copy, map, depth + 1);
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute
    {
        /// <summary>
        /// The header text is dropped in this stub; Unity keeps it in the attribute's header field.
        /// </summary>
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        /// <summary>
        /// Only menuName exists in this stub; Unity's attribute also has fileName and order.
        /// </summary>
        public string menuName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    /// <summary>AddComponent adds the required component first when the object lacks it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type m_Type0;
        /// <summary>
        /// Only one required type can be given here; Unity's attribute also takes two or three
        /// types, kept in m_Type1 and m_Type2.
        /// </summary>
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
