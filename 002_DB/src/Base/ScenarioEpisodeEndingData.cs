/*
 * Loads ScenarioEpisodeEndingData rows from a binary file: an Int32 row count, then for each row
 * an Int32, two strings, three Int32 values and a final string, with every string stored as an
 * Int32 byte length plus UTF-8 bytes.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioEpisodeEndingData : DBTable<ScenarioEpisodeEndingData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 general1;
        public Int32 general2;
        public Int32 color;
        public string text;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioEpisodeEndingData>.Instance);
        }
        /// <summary>
        /// The list is cleared before the file is opened, so any rows it held are gone even if the
        /// open then fails.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioEpisodeEndingData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioEpisodeEndingData t = new ScenarioEpisodeEndingData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    t.general1 = stream.ReadInt32();
                    t.general2 = stream.ReadInt32();
                    t.color = stream.ReadInt32();
                    // text is the last field of a record, so the next record's enumValue starts
                    // immediately after its bytes.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.text = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
