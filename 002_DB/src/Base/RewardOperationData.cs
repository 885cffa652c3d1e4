/*
 * Loads a binary table of RewardOperationData rows, each an Int32 followed by three
 * length-prefixed UTF-8 strings, into a caller-supplied list, and holds a private method that
 * passes this table's DBSingleton instance to DBManager.registerTable.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class RewardOperationData : DBTable<RewardOperationData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string text;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<RewardOperationData>.Instance);
        }
        static public Int32 loadFromFile(string filePath, List<RewardOperationData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    RewardOperationData t = new RewardOperationData();
                    t.enumValue = stream.ReadInt32();
                    // Each string is an Int32 byte count followed by that many UTF-8 bytes; a
                    // count of zero or less reads nothing and leaves the field null rather than
                    // empty.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.text = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            // The loop only ends after numRecords passes, so on a normal return this equals the
            // count read from the file header.
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
