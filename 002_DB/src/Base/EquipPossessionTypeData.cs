/*
 * Holds one row of a table made of an integer value and two strings, and fills a list of such rows
 * from a binary file. Unity calls registerTable at startup to pass the DBSingleton Instance to
 * DBManager. loadFromFile then reads a 32-bit record count, followed by that many records, each an
 * Int32 and two length-prefixed UTF-8 strings.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class EquipPossessionTypeData : DBTable<EquipPossessionTypeData>
{
    public int enumValue;
    public string enumName;
    public string name;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<EquipPossessionTypeData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<EquipPossessionTypeData> records)
    {
        uint registerCount = 0;
        records.Clear();
        // The list is cleared before the file is opened, so if opening or reading throws, the
        // caller is left with an empty or partly filled list.
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                EquipPossessionTypeData record = new EquipPossessionTypeData();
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
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
