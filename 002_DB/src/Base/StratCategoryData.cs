/*
 * Reads StratCategoryData rows, enumValue, enumName and name, from a binary file into the caller's
 * list and returns how many were read. The list is cleared first, so it ends up holding only this
 * file's rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StratCategoryData : DBTable<StratCategoryData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratCategoryData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StratCategoryData> records)
        {
            records.Clear();

            uint loadCount = 0;

            // FileMode.Open throws if the file is missing, after the list has already been
            // cleared.
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StratCategoryData __rec__ = new StratCategoryData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    // The byte count and string bytes are read as a pair; a non-positive count
                    // consumes only the four count bytes.
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class StratCategoryData

} //namespace DB.Base
