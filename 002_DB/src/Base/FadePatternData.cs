/*
 * Holds a fade-pattern row with an integer value, two strings and a category number, and loads the
 * table from a binary file. A Unity startup hook registers the DBSingleton Instance with
 * DBManager. loadFromFile decodes the records one after another into the supplied list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FadePatternData : DBTable<FadePatternData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int category;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FadePatternData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FadePatternData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            // With a header count of 0, the loop body never runs, the list ends up empty, and 0 is
            // returned.
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FadePatternData record = new FadePatternData();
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
                // category is read as a raw Int32, with no lookup or range check.
                record.category = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
