/*
 * Decodes SoldierGeneralModelData records from a binary file: per row an enumValue, enumName and
 * name, then modelId. loadFromFile refills the given list in file order, so list index i holds row
 * i of the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierGeneralModelData : DBTable<SoldierGeneralModelData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int modelId;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierGeneralModelData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierGeneralModelData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // ReadInt32 throws EndOfStreamException if fewer than four bytes remain, which
                // also aborts the loop on a truncated row.
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierGeneralModelData __rec__ = new SoldierGeneralModelData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    // ReadBytes returns fewer bytes than asked when the stream ends early, so a
                    // cut-off string decodes shorter instead of throwing.
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __rec__.modelId = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierGeneralModelData

} //namespace DB.Base
