/*
 * Reads SoldierInstancingMotionInfoData rows from a binary file: enumValue, enumName and name,
 * then the int basePath followed by three more strings, prefix, suffix and fileExt. loadFromFile
 * clears the caller's list, reads the leading row count, decodes each row in that fixed order and
 * returns how many rows it appended.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierInstancingMotionInfoData : DBTable<SoldierInstancingMotionInfoData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int basePath;
        public string prefix;
        public string suffix;
        public string fileExt;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierInstancingMotionInfoData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierInstancingMotionInfoData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierInstancingMotionInfoData __rec__ = new SoldierInstancingMotionInfoData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // basePath is an int sitting between string fields, so reading it out of order
                    // would shift every later length prefix and misread the rest of the file.
                    __rec__.basePath = reader.ReadInt32();
                    __str_byte_count__ = reader.ReadInt32();
                    // Each of the three trailing strings stays null when its byte count is zero or
                    // negative; no default text is filled in.
                    if (__str_byte_count__ > 0) __rec__.prefix = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.suffix = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.fileExt = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            // The uint loop counter is cast back to int for the return; it matches the row count
            // read at the start.
            return (int)(loadCount);
        }
    } //class SoldierInstancingMotionInfoData

} //namespace DB.Base
