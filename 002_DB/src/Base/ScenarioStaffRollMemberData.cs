/*
 * Loads ScenarioStaffRollMemberData rows, each an Int32, two length-prefixed UTF-8 strings and
 * three Int32 fields, from a binary file with an Int32 count header into the given list.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioStaffRollMemberData : DBTable<ScenarioStaffRollMemberData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 staffCategoryFlag;
        public Int32 pageNo;
        public Int32 lineNo;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioStaffRollMemberData>.Instance);
        }
        /// <summary>
        /// Clears the list, reads the header count and then builds one object per record; a file
        /// whose header says 0 returns 0 with an empty list.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioStaffRollMemberData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            // Int32 values are read in little-endian order, as BinaryReader always reads them.
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioStaffRollMemberData t = new ScenarioStaffRollMemberData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // staffCategoryFlag, pageNo and lineNo follow the name string directly, with
                    // no prefix or padding.
                    t.staffCategoryFlag = stream.ReadInt32();
                    t.pageNo = stream.ReadInt32();
                    t.lineNo = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
