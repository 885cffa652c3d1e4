// NetAppendSort.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      NetAppendSort
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record that pairs the common enumValue, enumName and name with an Int32 sortKey, which is
    /// read after the two strings.
    /// </summary>
    public class NetAppendSortData : DBTable<NetAppendSortData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Stored exactly as read. Nothing in this loader sorts by it, so the list keeps file
        /// order.
        /// </summary>
        public int sortKey;

        static void registerTable()
        {
            // Hands DBSingleton<NetAppendSortData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<NetAppendSortData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<NetAppendSortData> records)
        {
            // Any previous contents of records are discarded before reading.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Record count, read as a little-endian Int32 before any record data.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new NetAppendSortData();
                    info.enumValue = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        // A non-positive length leaves enumName null rather than empty, so users
                        // of the record must allow for null.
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
                    // Read after both strings, so its offset depends on their lengths. With a
                    // 3-byte enumName and a 5-byte name, sortKey starts 4+4+3+4+5 = 20 bytes into
                    // the record.
                    info.sortKey = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Returns how many records were appended.
            return ((int)recordCount);
        }
    }
}
