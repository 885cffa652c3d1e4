/*
 * Reads ScenarioStaffRollData rows from a binary file into a list: an Int32 count, then per record
 * an Int32, two length-prefixed UTF-8 strings and eight Int32 page fields, page00Nc to page07Nc.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioStaffRollData : DBTable<ScenarioStaffRollData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 page00Nc;
        public Int32 page01Nc;
        public Int32 page02Nc;
        public Int32 page03Nc;
        public Int32 page04Nc;
        public Int32 page05Nc;
        public Int32 page06Nc;
        public Int32 page07Nc;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioStaffRollData>.Instance);
        }
        /// <summary>
        /// A record with empty strings is 4 + 4 + 4 + 8*4 = 44 bytes, so a header count of 2 gives
        /// a 4 + 88 = 92-byte file.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioStaffRollData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                // Since the UInt32 loop counter is compared with an Int32 as long values, a
                // negative count yields no records rather than a huge loop.
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioStaffRollData t = new ScenarioStaffRollData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // The eight page values are read in ascending order; reordering or dropping
                    // one misaligns every later field and every following record.
                    t.page00Nc = stream.ReadInt32();
                    t.page01Nc = stream.ReadInt32();
                    t.page02Nc = stream.ReadInt32();
                    t.page03Nc = stream.ReadInt32();
                    t.page04Nc = stream.ReadInt32();
                    t.page05Nc = stream.ReadInt32();
                    t.page06Nc = stream.ReadInt32();
                    t.page07Nc = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
