/*
 * Reads SoldierColorData rows from a binary file: enumValue, two length-prefixed UTF-8 strings, an
 * unsigned color value, two floats and colorBase per row. loadFromFile clears the target list,
 * loops over the leading row count, and returns how many rows it appended.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace DB.Base
{
    public class SoldierColorData : DBTable<SoldierColorData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public uint basecolorColor;
        public float smoothness;
        public float metalness;
        public int colorBase;

        static private void registerTable()
        {
            DBManager.registerTable(DBSingleton<SoldierColorData>.Instance);
        }

        public static int loadFromFile(string filePath, List<SoldierColorData> records)
        {
            records.Clear();

            uint loadCount = 0;

            using (var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int __count__ = reader.ReadInt32();

                var encoding = Encoding.UTF8;

                for (loadCount = 0; loadCount < __count__; ++loadCount)
                {
                    SoldierColorData __rec__ = new SoldierColorData();

                    __rec__.enumValue = reader.ReadInt32();
                    int __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.enumName = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    __str_byte_count__ = reader.ReadInt32();
                    if (__str_byte_count__ > 0) __rec__.name = encoding.GetString(reader.ReadBytes(__str_byte_count__));
                    // basecolorColor is kept as the raw four-byte unsigned value; no unpacking
                    // into channels happens here.
                    __rec__.basecolorColor = reader.ReadUInt32();
                    // ReadSingle takes four bytes as an IEEE 754 single, so a row with 3- and
                    // 5-byte strings spans 4+4+3+4+5+4+4+4+4 = 36 bytes.
                    __rec__.smoothness = reader.ReadSingle();
                    __rec__.metalness = reader.ReadSingle();
                    __rec__.colorBase = reader.ReadInt32();

                    records.Add(__rec__);
                }
            }

            return (int)(loadCount);
        }
    } //class SoldierColorData

} //namespace DB.Base
