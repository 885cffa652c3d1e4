/*
 * Gives each table type one lazily shared instance, created with new T(), that owns the type's
 * record list; createRecords chooses a .bin file and calls the type's static loadFromFile through
 * reflection to fill that list.
 */
namespace DB.Base {

using System;
using System.IO;
using System.Collections.Generic;

using System.Reflection;

public abstract class DBSingleton<T> where T : new()
{
    private static readonly T _instance = new T();
    public static T Instance
    {
        get { return _instance; }
    }
    protected DBSingleton() { }
}

public abstract class DBTable<T> : DBSingleton<T>, IDBTable where T : new()
{
    private List<T> _records = new List<T>();
    internal List<T> Records
    {
        get { return _records; }
    }

    public void createRecords(string tname, string tablePath, List<string> patchTablePathList)
    {
        string filePath = "";

        {
            // Patch folders are checked in list order, and the first one that contains tname +
            // ".bin" wins.
            foreach(var patchPath in patchTablePathList)
            {
                string patchFilePath = Path.Combine(patchPath, tname + ".bin");
                if (File.Exists(patchFilePath))
                {
                    filePath = patchFilePath;
                    break;
                }
            }
        }

        if(0 == filePath.Length)
        {
            filePath = Path.Combine(tablePath, tname + ".bin");
            System.Diagnostics.Debug.Assert(File.Exists(filePath));
        }

        var loadCount = 0;
        // GetMethod finds the public static loadFromFile on T, which is invoked with a null
        // target; if no such method exists or it does not take two parameters, loadCount stays 0.
        MethodInfo info = typeof(T).GetMethod("loadFromFile");
        if (null != info && 2 == info.GetParameters().Length)
            loadCount = (int)info.Invoke(null, new object[] { filePath, _records });
        System.Diagnostics.Debug.Assert(loadCount == _records.Count);
    }
}
}
