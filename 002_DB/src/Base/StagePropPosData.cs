/*
 * Decodes StagePropPosData rows, enumValue plus enumName and name, from a binary file into the
 * supplied list, replacing its earlier contents. The return value is the number of rows appended.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class StagePropPosData : DBTable<StagePropPosData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<StagePropPosData>.Instance);
        }

        public static int loadFromFile(string filePath, List<StagePropPosData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The count is read once up front; the loop does not check for end of stream, so a
                // short file ends with an EndOfStreamException rather than a smaller count.
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    StagePropPosData __rec__ = new StagePropPosData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    // enumName and name stay null when their byte count is not positive.
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class StagePropPosData

} //namespace DB.Base
