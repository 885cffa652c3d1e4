/*
 * Represents a flag portrait row with three strings, including filename, and four numeric fields,
 * and loads the table from a binary file. Unity invokes registerTable at subsystem registration to
 * register the DBSingleton Instance with DBManager. loadFromFile reads the count header and
 * decodes that many records into the caller's list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagImagePortraitData : DBTable<FlagImagePortraitData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string filename;
    public int patternFlag;
    public uint flagColor;
    public int hasMaskFlag;
    public int sortOrder;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagImagePortraitData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagImagePortraitData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagImagePortraitData record = new FlagImagePortraitData();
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
                    // filename is stored as decoded. A zero length leaves it null rather than an
                    // empty string, so code using it must allow for null.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.filename = encoding.GetString(br.ReadBytes(strLength));
                }
                // Four numbers follow filename: patternFlag, flagColor read as UInt32, hasMaskFlag
                // and sortOrder, 16 bytes in all.
                record.patternFlag = br.ReadInt32();
                record.flagColor = br.ReadUInt32();
                record.hasMaskFlag = br.ReadInt32();
                record.sortOrder = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
