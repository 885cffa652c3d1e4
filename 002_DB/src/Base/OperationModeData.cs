// OperationMode.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      OperationMode
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with the usual enumValue, enumName and name, followed by one Int32 recoveryFlag.
    /// </summary>
    public class OperationModeData : DBTable<OperationModeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Read as a whole Int32, not a bool, so any value stored in the file is kept.
        /// </summary>
        public int recoveryFlag;

        static void registerTable()
        {
            // Hands DBSingleton<OperationModeData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<OperationModeData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<OperationModeData> records)
        {
            // Clears the caller's list. If the file is missing, the FileStream constructor throws
            // and the list stays empty.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Record count header.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // The counter is UInt32 and the header Int32, so they are compared as long;
                // negative headers give zero records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new OperationModeData();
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
                        // A zero or negative length leaves name null without reading further
                        // bytes.
                        if (count > 0)
                        {
                            info.name = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // The final field of the record, read right after name.
                    info.recoveryFlag = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Records appended, as int.
            return ((int)recordCount);
        }
    }
}
