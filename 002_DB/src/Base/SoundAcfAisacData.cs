/*
 * Reads SoundAcfAisacData rows, each enumValue, enumName, name and an int id, from a binary file
 * into a list. loadFromFile clears the list, loops over the row count stored in the first four
 * bytes, and returns the number of rows read.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoundAcfAisacData : DBTable<SoundAcfAisacData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int id;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoundAcfAisacData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoundAcfAisacData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // A count of 0 leaves the list empty and returns 0 without reading further; any
                // bytes after the last row are ignored.
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoundAcfAisacData __rec__ = new SoundAcfAisacData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // id is a separate field from enumValue; both are kept as they are stored.
                    __rec__.id = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoundAcfAisacData

} //namespace DB.Base
