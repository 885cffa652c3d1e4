// NewHoldValidDays.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      NewHoldValidDays
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with the common enumValue, enumName and name, followed by one Int32 days.
    /// </summary>
    public class NewHoldValidDaysData : DBTable<NewHoldValidDaysData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Kept as read, with no range check, so zero or negative values in the file pass through
        /// unchanged.
        /// </summary>
        public int days;

        static void registerTable()
        {
            // Gives DBSingleton<NewHoldValidDaysData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<NewHoldValidDaysData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<NewHoldValidDaysData> records)
        {
            // Emptied first so that the list holds only this file's records.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // The header is compared as long against the unsigned counter, so a negative count
                // simply reads no records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new NewHoldValidDaysData();
                    info.enumValue = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        // Only a positive length reads bytes. Otherwise the stream position stays
                        // just after the length and name stays null.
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
                    // days is the last four bytes of each record. The next record's enumValue
                    // follows immediately, with no separator or padding.
                    info.days = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Number of records added, as an int.
            return ((int)recordCount);
        }
    }
}
