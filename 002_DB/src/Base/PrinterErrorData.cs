// PrinterError.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PrinterError
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record that mixes Int32 values and length-prefixed strings: enumValue, enumName, name,
    /// sdkCode, message, errorNo, errorSubNo, stopFlag, jpn, detail and menuLockFlag, in that file
    /// order.
    /// </summary>
    public class PrinterErrorData : DBTable<PrinterErrorData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Stored as read, with no mapping or validation here.
        /// </summary>
        public int sdkCode;
        public string message;
        public int errorNo;
        public int errorSubNo;
        public int stopFlag;
        /// <summary>
        /// Decoded as UTF-8 like every other string. It is null when its length is zero or less.
        /// </summary>
        public string jpn;
        public int detail;
        public int menuLockFlag;

        static void registerTable()
        {
            // Passes DBSingleton<PrinterErrorData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PrinterErrorData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PrinterErrorData> records)
        {
            // Clears the list before loading. An exception part-way leaves only the records
            // finished before it.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The number of records, read first.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // The UInt32 counter is compared with the Int32 header as long, so a negative
                // header reads no records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PrinterErrorData();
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
                    // Read between name and message, so its position shifts with the length of
                    // both preceding strings.
                    info.sdkCode = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.message = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // errorNo, errorSubNo and stopFlag are 12 consecutive bytes between message
                    // and jpn.
                    info.errorNo = reader.ReadInt32();
                    info.errorSubNo = reader.ReadInt32();
                    info.stopFlag = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.jpn = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // detail and menuLockFlag close the record. With enumName, name, message and
                    // jpn lengths of 1, 2, 5 and 6, the record spans 4+4+1+4+2+4+4+5+12+4+6+8 = 58
                    // bytes.
                    info.detail = reader.ReadInt32();
                    info.menuLockFlag = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Returns the number of records appended.
            return ((int)recordCount);
        }
    }
}
