/*
 * Decodes a binary table file into ShopEventMatchingGroupData records, each holding an int and
 * three strings. loadFromFile empties the caller's list, reads a row count, then reads every row's
 * fields in declaration order and appends one record per row; registerTable hands the shared
 * DBSingleton instance to DBManager.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class ShopEventMatchingGroupData : DBTable<ShopEventMatchingGroupData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string testmodeSelectName;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<ShopEventMatchingGroupData>.Instance);
        }

        public static int loadFromFile(string filePath, List<ShopEventMatchingGroupData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                // loadCount is uint and __count__ is int, so both are widened to long for the
                // comparison: a negative count gives zero rows and a return of 0.
                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    ShopEventMatchingGroupData __rec__ = new ShopEventMatchingGroupData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    // A byte count of zero or less reads no bytes, so the field stays null rather
                    // than becoming an empty string.
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.testmodeSelectName = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class ShopEventMatchingGroupData

} //namespace DB.Base
