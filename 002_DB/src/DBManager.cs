/*
 * Builds the table registry and loads its records. The first loadTable call times EntryDB, which
 * invokes a static non-public parameterless registerTable method on each class in this assembly's
 * DB.Base namespace. Every loadTable call then passes each table in the singleton's list to
 * createRecords and logs the elapsed milliseconds.
 */
using System.Collections.Generic;
using System.Reflection;
using DB.Base;
using System.Diagnostics;
using System;

namespace DB
{
    public class DBManager : DBSingleton<DBManager>
    {
        static bool _initialized = false;

        /// <summary>
        /// Tables in registration order; registerTable adds each object at most once.
        /// </summary>
        private List<IDBTable> _tablelist = new List<IDBTable>();

        private static void EntryDB()
        {
            Type[] dbTypes = Assembly.GetAssembly(typeof(DBManager)).GetTypes();
            foreach (Type dbType in dbTypes)
            {
                if (dbType.Namespace == "DB.Base" && dbType.IsClass == true)
                {
                    // Classes without such a method yield null and are skipped by the
                    // null-conditional call.
                    MethodInfo method = dbType.GetMethod("registerTable", BindingFlags.Static | BindingFlags.NonPublic);
                    method?.Invoke(null, null);
                }
            }
        }

        public static void loadTable(string tablePath, List<string> patchTablePathList)
        {
            Stopwatch stoper = new Stopwatch();

            if (_initialized == false)
            {
                stoper.Start();
                // Set before EntryDB, so a nested loadTable call made during registration skips
                // the entry step.
                _initialized = true;                
                EntryDB();
                stoper.Stop();
                UnityEngine.Debug.Log(string.Format("DB Entry {0} msec", stoper.Elapsed.TotalMilliseconds)); 
                // Reset so the load timing below excludes the entry time.
                stoper.Reset();
            }


            stoper.Start();

            foreach (IDBTable table in Instance._tablelist)
            {
                // Each table is named by its runtime class name and reads from tablePath's DB
                // subfolder, joined with the platform's separator.
                table.createRecords(table.GetType().Name
                        , System.IO.Path.Combine(tablePath, "DB")
                        , patchTablePathList);
            }
            stoper.Stop();

            UnityEngine.Debug.Log(string.Format("DB Load {0} msec", stoper.Elapsed.TotalMilliseconds));
        }

        internal static void registerTable(IDBTable table)
        {
            // Find compares by reference, so registering the same object a second time is ignored.
            if (Instance._tablelist.Find(x => x == table) == null)
            {
                Instance._tablelist.Add(table);
            }
        }
    }

}
