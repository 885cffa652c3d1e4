// NewLineupValidDays.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      NewLineupValidDays
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// Uses the same byte layout as NewHoldValidDaysData: enumValue, enumName, name, then an Int32
    /// days.
    /// </summary>
    public class NewLineupValidDaysData : DBTable<NewLineupValidDaysData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Taken straight from the file, with no bounds applied.
        /// </summary>
        public int days;

        static void registerTable()
        {
            // Registers DBSingleton<NewLineupValidDaysData>.Instance with DBManager.
            DBManager.registerTable(DBSingleton<NewLineupValidDaysData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<NewLineupValidDaysData> records)
        {
            // The caller owns the list. It is cleared here, so a failed load leaves only the
            // records read before the exception.
            records.Clear();

            UInt32 recordCount = 0;
            // The using block closes the file when the loop ends or a read throws.
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                Int32 enumCount = reader.ReadInt32();
                // Encoding.UTF8 replaces invalid byte sequences with replacement characters
                // instead of throwing, so bad text bytes do not stop the load.
                Encoding encoding = Encoding.UTF8;

                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    // A fresh object per record, so each list entry is distinct.
                    var info = new NewLineupValidDaysData();
                    info.enumValue = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.enumName = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.name = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // Read last. A record with a 2-byte enumName and a 4-byte name ends
                    // 4+4+2+4+4+4 = 22 bytes after it began.
                    info.days = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Equals records.Count after a full read.
            return ((int)recordCount);
        }
    }
}
