/*
 * Decodes SoldierModelResourceTypeData rows from a binary file, each holding enumValue, enumName,
 * name, an int basePath and three strings prefix, suffix and fileExt. loadFromFile empties the
 * caller's list, reads a four-byte row count, then builds and appends one record per row in file
 * order before returning the count.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierModelResourceTypeData : DBTable<SoldierModelResourceTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int basePath;
        public string prefix;
        public string suffix;
        public string fileExt;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierModelResourceTypeData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierModelResourceTypeData> records)
        {
            records.Clear();

            uint loadCount = 0;

            // The file is opened read-only; disposing the reader on leaving the block, even on an
            // exception, closes the underlying stream too.
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierModelResourceTypeData __rec__ = new SoldierModelResourceTypeData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // basePath is stored as the raw int read; this loader does not resolve it
                    // against any other table.
                    __rec__.basePath = reader.ReadInt32();
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.prefix = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.suffix = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    // fileExt is the last field; a row with all five strings at 2 bytes each takes
                    // 4+6+6+4+6+6+6 = 38 bytes.
                    if (__str_byte_count__ > 0) __rec__.fileExt = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierModelResourceTypeData

} //namespace DB.Base
