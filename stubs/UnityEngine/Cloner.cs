// The stand-in's Object.Instantiate: copies a GameObject tree, or an object, field by field
// (the serialized fields, as the engine does), pointing references inside the copied tree at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    static class Cloner
    {
        internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject sourceGo = original as GameObject ?? (original as Component)?.gameObject;
            if (sourceGo == null)
            {
                var copy = (Object)Engine.CreateInstance(original.GetType());
                map[original] = copy;
                CopyFields(original, copy, map);
                copy.name = original.name + "(Clone)";
                if (copy is ScriptableObject so) Engine.RegisterScriptableObject(so);
                return copy;
            }

            bool wasActive = sourceGo.m_ActiveSelf;
            var root = CopyTree(sourceGo, map);
            root.name = sourceGo.name + "(Clone)";
            foreach (var pair in map.ToArray())
                if (pair.Key is Component src && !(src is Transform)) CopyFields(src, pair.Value, map);
            var srcT = sourceGo.transform;
            // With no parent, the clone takes the source's local position and rotation as its
            // world pose; Unity's Instantiate without a parent gives the clone the original's
            // world position and rotation, so the two differ when the source sits under a moved
            // parent.
            root.transform.SetParent(parent, false);
            if (worldPositionStays && parent != null) { root.transform.position = srcT.position; root.transform.rotation = srcT.rotation; }
            // Messages go out once the whole tree is built, as the engine's Awake after instantiation.
            root.m_ActiveSelf = false;
            foreach (var c in map.Values.OfType<MonoBehaviour>()) Engine.ComponentAddedSilently(c);
            root.SetActive(wasActive);
            return original is GameObject ? root : (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            var go = new GameObject(src.name, src.transform.GetType());
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.tag = src.tag;
            go.layer = src.layer;
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            CopyFields(src.transform, go.transform, map);
            foreach (var c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                var copy = (Component)Engine.CreateInstance(c.GetType());
                copy.m_GameObject = go;
                if (c is Behaviour b) ((Behaviour)copy).m_Enabled = b.m_Enabled;
                go.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (var child in src.transform.m_Children)
            {
                var childCopy = CopyTree(child.gameObject, map);
                childCopy.m_ActiveSelf = child.gameObject.m_ActiveSelf;
                childCopy.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(childCopy.transform);
            }
            return go;
        }

        static bool IsSerialized(FieldInfo f)
            => !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && f.DeclaringType.Assembly != typeof(Object).Assembly
               && (f.IsPublic || f.IsDefined(typeof(SerializeField), false) || f.IsDefined(typeof(SerializeReference), false));

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        // Fields of the engine's own stand-in types (declared in this assembly) are copied whole;
        // the parts' types keep only their serialized fields, as in the player.
        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            foreach (var f in Fields(src.GetType()))
            {
                bool engineField = f.DeclaringType.Assembly == typeof(Object).Assembly;
                if (engineField ? (f.IsStatic || f.IsInitOnly || f.DeclaringType == typeof(Object) || f.DeclaringType == typeof(Component) || f.DeclaringType == typeof(Transform) || f.Name.StartsWith("m_Awoken") || f.Name == "m_Started" || f.Name == "m_OnEnableCalled")
                                : !IsSerialized(f)) continue;
                f.SetValue(dst, CopyValue(f.GetValue(src), map, engineField));
            }
        }

        static object CopyValue(object value, Dictionary<object, object> map, bool shallow)
        {
            if (value == null) return null;
            if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            var type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || type.IsValueType || shallow) return value;
            if (value is Array arr)
            {
                var copy = Array.CreateInstance(type.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, false), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in (IList)value) list.Add(CopyValue(item, map, false));
                return list;
            }
            if (type.IsDefined(typeof(SerializableAttribute), false) && !(value is Delegate))
            {
                var copy = Activator.CreateInstance(type, true);
                foreach (var f in Fields(type))
                    if (!f.IsStatic && !f.IsNotSerialized) f.SetValue(copy, CopyValue(f.GetValue(value), map, false));
                return copy;
            }
            // Any other reference type reached here, such as a Dictionary in a public field or a
            // class without [Serializable], comes back as the same instance, so the clone and the
            // original share it; Unity does not serialize such values, so its clone keeps only
            // what its own field initializers give.
            return value;
        }
    }
}
