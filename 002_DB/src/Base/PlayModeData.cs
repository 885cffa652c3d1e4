// PlayMode.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PlayMode
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with two Int32 values, checkCostFlag and rewardFlag, read in that order after
    /// enumName and name.
    /// </summary>
    public class PlayModeData : DBTable<PlayModeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Both flags are stored as Int32 exactly as read, with no conversion to bool.
        /// </summary>
        public int checkCostFlag;
        public int rewardFlag;

        static void registerTable()
        {
            // Passes DBSingleton<PlayModeData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PlayModeData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PlayModeData> records)
        {
            // Any existing entries are removed before loading.
            records.Clear();

            UInt32 recordCount = 0;
            // The using block closes the file on normal exit and when a read throws.
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Runs for each record in the header count. Zero or negative gives none.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PlayModeData();
                    info.enumValue = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.enumName = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        // name stays null unless a positive byte length is given.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.name = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // These two reads must stay in this order. Swapping them would put each value
                    // into the other's field without any error.
                    info.checkCostFlag = reader.ReadInt32();
                    info.rewardFlag = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // The number of records appended.
            return ((int)recordCount);
        }
    }
}
