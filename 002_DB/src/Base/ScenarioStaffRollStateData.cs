/*
 * Reads ScenarioStaffRollStateData rows, each an Int32, two length-prefixed UTF-8 strings and one
 * Int32, from a binary file with an Int32 count header into the given list.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioStaffRollStateData : DBTable<ScenarioStaffRollStateData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 skipFlag;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioStaffRollStateData>.Instance);
        }
        /// <summary>
        /// Example: one record with enumValue 1, enumName "S", an empty name and skipFlag 0 gives a
        /// 4 + 4 + (4+1) + 4 + 4 = 21-byte file and a return of 1.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<ScenarioStaffRollStateData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioStaffRollStateData t = new ScenarioStaffRollStateData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // skipFlag is stored as read; this method places no limit on its value.
                    t.skipFlag = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
