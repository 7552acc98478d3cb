// Stand-in for the Unity engine's Resources: Load<T>(name) reads Resources.Folder (Resources/ beside
// the game's assembly) and caches what it loaded by name and type; a missing file gives null.
//   NAME.txt    -> TextAsset (its text)
//   NAME.json   -> a ScriptableObject subtype T: CreateInstance, then JsonUtility.FromJsonOverwrite
//   NAME.prefab -> GameObject built from a view recipe (below): an inactive prefab asset that Instantiate copies;
//                  nothing runs on the asset itself and it is not in the scene.
//
// View recipe format (NAME.prefab):
//   # comment                          blank lines and lines starting with '#' are skipped
//   UnityView, UiScreen                first line, no indent: the root object's components (the root is named NAME)
//     Title: UiLabel, LayoutElement    a child object: 2 spaces per depth, "ChildName: Type1, Type2" (types may be none)
//       UiLabel._localizeTextKey = Settings.Title
//                                      a field value: 2 spaces deeper than its object, "Type.field = value", where
//                                      field is a serialized field (public or [SerializeField]) of that component
//   Types are found by simple name (or full name) among the Component types of the loaded assemblies (game types in
//   the MemoryCube assembly; UnityEngine, UnityEngine.UI, TMPro); [RequireComponent] types are added first, and a type
//   the object already has is not added twice. A value is read as JSON when it parses as JSON (5, 1.5, true, "text",
//   {"x": 1, "y": 2}, [...]), else as plain text; an enum takes its name or number; a text for an asset field (Sprite,
//   AudioClip, ...) makes a blank placeholder asset of that name.
//   Then, as the prefab would have been wired: every serialized field of a component type, GameObject or Transform
//   that is still null gets the child object named after the field (the listed one if there is such a child, else a
//   new one) with that component (added if missing); new objects are wired the same way, up to 4 levels deep.
//   Finally strings still null become "", null arrays and lists empty, null [Serializable] class fields new
//   instances, as Unity's serializer does. Asset-type fields that are not components stay null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> Cache = new Dictionary<(string, Type), Object>();

        /// <summary>Stand-in only: where the assets are read from.</summary>
        public static string Folder { get; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        internal static void ClearCache() => Cache.Clear();

        public static T Load<T>(string path) where T : Object
        {
            if (Cache.TryGetValue((path, typeof(T)), out var cached)) return (T)cached;
            var asset = Read(path, typeof(T));
            if (asset is not null) Cache[(path, typeof(T))] = asset;
            return (T)asset;
        }

        static Object Read(string path, Type type)
        {
            var file = Path.Combine(Folder, path);
            var name = Path.GetFileName(path);
            if (type.IsAssignableFrom(typeof(TextAsset)) && File.Exists(file + ".txt"))
                return new TextAsset(File.ReadAllText(file + ".txt")) { name = name };
            if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract && File.Exists(file + ".json"))
            {
                var asset = ScriptableObject.CreateInstance(type);
                JsonUtility.FromJsonOverwrite(File.ReadAllText(file + ".json"), asset);
                Serialization.FillDefaults(asset);
                asset.name = name;
                return asset;
            }
            if (type.IsAssignableFrom(typeof(GameObject)) && File.Exists(file + ".prefab"))
                return ViewRecipe.Build(name, file + ".prefab");
            return null;
        }
    }

    /// <summary>Builds a prefab asset from a view recipe (format in the file-top comment).</summary>
    static class ViewRecipe
    {
        const int MaxWiringDepth = 4;
        static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        public static GameObject Build(string name, string file)
        {
            var lines = File.ReadAllLines(file);
            var objects = new List<GameObject>(); // the latest object at each depth
            for (var n = 0; n < lines.Length; n++)
            {
                var text = lines[n].Trim();
                if (text.Length == 0 || text[0] == '#') continue;
                try
                {
                    var indent = lines[n].Length - lines[n].TrimStart(' ').Length;
                    if (indent % 2 != 0) throw new FormatException("indent must be 2 spaces per depth");
                    var depth = indent / 2;
                    var equals = text.IndexOf('=');
                    var colon = text.IndexOf(':');
                    if (objects.Count == 0)
                    {
                        var root = new GameObject(name, true);
                        AddComponents(root, text);
                        objects.Add(root);
                    }
                    else if (equals > 0 && (colon < 0 || equals < colon))
                    {
                        if (depth < 1 || depth > objects.Count) throw new FormatException("a field line is indented 2 spaces deeper than its object");
                        SetField(objects[depth - 1], text.Substring(0, equals).Trim(), text.Substring(equals + 1).Trim());
                    }
                    else
                    {
                        if (colon < 0 || depth < 1 || depth > objects.Count) throw new FormatException("expected \"ChildName: Types\" under an object");
                        var child = new GameObject(text.Substring(0, colon).Trim(), true);
                        child.transform.SetParent(objects[depth - 1].transform, false);
                        AddComponents(child, text.Substring(colon + 1));
                        objects.RemoveRange(depth, objects.Count - depth);
                        objects.Add(child);
                    }
                }
                catch (Exception e) when (e is not InvalidDataException)
                {
                    throw new InvalidDataException(file + ":" + (n + 1) + ": " + e.Message, e);
                }
            }
            if (objects.Count == 0) throw new InvalidDataException(file + ": empty view recipe");
            Wire(objects[0], 0, new HashSet<GameObject>());
            return objects[0];
        }

        static void AddComponents(GameObject go, string list)
        {
            foreach (var part in list.Split(','))
            {
                var typeName = part.Trim();
                if (typeName.Length == 0) continue;
                var type = FindType(typeName);
                if (go.GetComponent(type) is null) go.AddComponent(type);
            }
        }

        static void SetField(GameObject go, string target, string value)
        {
            var dot = target.LastIndexOf('.');
            if (dot < 0) throw new FormatException("expected \"Type.field = value\"");
            var component = go.GetComponent(FindType(target.Substring(0, dot)));
            if (component is null) throw new FormatException(go.name + " has no " + target.Substring(0, dot));
            var fieldName = target.Substring(dot + 1);
            var field = Serialization.Fields(component.GetType()).Find(f => f.Name == fieldName)
                ?? throw new FormatException(component.GetType().Name + " has no serialized field " + fieldName);
            field.SetValue(component, JsonUtility.ReadText(value, field.FieldType, field.GetValue(component)));
        }

        static Type FindType(string name)
        {
            if (Types.TryGetValue(name, out var found)) return found;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (var t in types)
                    if (t != null && (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t))
                        return Types[name] = t;
            }
            throw new FormatException("unknown component type " + name);
        }

        /// <summary>Fills the still-empty component fields with child objects, as the prefab would have wired them.</summary>
        static void Wire(GameObject go, int depth, HashSet<GameObject> made)
        {
            foreach (var component in go.components.ToArray())
            {
                if (component is Transform) continue;
                foreach (var field in Serialization.Fields(component.GetType()))
                {
                    var type = field.FieldType;
                    var isObject = type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
                    if (!isObject || type.IsAbstract || field.GetValue(component) is not null) continue;
                    var child = go.transform.Find(field.Name)?.gameObject;
                    if (child is null)
                    {
                        if (depth >= MaxWiringDepth) continue;
                        child = new GameObject(field.Name, true);
                        child.transform.SetParent(go.transform, false);
                        made.Add(child);
                    }
                    field.SetValue(component, type == typeof(GameObject) ? child
                        : type == typeof(Transform) ? child.transform
                        : child.GetComponent(type) ?? child.AddComponent(type));
                }
                Serialization.FillDefaults(component);
            }
            foreach (var child in go.transform.children.ToArray())
                Wire(child.gameObject, made.Contains(child.gameObject) ? depth + 1 : 0, made);
        }
    }
}
