/*
 * Loads ScenarioPeriodDetailBackgroundData rows, each an Int32 and three length-prefixed UTF-8
 * strings, from a binary file with an Int32 count header into the given list.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class ScenarioPeriodDetailBackgroundData : DBTable<ScenarioPeriodDetailBackgroundData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public string fileName;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<ScenarioPeriodDetailBackgroundData>.Instance);
        }
        static public Int32 loadFromFile(string filePath, List<ScenarioPeriodDetailBackgroundData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            // The file is opened read-only with FileMode.Open, so a missing file throws
            // FileNotFoundException after the list has already been cleared.
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                // A fresh object is created per record, so rows in the list never share one
                // instance.
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    ScenarioPeriodDetailBackgroundData t = new ScenarioPeriodDetailBackgroundData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // fileName is kept as the text read from the table; this method does not open
                    // or check the file it names.
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.fileName = encoding.GetString(stream.ReadBytes(strLen)); }
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
