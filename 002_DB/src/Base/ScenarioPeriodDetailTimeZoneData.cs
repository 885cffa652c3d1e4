/*
 * Fills a list with ScenarioPeriodDetailTimeZoneData rows read from a binary file, each an Int32
 * and three UTF-8 strings with Int32 byte-length prefixes, after an Int32 count header.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioPeriodDetailTimeZoneData : DBTable<ScenarioPeriodDetailTimeZoneData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string animatorTrigger;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioPeriodDetailTimeZoneData>.Instance);
        }
        /// <summary>
        /// Returns recordNum cast to Int32, the number of records read; on a normal return the
        /// caller's list holds the same number of entries.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioPeriodDetailTimeZoneData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioPeriodDetailTimeZoneData t = new ScenarioPeriodDetailTimeZoneData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // A prefix larger than the remaining bytes makes ReadBytes return a shorter
                    // array, and the next ReadInt32 then throws at the end of the stream.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.animatorTrigger = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
