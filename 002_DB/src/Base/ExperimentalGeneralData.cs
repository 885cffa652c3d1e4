/*
 * Reads rows that pair an integer value and two strings with a generalId, moving them from a
 * binary file into a list. A Unity startup hook registers the DBSingleton Instance with DBManager.
 * loadFromFile walks the file sequentially with no seeking, so each field is read in the order
 * declared.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class ExperimentalGeneralData : DBTable<ExperimentalGeneralData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int generalId;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<ExperimentalGeneralData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<ExperimentalGeneralData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                ExperimentalGeneralData record = new ExperimentalGeneralData();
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
                // A record whose strings are 3 and 5 bytes long takes 4+4+3+4+5+4 = 24 bytes,
                // ending with generalId, and the next record starts right after it. Duplicate
                // generalId values are kept as separate entries.
                record.generalId = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
