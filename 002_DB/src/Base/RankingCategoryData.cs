// RankingCategory.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      RankingCategory
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record of enumValue followed by the strings enumName, name and tabname, each prefixed with
    /// an Int32 byte length.
    /// </summary>
    public class RankingCategoryData : DBTable<RankingCategoryData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Null when the file stores a length of zero or less for it.
        /// </summary>
        public string tabname;

        static void registerTable()
        {
            // Passes DBSingleton<RankingCategoryData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<RankingCategoryData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<RankingCategoryData> records)
        {
            // The list is cleared, so only this file's records remain after the call.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The header count comes first in the file.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Runs once per record. A header of 0 or below produces no records and a return of
                // 0.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new RankingCategoryData();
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
                        // Reads tabname's length, then that many bytes. Length 4 with four ASCII
                        // bytes gives a 4-character string.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.tabname = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // Each record is a separate new object in the list.
                    records.Add(info);
                }
            }

            // Returns records.Count as an int.
            return ((int)recordCount);
        }
    }
}
