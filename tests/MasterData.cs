// A master-data folder for the tests, written in 002's table format: per table an Int32 row count,
// then per row its fields in file order (Int32/UInt32/Single; a string as an Int32 byte length and
// UTF-8 bytes, null as length 0).
using System;
using System.IO;
using System.Text;
using DB;
using DB.Base;

namespace Tests
{
    public static class MasterData
    {
        /// <summary>A new folder whose DB subfolder holds every table's file, empty but for the given ones.</summary>
        public static string Folder(params (string table, object[][] rows)[] tables)
        {
            string root = Path.Combine(Path.GetTempPath(), "masterdata-" + Guid.NewGuid().ToString("N"));
            string db = Path.Combine(root, "DB");
            Directory.CreateDirectory(db);
            foreach (var type in typeof(DBManager).Assembly.GetTypes())
                if (!type.IsAbstract && typeof(IDBTable).IsAssignableFrom(type)) Write(db, type.Name);
            foreach (var (table, rows) in tables) Write(db, table, rows);
            return root;
        }

        /// <summary>Writes dir/table.bin with these rows.</summary>
        public static void Write(string dir, string table, params object[][] rows)
        {
            Directory.CreateDirectory(dir);
            using var w = new BinaryWriter(File.Create(Path.Combine(dir, table + ".bin")));
            w.Write(rows.Length);
            foreach (var row in rows)
                foreach (var field in row)
                    switch (field)
                    {
                        case int i: w.Write(i); break;
                        case uint u: w.Write(u); break;
                        case float f: w.Write(f); break;
                        case null: w.Write(0); break;
                        case string s: var b = Encoding.UTF8.GetBytes(s); w.Write(b.Length); w.Write(b); break;
                        default: throw new ArgumentException("no table field type: " + field.GetType());
                    }
        }

        public static object[] Row(params object[] fields) => fields;
    }
}
