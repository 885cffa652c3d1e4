/*
 * Holds a row with an integer value and three strings, the last being suffix, and loads the table
 * from a binary file. A Unity startup hook registers the DBSingleton Instance with DBManager.
 * loadFromFile reads records sequentially and appends them to the supplied list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagImageResourceVariationData : DBTable<FlagImageResourceVariationData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string suffix;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagImageResourceVariationData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagImageResourceVariationData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagImageResourceVariationData record = new FlagImageResourceVariationData();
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
                {
                    // suffix is read as UTF-8, so its byte count covers encoded bytes, not
                    // characters. A two-character Japanese suffix, for example, takes 6 bytes.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.suffix = encoding.GetString(br.ReadBytes(strLength));
                }
                // Each record is a new object, so entries in the list never share field storage.
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
