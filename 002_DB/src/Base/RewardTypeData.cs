/*
 * Reads RewardTypeData rows from a binary file whose header is an Int32 record count, filling the
 * given list in file order; Int32 and string fields are interleaved, so the reads must follow the
 * exact field order the file was written in.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class RewardTypeData : DBTable<RewardTypeData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 sortOrder;
        public string rewardName;
        public Int32 expenseType;
        public Int32 customizeFlag;
        public Int32 rewardSystemVoice;
        public Int32 rewardOperation;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<RewardTypeData>.Instance);
        }
        /// <summary>
        /// Worked size: a record with enumName "AB", an empty name and rewardName "X" takes 4 +
        /// (4+2) + 4 + 4 + (4+1) + 4*4 = 39 bytes, and the next record starts right after it.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<RewardTypeData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    RewardTypeData t = new RewardTypeData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // sortOrder sits between two strings; moving this read shifts every later
                    // field and misreads the rest of the file.
                    t.sortOrder = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.rewardName = encoding.GetString(stream.ReadBytes(strLen)); }
                    t.expenseType = stream.ReadInt32();
                    t.customizeFlag = stream.ReadInt32();
                    t.rewardSystemVoice = stream.ReadInt32();
                    t.rewardOperation = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
