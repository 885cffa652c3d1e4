// RebootStatus.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      RebootStatus
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with the usual enumValue, enumName and name, followed by one Int32 executeType.
    /// </summary>
    public class RebootStatusData : DBTable<RebootStatusData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Kept as the raw Int32 from the file; it is not matched against RebootExecuteTypeData
        /// here.
        /// </summary>
        public int executeType;

        static void registerTable()
        {
            // Hands DBSingleton<RebootStatusData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<RebootStatusData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<RebootStatusData> records)
        {
            // Prior contents of the list are discarded.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Little-endian Int32 record count.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // A negative count compares as long against the UInt32 counter and gives no
                // records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new RebootStatusData();
                    info.enumValue = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.enumName = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        // name is null when its length is zero or less.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.name = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // The record's last four bytes. With a 5-byte enumName and empty name, the
                    // record is 4+4+5+4+4 = 21 bytes.
                    info.executeType = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Returns how many records were read.
            return ((int)recordCount);
        }
    }
}
