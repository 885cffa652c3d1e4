/*
 * Reads ScenarioEpisodeOpeningData rows from a binary file into a list. After an Int32 record
 * count, each record is an Int32, four length-prefixed UTF-8 strings, three Int32 values and one
 * more string, read in exactly that order.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioEpisodeOpeningData : DBTable<ScenarioEpisodeOpeningData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string episodeName;
        public string chapterName;
        public Int32 general1;
        public Int32 general2;
        public Int32 color;
        public string text;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioEpisodeOpeningData>.Instance);
        }
        /// <summary>
        /// Returns how many records were read, which matches the header count whenever the method
        /// returns normally; a short file instead throws from ReadInt32 with the rows read so far
        /// left in the list.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioEpisodeOpeningData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioEpisodeOpeningData t = new ScenarioEpisodeOpeningData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // episodeName and chapterName, like every string here, stay null when their
                    // length prefix is zero or less, so code reading them gets null, not an empty
                    // string.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.episodeName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.chapterName = encoding.GetString(stream.ReadBytes(strLen)); }
                    // general1, general2 and color are plain Int32 values with no length prefix.
                    t.general1 = stream.ReadInt32();
                    t.general2 = stream.ReadInt32();
                    t.color = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.text = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
