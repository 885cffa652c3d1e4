/*
 * Describes a fade-category row of one integer and two strings, and loads every row from a binary
 * file. Unity runs registerTable during subsystem registration to hand the DBSingleton Instance to
 * DBManager. loadFromFile then replaces the contents of the caller's list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FadeCategoryData : DBTable<FadeCategoryData>
{
    public int enumValue;
    public string enumName;
    public string name;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FadeCategoryData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FadeCategoryData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FadeCategoryData record = new FadeCategoryData();
                record.enumValue = br.ReadInt32();
                {
                    // A length of 0 or below skips ReadBytes entirely. enumName then stays null,
                    // and the stream moves only past the 4-byte length.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.enumName = encoding.GetString(br.ReadBytes(strLength));
                }
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.name = encoding.GetString(br.ReadBytes(strLength));
                }
                records.Add(record);
            }
        }
        // The returned count equals the number of records appended to the list.
        return (int)registerCount;
    }
}
}
