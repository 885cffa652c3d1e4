/*
 * Loads SoldierHorseData rows, each enumValue, enumName, name and horseId, from a binary file into
 * a list the caller owns. The list is cleared before reading, so calling loadFromFile twice leaves
 * only the second file's rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierHorseData : DBTable<SoldierHorseData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int horseId;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierHorseData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierHorseData> records)
        {
            records.Clear();

            uint loadCount = 0;

            // A file with count 2 and rows with 1- and 3-byte strings spans 4 + 2 × (4+4+1+4+3+4)
            // = 44 bytes, and the method returns 2.
            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierHorseData __rec__ = new SoldierHorseData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // horseId is the last four bytes of each row.
                    __rec__.horseId = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierHorseData

} //namespace DB.Base
