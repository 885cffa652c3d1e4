// RebootExecuteType.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      RebootExecuteType
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record of enumValue, enumName and name only, with no fields after the two strings.
    /// </summary>
    public class RebootExecuteTypeData : DBTable<RebootExecuteTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        static void registerTable()
        {
            // Registers DBSingleton<RebootExecuteTypeData>.Instance through
            // DBManager.registerTable.
            DBManager.registerTable(DBSingleton<RebootExecuteTypeData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<RebootExecuteTypeData> records)
        {
            // Clears the list before reading. A read failure leaves the records read so far.
            records.Clear();

            UInt32 recordCount = 0;
            // The using block closes the reader and its file stream on exit.
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Compared as long, so a negative header count reads no records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new RebootExecuteTypeData();
                    info.enumValue = reader.ReadInt32();
                    {
                        // A positive length is required before any bytes are read; otherwise
                        // enumName stays null.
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
                    // Appended after name, which ends the record.
                    records.Add(info);
                }
            }

            // Number of records, equal to records.Count.
            return ((int)recordCount);
        }
    }
}
