/*
 * Discovers ID structs by reflection and caches their accessors. CheckMember, which Unity runs at
 * startup, collects into IdTable and IdDictionary the top-level value types in namespace DB that
 * expose a public GetEnumValue method. MakeList then fills each entry from the type's static
 * getEnd method and its instance SetValue and GetValue methods. InnerData.SetValue later writes an
 * int into the entry's boxed Instance through a lazily built delegate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DB
{
    public class DBReflection
    {
        /// <summary>
        /// Per-type cache; only entries that Valid accepts hold a usable Instance.
        /// </summary>
        public class InnerData
        {
            public Type IDType;
            public PropertyInfo[] PropTable;
            public int NumRecord;
            public MethodInfo SetValueFunc;
            public MethodInfo GetValueFunc;


            public object Instance;
            void CreateDelegate()
            {
                ParameterInfo[] paramInfo = SetValueFunc.GetParameters();

                // Only a single int parameter is accepted; otherwise the delegate stays null, so
                // every later SetValue call logs this warning again and does nothing.
                if(paramInfo.Length != 1 ||
                    paramInfo[0].ParameterType != typeof(int))
                {
                    UnityEngine.Debug.LogWarning("SetValue is Illegal");
                    return;
                }

                // An ID is a struct: its SetValue binds to no Action<object, int>, so it is invoked on
                // the boxed Instance, which keeps the value.
                SetValueDelegate = (obj, value) => SetValueFunc.Invoke(obj, new object[] { value });
            }
            Action<object, int> SetValueDelegate;

            public void SetValue(int value)
            {
                if(SetValueDelegate == null) { CreateDelegate(); }
                SetValueDelegate?.Invoke(Instance, value);
            }

            public bool Valid
            {
                // False for entries whose type lacks getEnd or SetValue, since MakeList leaves
                // their fields unset, and for types whose getEnd returns zero or less.
                get { return Instance != null && SetValueFunc != null && NumRecord > 0; }
            }
        }

        public static Dictionary<Type , InnerData> IdDictionary = new Dictionary<Type, InnerData>();
        public static List<InnerData> IdTable = new List<InnerData>();

        [UnityEngine.RuntimeInitializeOnLoadMethod]
        public static void CheckMember()
        {
            // IdDictionary is not cleared; repeated runs overwrite its entries by type key.
            IdTable.Clear();

            Type[] types = Assembly.GetAssembly(typeof(DBManager)).GetTypes();

            foreach (Type type in types)
            {
                if (IsDBStruct(type))
                {
                    MethodInfo method = type.GetMethod("GetEnumValue", BindingFlags.Public | BindingFlags.Instance);
                    if(method != null)
                    {
                        InnerData data = new InnerData();
                        data.IDType = type;
                        IdTable.Add(data);
                        IdDictionary[type] = data;
                    }
                }
            }

            MakeList();
        }

        public static bool IsDBStruct(Type type)
        {
            // Matches only the exact DB namespace, not namespaces nested under it; enums also
            // count as value types here.
            return type.Namespace == "DB" && type.IsValueType && type.IsNested == false;
        }

        static private void MakeList()
        {
           foreach (var entry in IdTable)
           {
                object ins = Activator.CreateInstance(entry.IDType);
                MethodInfo method = entry.IDType.GetMethod("getEnd", BindingFlags.Public | BindingFlags.Static);
                MethodInfo setMethod = entry.IDType.GetMethod("SetValue", BindingFlags.Public | BindingFlags.Instance);
                MethodInfo getMethod = entry.IDType.GetMethod("GetValue", BindingFlags.Public | BindingFlags.Instance);
                if (method != null && setMethod != null)
                {
                    entry.PropTable = entry.IDType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    entry.SetValueFunc = setMethod;
                    entry.GetValueFunc = getMethod;
                    // getEnd's result becomes the record count; the loop below calls getEnd again
                    // on every pass.
                    entry.NumRecord = (int)method.Invoke(null, null);
                    entry.Instance = Activator.CreateInstance(entry.IDType);

                    // SetValue is applied with each index from zero to one below the count on the
                    // scratch instance ins, not on the stored Instance.
                    for (int i = 0; i < (int)method.Invoke(null, null); i++)
                    {
                        setMethod.Invoke(ins, new object[] { i });
                    }
                   
                }
           }
        }
    }
}
