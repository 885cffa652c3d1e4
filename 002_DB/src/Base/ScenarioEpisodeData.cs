/*
 * Reads ScenarioEpisodeData rows from a binary file into a list, one new object per record. After
 * an Int32 record count, each record holds thirteen Int32 fields and four length-prefixed UTF-8
 * strings, in the order the reads below follow.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioEpisodeData : DBTable<ScenarioEpisodeData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 period;
        public Int32 episodeId;
        public Int32 episodeKind;
        public string explanation;
        public Int32 storyNum;
        public string sideStory;
        public Int32 generalId;
        public Int32 generalId1;
        public Int32 generalId2;
        public Int32 generalId3;
        public Int32 background;
        public Int32 unreleaseFlag;
        public Int32 newFlag;
        public Int32 developFlag;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioEpisodeData>.Instance);
        }
        /// <summary>
        /// A record with all four strings empty still takes 13*4 + 4*4 = 68 bytes, since each empty
        /// string keeps its 4-byte length prefix.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioEpisodeData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                // recordNum is UInt32 and numRecords Int32, so C# compares them as long values; a
                // negative count in the header gives zero iterations and a return of 0.
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioEpisodeData t = new ScenarioEpisodeData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    t.period = stream.ReadInt32();
                    t.episodeId = stream.ReadInt32();
                    t.episodeKind = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.explanation = encoding.GetString(stream.ReadBytes(strLen)); }
                    t.storyNum = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.sideStory = encoding.GetString(stream.ReadBytes(strLen)); }
                    // If the file ends early, ReadInt32 throws EndOfStreamException; rows added
                    // before that point stay in the list.
                    t.generalId = stream.ReadInt32();
                    t.generalId1 = stream.ReadInt32();
                    t.generalId2 = stream.ReadInt32();
                    t.generalId3 = stream.ReadInt32();
                    t.background = stream.ReadInt32();
                    t.unreleaseFlag = stream.ReadInt32();
                    t.newFlag = stream.ReadInt32();
                    t.developFlag = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
