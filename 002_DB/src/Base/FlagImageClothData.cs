/*
 * Describes a flag image cloth row made of two strings, an unsigned flagColor and a flagClothBase
 * number, and reads the table from a binary file. The DBSingleton Instance is registered with
 * DBManager when Unity starts. loadFromFile clears the given list and refills it from the file.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagImageClothData : DBTable<FlagImageClothData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public uint flagColor;
    public int flagClothBase;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagImageClothData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagImageClothData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagImageClothData record = new FlagImageClothData();
                record.enumValue = br.ReadInt32();
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.enumName = encoding.GetString(br.ReadBytes(strLength));
                }
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.name = encoding.GetString(br.ReadBytes(strLength));
                }
                // flagColor is unsigned and flagClothBase is signed. Each read consumes 4 bytes,
                // and the reads must stay in this order to keep later records aligned.
                record.flagColor = br.ReadUInt32();
                record.flagClothBase = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
