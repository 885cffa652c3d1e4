/*
 * Loads SoldierColorBaseData rows from a binary file into a caller-supplied list. Each row is read
 * as enumValue, two length-prefixed UTF-8 strings and colorId, in that exact order, so the file
 * layout and the read order must change together.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierColorBaseData : DBTable<SoldierColorBaseData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int colorId;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierColorBaseData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierColorBaseData> records)
        {
            // Clearing first means the list holds only rows from this file; if a read throws
            // midway, the rows already added stay in it.
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierColorBaseData __rec__ = new SoldierColorBaseData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // Example row: a 4-byte enumName and a 6-byte name take 4+4+4+4+6+4 = 26 bytes
                    // in total.
                    __rec__.colorId = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierColorBaseData

} //namespace DB.Base
