/*
 * Reads SchoolData rows from a binary file into a list. After an Int32 record count, each record
 * is an Int32, eleven length-prefixed UTF-8 strings, an Int32, four more strings and two closing
 * Int32 fields. The reads below fix that order, so a field added or moved in the class must be
 * read at the matching place or every later value shifts.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class SchoolData : DBTable<SchoolData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string level1Name;
        public string level1Caption;
        public string level2Name;
        public string level2Caption;
        public string level3Name;
        public string level3Caption;
        public string iconFileName;
        public string iconParaFileName;
        public string iconPara2FileName;
        public Int32 btlNameId;
        public string level1ExeName;
        public string level2ExeName;
        public string level3ExeName;
        public string hint;
        public Int32 unlockNum;
        public Int32 selectIndex;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<SchoolData>.Instance);
        }
        /// <summary>
        /// With every string empty a record still takes 4 + 15*4 + 4 + 2*4 = 76 bytes, because each
        /// of the fifteen strings keeps its 4-byte prefix.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<SchoolData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            // The stream stays open only for this using block; a later call reopens the file and
            // reads it again from the start.
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    SchoolData t = new SchoolData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // Each string is decoded on its own; a null here does not stop the reads that
                    // follow, so a record can mix null and non-null strings.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level1Name = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level1Caption = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level2Name = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level2Caption = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level3Name = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level3Caption = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.iconFileName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.iconParaFileName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.iconPara2FileName = encoding.GetString(stream.ReadBytes(strLen)); }
                    // btlNameId is the only Int32 between the two runs of strings; its four bytes
                    // must be read here for level1ExeName to find its own prefix.
                    t.btlNameId = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level1ExeName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level2ExeName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.level3ExeName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.hint = encoding.GetString(stream.ReadBytes(strLen)); }
                    // unlockNum and selectIndex close the record, so the next record's enumValue
                    // follows selectIndex directly.
                    t.unlockNum = stream.ReadInt32();
                    t.selectIndex = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
