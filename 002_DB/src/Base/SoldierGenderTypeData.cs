/*
 * Reads SoldierGenderTypeData rows, each an int followed by three UTF-8 strings, from a binary
 * file into a list. loadFromFile clears the list, reads a four-byte row count, decodes rows in
 * file order and returns the loop count, which equals the rows added when no read throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierGenderTypeData : DBTable<SoldierGenderTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string shortName;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierGenderTypeData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierGenderTypeData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierGenderTypeData __rec__ = new SoldierGenderTypeData();

                    __rec__.enumValue = reader.ReadInt32();
                    // Every string uses the same layout, an Int32 byte count and then that many
                    // bytes, so a 2-byte enumName occupies 6 bytes in total.
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    // A shortName whose count is 0 stays null, not an empty string.
                    if (__str_byte_count__ > 0) __rec__.shortName = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierGenderTypeData

} //namespace DB.Base
