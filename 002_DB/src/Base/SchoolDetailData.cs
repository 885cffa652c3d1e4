/*
 * Reads SchoolDetailData rows from a binary file into a list: after an Int32 count, each record is
 * an Int32, five length-prefixed UTF-8 strings and two Int32 fields, schoolId and unitType.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class SchoolDetailData : DBTable<SchoolDetailData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string text1;
        public string text2;
        public string text3;
        public Int32 schoolId;
        public Int32 unitType;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<SchoolDetailData>.Instance);
        }
        /// <summary>
        /// Example: text1 "ab" with the other strings empty gives 4 + 4 + 4 + (4+2) + 4 + 4 + 4 + 4
        /// = 34 bytes for the record.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<SchoolDetailData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    SchoolDetailData t = new SchoolDetailData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // text1 to text3 each stay null when their prefix is zero or less, so a record
                    // can have a later text set while an earlier one is null.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.text1 = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.text2 = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.text3 = encoding.GetString(stream.ReadBytes(strLen)); }
                    // schoolId is kept as a raw Int32; this method does not check it against
                    // SchoolData rows.
                    t.schoolId = stream.ReadInt32();
                    t.unitType = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
