/*
 * Reads ScenarioPeriodDetailData rows from a binary file into a list: after an Int32 count, each
 * record is an Int32, four length-prefixed UTF-8 strings, then two Int32 fields.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioPeriodDetailData : DBTable<ScenarioPeriodDetailData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string title;
        public string explanation;
        public Int32 background;
        public Int32 timeZone;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioPeriodDetailData>.Instance);
        }
        /// <summary>
        /// Example: a record with title "Dawn" and every other string empty takes 4 + 4 + 4 + (4+4)
        /// + 4 + 4 + 4 = 32 bytes.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioPeriodDetailData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioPeriodDetailData t = new ScenarioPeriodDetailData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.title = encoding.GetString(stream.ReadBytes(strLen)); }
                    // A negative length is treated like zero: no bytes are consumed and
                    // explanation stays null.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.explanation = encoding.GetString(stream.ReadBytes(strLen)); }
                    // background and timeZone are stored as raw Int32 values; this method does not
                    // look them up in other tables.
                    t.background = stream.ReadInt32();
                    t.timeZone = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
