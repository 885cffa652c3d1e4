/*
 * Loads StageData rows from a binary file: each row holds enumValue, then four UTF-8 strings
 * (enumName, name, fileName, stageId) and four ints (indoorFlag, gateType, battleRule, bgm).
 * loadFromFile clears the target list, reads the row count, decodes each row's fields in that
 * order and appends it, returning the number of rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StageData : DBTable<StageData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string fileName;
        public string stageId;
        public int indoorFlag;
        public int gateType;
        public int battleRule;
        public int bgm;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StageData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StageData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StageData __rec__ = new StageData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.fileName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    // stageId is read as a string, not an int, so its length prefix must come at
                    // this point in the file.
                    if (__str_byte_count__ > 0) __rec__.stageId = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // indoorFlag, gateType, battleRule and bgm are four plain Int32 values, 16
                    // bytes per row, with no validation.
                    __rec__.indoorFlag = reader.ReadInt32();
                    __rec__.gateType = reader.ReadInt32();
                    __rec__.battleRule = reader.ReadInt32();
                    __rec__.bgm = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            // Example: a count of 3 with no exception returns 3 and leaves three StageData objects
            // in the list.
            return (int)(loadCount);
        }
    } //class StageData

} //namespace DB.Base
