/*
 * Holds a flag decoration row with two strings followed by five numeric fields, one of which is
 * the unsigned flagColor, and loads the table from a binary file. Unity's startup hook registers
 * the DBSingleton Instance with DBManager. loadFromFile decodes the records in field order into
 * the supplied list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagImageDecoData : DBTable<FlagImageDecoData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int patternFlag;
    public uint flagColor;
    public int hasMaskFlag;
    public int flagClothBase;
    public int sortOrder;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagImageDecoData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagImageDecoData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagImageDecoData record = new FlagImageDecoData();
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
                // The five numbers take 20 bytes in total after the name string: patternFlag,
                // flagColor as UInt32, hasMaskFlag, flagClothBase and sortOrder.
                record.patternFlag = br.ReadInt32();
                record.flagColor = br.ReadUInt32();
                record.hasMaskFlag = br.ReadInt32();
                record.flagClothBase = br.ReadInt32();
                // sortOrder is stored as read. The list keeps file order and is not sorted by it.
                record.sortOrder = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
