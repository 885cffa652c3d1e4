/*
 * Reads ScenarioPeriodData rows from a binary file into a list: an Int32 count, then per record an
 * Int32, two length-prefixed UTF-8 strings and ten more Int32 fields.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioPeriodData : DBTable<ScenarioPeriodData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 periodId;
        public Int32 sort;
        public Int32 releaseFlag;
        public Int32 newFlag;
        public Int32 periodDetail;
        public Int32 empty1;
        public Int32 empty2;
        public Int32 empty3;
        public Int32 bgm;
        public Int32 debugFlag;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioPeriodData>.Instance);
        }
        /// <summary>
        /// A record with both strings empty is 4 + 4 + 4 + 10*4 = 52 bytes; a header count of 3
        /// with such records makes a 4 + 156 = 160-byte file.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioPeriodData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                // The count comparison mixes UInt32 and Int32, which C# widens to long, so a
                // negative header count means no records and a return of 0.
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioPeriodData t = new ScenarioPeriodData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    t.periodId = stream.ReadInt32();
                    t.sort = stream.ReadInt32();
                    t.releaseFlag = stream.ReadInt32();
                    t.newFlag = stream.ReadInt32();
                    t.periodDetail = stream.ReadInt32();
                    // empty1 through empty3 are read and stored like any other field; skipping
                    // these reads would shift bgm and debugFlag onto the wrong bytes.
                    t.empty1 = stream.ReadInt32();
                    t.empty2 = stream.ReadInt32();
                    t.empty3 = stream.ReadInt32();
                    t.bgm = stream.ReadInt32();
                    t.debugFlag = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
