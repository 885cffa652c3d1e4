// OperationButton.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      OperationButton
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record of three length-prefixed UTF-8 strings after enumValue, with the last one stored in
    /// text.
    /// </summary>
    public class OperationButtonData : DBTable<OperationButtonData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Null when the file gives this string a length of zero or less, never an empty string.
        /// </summary>
        public string text;

        static void registerTable()
        {
            // Passes DBSingleton<OperationButtonData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<OperationButtonData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<OperationButtonData> records)
        {
            // Starts from an empty list so that a reload replaces, rather than extends, the table.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The count header comes first. Records are then read back to back until this many
                // have been built.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // A negative header compares as long against the UInt32 counter and gives no
                // iterations.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new OperationButtonData();
                    // enumValue is the first four bytes of each record.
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
                    {
                        // text is decoded from exactly count bytes. Length 5 followed by five
                        // ASCII bytes yields a 5-character string and consumes 9 bytes.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.text = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // Added only after every field has been read, so a throw mid-record adds
                    // nothing for that record.
                    records.Add(info);
                }
            }

            // Returns the number of records built.
            return ((int)recordCount);
        }
    }
}
