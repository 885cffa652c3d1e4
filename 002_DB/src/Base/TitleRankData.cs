/*
 * Reads TitleRankData rows from a binary file. The file holds an Int32 count, then for each row
 * enumValue, three length-prefixed UTF-8 strings (enumName, name, baseImagePath) and two ints,
 * loseRate and fontMaterialIndex. registerTable hands the DBSingleton instance to
 * DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TitleRankData : DBTable<TitleRankData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string baseImagePath;

        // Type: int
        public int loseRate;

        // Type: int
        public int fontMaterialIndex;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TitleRankData>.Instance);
    }

        /// <summary>
        /// Each row costs 24 fixed bytes, for three ints and three length prefixes, plus its string
        /// bytes; a 20-byte baseImagePath with 4-byte enumName and name is 52 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<TitleRankData> records)
        {
            // Clearing first means the list never mixes rows from an earlier load.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // readCount is uint and count is int, so both widen to long; a negative header
                // count reads nothing and returns 0.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TitleRankData temp = new TitleRankData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    if (strLen > 0)
                    {
                        temp.enumName = encoding.GetString(readFile.ReadBytes(strLen));
                    }
                    // text
                    strLen = readFile.ReadInt32();
                    if (strLen > 0)
                    {
                        temp.name = encoding.GetString(readFile.ReadBytes(strLen));
                    }
                    // text
                    strLen = readFile.ReadInt32();
                    // baseImagePath is kept as raw text, and a non-positive length leaves it null.
                    if (strLen > 0)
                    {
                        temp.baseImagePath = encoding.GetString(readFile.ReadBytes(strLen));
                    }
                    // int
                    temp.loseRate = readFile.ReadInt32();
                    // int
                    temp.fontMaterialIndex = readFile.ReadInt32();

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
