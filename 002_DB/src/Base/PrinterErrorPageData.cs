// PrinterErrorPage.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PrinterErrorPage
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with three Int32 values, errorDetail, page and image, placed between name and a
    /// trailing explanation string.
    /// </summary>
    public class PrinterErrorPageData : DBTable<PrinterErrorPageData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// These three integers are stored raw; nothing here checks them against any other table.
        /// </summary>
        public int errorDetail;
        public int page;
        public int image;
        public string explanation;

        static void registerTable()
        {
            // Registers DBSingleton<PrinterErrorPageData>.Instance with DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PrinterErrorPageData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PrinterErrorPageData> records)
        {
            // Empties the caller's list first.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Number of records to read.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // The UInt32-versus-Int32 comparison is done as long, so a negative header reads
                // nothing.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PrinterErrorPageData();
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
                    // Three back-to-back Int32 reads. With a 2-byte enumName and a 3-byte name,
                    // errorDetail starts 4+4+2+4+3 = 17 bytes into the record.
                    info.errorDetail = reader.ReadInt32();
                    info.page = reader.ReadInt32();
                    info.image = reader.ReadInt32();
                    {
                        // explanation's length prefix follows image. A non-positive length leaves
                        // it null.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.explanation = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // The record is added only after explanation is read, so a failure mid-record
                    // drops that record.
                    records.Add(info);
                }
            }

            // Records appended, as int.
            return ((int)recordCount);
        }
    }
}
