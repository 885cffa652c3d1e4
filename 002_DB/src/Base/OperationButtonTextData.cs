// OperationButtonText.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      OperationButtonText
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record in which one Int32, button, sits between name and text. Reading order matters
    /// because each string's length prefix depends on where the previous field ended.
    /// </summary>
    public class OperationButtonTextData : DBTable<OperationButtonTextData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Raw Int32 from the file; no lookup or check is done here.
        /// </summary>
        public int button;
        public string text;

        static void registerTable()
        {
            // Registers DBSingleton<OperationButtonTextData>.Instance through
            // DBManager.registerTable.
            DBManager.registerTable(DBSingleton<OperationButtonTextData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<OperationButtonTextData> records)
        {
            // The list is cleared before reading, so earlier contents are discarded.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Number of records, little-endian.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // One iteration per header record; a header of 0 returns an empty list.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new OperationButtonTextData();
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
                    // Read between two strings. With a 4-byte enumName and a 6-byte name, button
                    // occupies bytes 22 to 25 of the record (4+4+4+4+6 = 22).
                    info.button = reader.ReadInt32();
                    {
                        // text's length prefix comes right after button. A non-positive length
                        // leaves text null.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.text = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    records.Add(info);
                }
            }

            // Number of records, which equals records.Count.
            return ((int)recordCount);
        }
    }
}
