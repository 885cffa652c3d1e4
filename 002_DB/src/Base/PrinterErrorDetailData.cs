// PrinterErrorDetail.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PrinterErrorDetail
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with only enumValue, enumName and name; each string has an Int32 byte-length
    /// prefix.
    /// </summary>
    public class PrinterErrorDetailData : DBTable<PrinterErrorDetailData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        static void registerTable()
        {
            // Registers DBSingleton<PrinterErrorDetailData>.Instance via DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PrinterErrorDetailData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PrinterErrorDetailData> records)
        {
            // The caller's list is emptied before any record is read.
            records.Clear();

            UInt32 recordCount = 0;
            // The file is opened read-only and is closed when the using block exits.
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // One pass per record in the header count. A negative header is compared as long
                // and yields zero passes.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PrinterErrorDetailData();
                    info.enumValue = reader.ReadInt32();
                    {
                        // A zero or negative length reads no bytes and leaves enumName null.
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
                    // The record ends after name, so the next Int32 read belongs to the following
                    // record.
                    records.Add(info);
                }
            }

            // The record count, as int.
            return ((int)recordCount);
        }
    }
}
