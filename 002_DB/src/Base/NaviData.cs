// Navi.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      Navi
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record of this table holds an Int32 enumValue and three length-prefixed UTF-8 strings. The
    /// field order here mirrors the reading order in loadFromFile.
    /// </summary>
    public class NaviData : DBTable<NaviData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string displayName;

        static void registerTable()
        {
            // Registers DBSingleton<NaviData>.Instance through DBManager.registerTable.
            DBManager.registerTable(DBSingleton<NaviData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<NaviData> records)
        {
            // Clearing first means repeated loads into the same list do not pile up duplicates.
            records.Clear();

            UInt32 recordCount = 0;
            // The file is opened read-only. Disposing the BinaryReader at the end of the using
            // block also closes the FileStream, even when a read throws.
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Runs once per record announced by the header. A header of 0 yields an empty list
                // and a return of 0.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new NaviData();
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
                        // displayName follows name directly. A record whose three strings all have
                        // length 0 still takes 16 bytes: 4 for enumValue and 4 for each zero
                        // length.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.displayName = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    records.Add(info);
                }
            }

            // Cast back to int for the caller; it matches records.Count after a successful load.
            return ((int)recordCount);
        }
    }
}
