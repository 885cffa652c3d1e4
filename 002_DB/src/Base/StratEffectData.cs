/*
 * Loads StratEffectData rows from a binary file: enumValue, enumName, name, then five ints first,
 * offsetFrame, unitEffect, firstSe and effectTargetType. loadFromFile clears the given list, reads
 * the row count, decodes each row's fields in that order and appends it, returning the count.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StratEffectData : DBTable<StratEffectData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int first;
        public int offsetFrame;
        public int unitEffect;
        public int firstSe;
        public int effectTargetType;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratEffectData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StratEffectData> records)
        {
            records.Clear();

            uint loadCount = 0;

            // A row with a 6-byte enumName and 10-byte name spans 4 + 10 + 14 + 20 = 48 bytes, so
            // two such rows plus the count need 100 bytes.
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StratEffectData __rec__ = new StratEffectData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // The five ints occupy 20 contiguous bytes after name; swapping any two reads
                    // would silently exchange their values.
                    __rec__.first = reader.ReadInt32();
                    __rec__.offsetFrame = reader.ReadInt32();
                    __rec__.unitEffect = reader.ReadInt32();
                    __rec__.firstSe = reader.ReadInt32();
                    __rec__.effectTargetType = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class StratEffectData

} //namespace DB.Base
