// OperatorWindow.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      OperatorWindow
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// The widest record in this group: enumValue, three strings (enumName, name, message), two
    /// Int32s, two more strings, and a closing Int32. loadFromFile reads them in exactly this
    /// declared order.
    /// </summary>
    public class OperatorWindowData : DBTable<OperatorWindowData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Stays null when its length prefix is zero or less.
        /// </summary>
        public string message;
        /// <summary>
        /// button1 and button2 are read back to back as plain Int32 values.
        /// </summary>
        public int button1;
        public int button2;
        public string selector1;
        public string selector2;
        /// <summary>
        /// Read last; no check ties it to selector1 or selector2 here.
        /// </summary>
        public int defaultSelector;

        static void registerTable()
        {
            // Registers DBSingleton<OperatorWindowData>.Instance with DBManager.
            DBManager.registerTable(DBSingleton<OperatorWindowData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<OperatorWindowData> records)
        {
            // Cleared first, so the result holds only this file's records, or the ones read before
            // an exception.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Leading record count.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // A negative header compares as long and yields no iterations.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new OperatorWindowData();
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
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.message = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // These follow message. With enumName, name and message of 2, 3 and 10 bytes,
                    // button1 starts at 4+4+2+4+3+4+10 = 31 bytes into the record and button2 at
                    // 35.
                    info.button1 = reader.ReadInt32();
                    info.button2 = reader.ReadInt32();
                    {
                        // selector1 and selector2 each carry their own length prefix. If either is
                        // non-positive, that field is null.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.selector1 = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.selector2 = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // The last four bytes of the record. The next record's enumValue follows
                    // immediately.
                    info.defaultSelector = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Equals records.Count after the load.
            return ((int)recordCount);
        }
    }
}
