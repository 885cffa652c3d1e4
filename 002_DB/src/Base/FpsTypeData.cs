/*
 * Holds an FPS type row made of an integer value, two strings and fpsValue, and reads the table
 * from a binary file. Unity registers the DBSingleton Instance with DBManager at startup through
 * registerTable. loadFromFile clears the caller's list and appends one record for each entry in
 * the file.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FpsTypeData : DBTable<FpsTypeData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int fpsValue;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FpsTypeData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FpsTypeData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FpsTypeData record = new FpsTypeData();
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
                // fpsValue is taken as a raw Int32. A value of 0 or below is kept as it is, with
                // no check here.
                record.fpsValue = br.ReadInt32();
                records.Add(record);
            }
        }
        // The cast back to int is exact, because registerCount never exceeds a non-negative Int32
        // header value.
        return (int)registerCount;
    }
}
}
