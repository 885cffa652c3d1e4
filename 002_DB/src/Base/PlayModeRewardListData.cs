// PlayModeRewardList.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      PlayModeRewardList
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// A record with ten Int32 values after enumName and name. Several of them come in
    /// value-and-flag pairs, such as printPoint and printPointBonusFlag.
    /// </summary>
    public class PlayModeRewardListData : DBTable<PlayModeRewardListData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Each of these fields is a raw Int32 from the file; the ...Flag fields are not converted
        /// to bool.
        /// </summary>
        public int printPoint;
        public int printPointBonusFlag;
        public int goldCoin;
        public int goldCoinBonusFlag;
        public int diamond;
        public int diamondBonusFlag;
        public int general;
        public int equip;
        public int giftFlag;
        public int stampBoostFlag;

        static void registerTable()
        {
            // Registers DBSingleton<PlayModeRewardListData>.Instance with DBManager.
            DBManager.registerTable(DBSingleton<PlayModeRewardListData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<PlayModeRewardListData> records)
        {
            // Cleared first, so a reload replaces the table contents.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Record count header.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Compared as long, so negative headers give an empty result.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new PlayModeRewardListData();
                    info.enumValue = reader.ReadInt32();
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.enumName = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        // A non-positive length leaves name null.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.name = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    // These ten reads take 40 bytes in fixed order. A record with a 3-byte
                    // enumName and a 4-byte name is 4+4+3+4+4+40 = 59 bytes long.
                    info.printPoint = reader.ReadInt32();
                    info.printPointBonusFlag = reader.ReadInt32();
                    info.goldCoin = reader.ReadInt32();
                    info.goldCoinBonusFlag = reader.ReadInt32();
                    info.diamond = reader.ReadInt32();
                    info.diamondBonusFlag = reader.ReadInt32();
                    info.general = reader.ReadInt32();
                    info.equip = reader.ReadInt32();
                    info.giftFlag = reader.ReadInt32();
                    info.stampBoostFlag = reader.ReadInt32();
                    // Added after the last field, stampBoostFlag, has been read.
                    records.Add(info);
                }
            }

            // Equals records.Count.
            return ((int)recordCount);
        }
    }
}
