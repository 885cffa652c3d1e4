/*
 * Loads StageReferenceData rows from a binary file, each holding enumValue, three strings
 * (enumName, name, objectName) and two ints, parent and fixedActivationFlag. loadFromFile clears
 * the given list, reads the row count and appends one record per row in file order.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StageReferenceData : DBTable<StageReferenceData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string objectName;
        public int parent;
        public int fixedActivationFlag;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StageReferenceData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StageReferenceData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StageReferenceData __rec__ = new StageReferenceData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    // objectName uses the same layout as the other strings: an Int32 length, then
                    // that many UTF-8 bytes.
                    if (__str_byte_count__ > 0) __rec__.objectName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // parent and fixedActivationFlag are read as raw ints; nothing here checks
                    // that parent refers to another row.
                    __rec__.parent = reader.ReadInt32();
                    __rec__.fixedActivationFlag = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            // Example: a file whose count is 4 yields four records and a return of 4, unless a
            // read throws first.
            return (int)(loadCount);
        }
    } //class StageReferenceData

} //namespace DB.Base
