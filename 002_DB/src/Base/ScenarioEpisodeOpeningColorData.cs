/*
 * Reads ScenarioEpisodeOpeningColorData rows, each an Int32 and two length-prefixed UTF-8 strings,
 * from a binary file with an Int32 count header into the given list.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioEpisodeOpeningColorData : DBTable<ScenarioEpisodeOpeningColorData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioEpisodeOpeningColorData>.Instance);
        }
        /// <summary>
        /// Example: a file of 2 rows, the first with enumName "R" and an empty name, the second
        /// with both strings empty, is 4 + 13 + 12 = 29 bytes and returns 2.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioEpisodeOpeningColorData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioEpisodeOpeningColorData t = new ScenarioEpisodeOpeningColorData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    // A null rather than empty name marks a length prefix of zero or less.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
