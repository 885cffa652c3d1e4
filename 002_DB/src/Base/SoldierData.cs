/*
 * Loads SoldierData rows from a binary file, each holding enumValue, enumName, name and two ints,
 * model and color. The file starts with a row count and every row follows back to back with no
 * separators, so each field must be read in the order written.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierData : DBTable<SoldierData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int model;
        public int color;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierData> records)
        {
            records.Clear();

            uint loadCount = 0;

            // FileMode.Open throws if the file is missing; disposing the BinaryReader at the end
            // of the using block also closes the FileStream.
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierData __rec__ = new SoldierData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // model and color are stored as read; nothing here checks them against other
                    // tables.
                    __rec__.model = reader.ReadInt32();
                    __rec__.color = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierData

} //namespace DB.Base
