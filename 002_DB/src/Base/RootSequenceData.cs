/*
 * Fills a list with RootSequenceData rows read from a binary file: an Int32 count, then per row an
 * Int32 and three UTF-8 strings, each prefixed by its Int32 byte length.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class RootSequenceData : DBTable<RootSequenceData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string sceneName;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<RootSequenceData>.Instance);
        }
        static public Int32 loadFromFile(string filePath, List<RootSequenceData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            // Disposing the BinaryReader at the end of the using block also closes the FileStream,
            // including when a read throws partway.
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    RootSequenceData t = new RootSequenceData();
                    t.enumValue = stream.ReadInt32();
                    // The prefix counts bytes, not characters: a two-character string whose
                    // characters each take three UTF-8 bytes has a prefix of 6.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.sceneName = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
