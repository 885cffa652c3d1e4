/*
 * Reads StagePropTypeData rows from a binary file: enumValue, enumName, name, an int basePath and
 * a fileName string. loadFromFile empties the list it is given, decodes each row in that order,
 * appends it, and returns the row count.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StagePropTypeData : DBTable<StagePropTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int basePath;
        public string fileName;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StagePropTypeData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StagePropTypeData> records)
        {
            // Clearing up front means a failed load still leaves the list emptied and partly
            // refilled.
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StagePropTypeData __rec__ = new StagePropTypeData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // basePath lies between the name and fileName strings; reading fields out of
                    // order would misread every later length prefix.
                    __rec__.basePath = reader.ReadInt32();
                    __str_byte_count__ = reader.ReadInt32();
                    // Example: an 8-byte fileName adds 12 bytes to the row, and a byte count of 0
                    // leaves fileName null.
                    if (__str_byte_count__ > 0) __rec__.fileName = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class StagePropTypeData

} //namespace DB.Base
