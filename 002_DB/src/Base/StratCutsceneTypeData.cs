/*
 * Decodes StratCutsceneTypeData rows from a binary file, each holding enumValue and three strings:
 * enumName, name and suffix. loadFromFile clears the supplied list, reads a row count, builds one
 * record per row in file order and returns that count.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StratCutsceneTypeData : DBTable<StratCutsceneTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string suffix;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratCutsceneTypeData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StratCutsceneTypeData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                // The same UTF8 encoding object decodes every string; bytes that are not valid
                // UTF-8 become replacement characters rather than raising an error.
                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StratCutsceneTypeData __rec__ = new StratCutsceneTypeData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    // suffix closes the row; a 4-byte suffix takes 8 bytes in the file for this
                    // field alone.
                    if (__str_byte_count__ > 0) __rec__.suffix = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class StratCutsceneTypeData

} //namespace DB.Base
