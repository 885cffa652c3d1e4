// NameEntryReplaceWord.cs

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------
//      NameEntryReplaceWord
//------------------------------------
namespace DB.Base
{
    /// <summary>
    /// One row of this table. The public fields are filled in the same order that each record lays
    /// them out in the binary file, so adding, removing or reordering a field means changing
    /// loadFromFile to match.
    /// </summary>
    public class NameEntryReplaceWordData : DBTable<NameEntryReplaceWordData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string wordFrom;
        public string wordTo;

        /// <summary>
        /// Passes DBSingleton&lt;NameEntryReplaceWordData&gt;.Instance to DBManager.registerTable.
        /// </summary>
        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<NameEntryReplaceWordData>.Instance);
        }


        //------------------------------
        public static int loadFromFile(string filePath, List<NameEntryReplaceWordData> records)
        {
            // The caller's list is emptied first, so a load replaces its earlier contents. If
            // opening or reading throws, the list keeps only the records appended before the
            // failure.
            records.Clear();

            UInt32 recordCount = 0;
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The leading Int32 is the record count; BinaryReader reads it little-endian.
                Int32 enumCount = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // recordCount is UInt32 and enumCount is Int32, so C# compares them as long. A
                // negative header therefore runs zero passes and returns 0.
                for (recordCount = 0; recordCount < enumCount; recordCount++)
                {
                    var info = new NameEntryReplaceWordData();
                    info.enumValue = reader.ReadInt32();
                    {
                        // Each string is an Int32 byte length followed by that many UTF-8 bytes. A
                        // length of zero or less reads nothing more and leaves the field null. For
                        // example, length 3 plus three ASCII bytes gives a 3-character string and
                        // uses 7 bytes.
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.enumName = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.name = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.wordFrom = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    {
                        Int32 count = reader.ReadInt32();
                        if (count > 0)
                        {
                            info.wordTo = encoding.GetString(reader.ReadBytes(count));
                        }
                    }
                    records.Add(info);
                }
            }

            // Equals the number of records appended, which is the header count whenever that count
            // is non-negative.
            return ((int)recordCount);
        }
    }
}
