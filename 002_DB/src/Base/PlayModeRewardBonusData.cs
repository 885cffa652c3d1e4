// PlayModeRewardBonus.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PlayModeRewardBonus
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// The smallest record layout here: an Int32 enumValue and two length-prefixed UTF-8 strings,
    /// with nothing after them.
    /// </summary>
    public class PlayModeRewardBonusData : DBTable<PlayModeRewardBonusData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        static void registerTable()
        {
            // Registers DBSingleton<PlayModeRewardBonusData>.Instance via DBManager.registerTable.
            DBManager.registerTable(DBSingleton<PlayModeRewardBonusData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PlayModeRewardBonusData> records)
        {
            // The list is cleared, so its contents after the call reflect only this file.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Count of records that follow.
                Int32 enumCount = reader.ReadInt32();
                // UTF-8 is used for every string in the file.
                Encoding encoding = Encoding.UTF8;

                // The UInt32 counter and Int32 header are compared as long, so a negative header
                // reads nothing.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PlayModeRewardBonusData();
                    info.enumValue = reader.ReadInt32();
                    {
                        // A record with both lengths 0 is 12 bytes long (enumValue plus two zero
                        // lengths), and both strings stay null.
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
                    // Appended only once the whole record has been read.
                    records.Add(info);
                }
            }

            // Returns records.Count as an int.
            return ((int)recordCount);
        }
    }
}
