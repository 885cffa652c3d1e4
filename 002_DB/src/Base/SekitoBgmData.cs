/*
 * Reads SekitoBgmData rows, each an Int32, two length-prefixed UTF-8 strings and a bgm Int32, from
 * a binary file with an Int32 count header into the given list.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace DB.Base {
    public class SekitoBgmData : DBTable<SekitoBgmData> {
        public Int32 enumValue;
        public string enumName;
        public string name;
        public Int32 bgm;
        #region Load
        private static void registerTable() {
            DBManager.registerTable(DBSingleton<SekitoBgmData>.Instance);
        }
        /// <summary>
        /// A record with both strings empty is 4 + 4 + 4 + 4 = 16 bytes, so a 5-row file of such
        /// records is 4 + 80 = 84 bytes and returns 5.
        /// </summary>
        static public Int32 loadFromFile(string filePath, List<SekitoBgmData> records) {
            records.Clear();
            UInt32 recordNum = 0;
            using (BinaryReader stream = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read))) {
                Int32 numRecords = stream.ReadInt32();
                Encoding encoding = Encoding.UTF8;
                for (recordNum = 0; recordNum < numRecords; ++recordNum) {
                    Int32 strLen;
                    SekitoBgmData t = new SekitoBgmData();
                    t.enumValue = stream.ReadInt32();
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.enumName = encoding.GetString(stream.ReadBytes(strLen)); }
                    strLen = stream.ReadInt32(); if ( 0 < strLen ){ t.name = encoding.GetString(stream.ReadBytes(strLen)); }
                    // bgm is stored as read, with no range check.
                    t.bgm = stream.ReadInt32();
                    records.Add(t);
                }
            }
            return (Int32)recordNum;
        }
        #endregion // Load
    }
}
