// PrinterErrorImage.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PrinterErrorImage
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record of enumValue followed by three UTF-8 strings, the last of which is
    /// defaultExplanation.
    /// </summary>
    public class PrinterErrorImageData : DBTable<PrinterErrorImageData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Null when its length prefix is zero or less.
        /// </summary>
        public string defaultExplanation;

        static void registerTable()
        {
            // Hands DBSingleton<PrinterErrorImageData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PrinterErrorImageData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PrinterErrorImageData> records)
        {
            // Clears the list, so a reload does not duplicate entries.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Leading Int32 record count.
                Int32 enumCount = reader.ReadInt32();
                // Encoding.UTF8 substitutes replacement characters for invalid bytes rather than
                // throwing.
                Encoding encoding = Encoding.UTF8;

                // Negative counts compare as long against the UInt32 counter and give an empty
                // list.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PrinterErrorImageData();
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
                        // The byte count is read even for an empty string. Length 0 costs four
                        // bytes and leaves the field null.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.defaultExplanation = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // A new instance is appended per record.
                    records.Add(info);
                }
            }

            // Equals records.Count after loading.
            return ((int)recordCount);
        }
    }
}
