/*
 * Represents a flag-cloth base row with two strings and three trailing integers: patternFlag,
 * useMaskFlag and sortKey. It loads the table from a binary file. Unity calls registerTable at
 * startup to register the DBSingleton Instance with DBManager. loadFromFile reads the record count
 * and then each record in declaration order.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagClothBaseData : DBTable<FlagClothBaseData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int patternFlag;
    public int useMaskFlag;
    public int sortKey;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagClothBaseData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagClothBaseData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagClothBaseData record = new FlagClothBaseData();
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
                // The three integers follow the name string with no padding, and each takes
                // exactly 4 bytes. A record with 2-byte and 4-byte strings therefore occupies
                // 4+4+2+4+4+12 = 30 bytes.
                record.patternFlag = br.ReadInt32();
                record.useMaskFlag = br.ReadInt32();
                // sortKey is stored as read; the list is not sorted here.
                record.sortKey = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
