/*
 * Loads SoldierModelData rows from a binary file into a list, each row giving enumValue, enumName,
 * name and four ints: gender, modelId, generalModel and sortKey. Rows are appended in file order;
 * nothing here sorts them by sortKey.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierModelData : DBTable<SoldierModelData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int gender;
        public int modelId;
        public int generalModel;
        public int sortKey;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierModelData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierModelData> records)
        {
            records.Clear();

            uint loadCount = 0;

            // Rows are fixed-size apart from the two strings: 4 + (4 + a) + (4 + b) + 16 bytes, so
            // a 5-byte enumName and 7-byte name give 40 bytes.
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierModelData __rec__ = new SoldierModelData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // The four ints are read back to back with no separator, so their order here
                    // must match the file.
                    __rec__.gender = reader.ReadInt32();
                    __rec__.modelId = reader.ReadInt32();
                    __rec__.generalModel = reader.ReadInt32();
                    __rec__.sortKey = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierModelData

} //namespace DB.Base
