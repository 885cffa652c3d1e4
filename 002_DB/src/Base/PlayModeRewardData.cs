// PlayModeReward.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PlayModeReward
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with enumValue, enumName and name, then three Int32 values: normalPlay,
    /// generalBoost and itemBoost, in that file order.
    /// </summary>
    public class PlayModeRewardData : DBTable<PlayModeRewardData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// All three integers are stored raw, without range checks.
        /// </summary>
        public int normalPlay;
        public int generalBoost;
        public int itemBoost;

        static void registerTable()
        {
            // Hands DBSingleton<PlayModeRewardData>.Instance to DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PlayModeRewardData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PlayModeRewardData> records)
        {
            // Clears earlier contents. A read failure leaves only the records completed before it.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The header holds the record count as a little-endian Int32.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // A header of 0 or less produces no records.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PlayModeRewardData();
                    info.enumValue = reader.ReadInt32();
                    {
                        // The byte length comes first, and only a positive length reads and
                        // decodes bytes.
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
                    // These three reads consume 12 bytes at the end of each record. Their order
                    // must match the file, or the values land in the wrong fields silently.
                    info.normalPlay = reader.ReadInt32();
                    info.generalBoost = reader.ReadInt32();
                    info.itemBoost = reader.ReadInt32();
                    records.Add(info);
                }
            }

            // Number of records read.
            return ((int)recordCount);
        }
    }
}
