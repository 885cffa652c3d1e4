/*
 * Loads SeData rows, each an Int32, three length-prefixed UTF-8 strings and two Int32 fields, from
 * a binary file with an Int32 count header into the given list.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class SeData : DBTable<SeData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string dataName;
        public Int32 cueSheet;
        public Int32 advFlag;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<SeData>.Instance);
        }
        /// <summary>
        /// Returns the number of rows read; a list that already holds rows has them replaced, since
        /// it is cleared first.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<SeData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    SeData t = new SeData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // dataName is decoded with Encoding.UTF8, which replaces invalid byte
                    // sequences rather than throwing.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.dataName = encoding.GetString(stream.ReadBytes(strLen)); }
                    // cueSheet and advFlag are raw Int32 values read right after dataName.
                    t.cueSheet = stream.ReadInt32();
                    t.advFlag = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
