// ReplayMoviePlayerOverrideInfo.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      ReplayMoviePlayerOverrideInfo
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with two Int32 values, titleId and avatarId, read in that order after enumName and
    /// name.
    /// </summary>
    public class ReplayMoviePlayerOverrideInfoData : DBTable<ReplayMoviePlayerOverrideInfoData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Both IDs are stored exactly as read, with no lookup done here.
        /// </summary>
        public int titleId;
        public int avatarId;

        static void registerTable()
        {
            // Registers DBSingleton<ReplayMoviePlayerOverrideInfoData>.Instance with
            // DBManager.registerTable.
            DBManager.registerTable(DBSingleton<ReplayMoviePlayerOverrideInfoData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<ReplayMoviePlayerOverrideInfoData> records)
        {
            // Emptied first, so the list reflects only this load.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The header gives the number of records.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Compared as long, so a header of zero or less reads no records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new ReplayMoviePlayerOverrideInfoData();
                    info.enumValue = reader.ReadInt32();
                    {
                        // enumName stays null unless its byte length is positive.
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
                    // These two reads take the final 8 bytes of the record, and their order must
                    // match the file.
                    info.titleId = reader.ReadInt32();
                    info.avatarId = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Equals records.Count after a full load.
            return ((int)recordCount);
        }
    }
}
