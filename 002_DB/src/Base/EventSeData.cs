/*
 * Holds one row of a table with three strings and two integers, cueSheet and advFlag, and loads
 * all rows from a binary file. Unity invokes registerTable during subsystem registration to
 * register the DBSingleton Instance with DBManager. loadFromFile reads a record count and then
 * each record field by field, in declaration order.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class EventSeData : DBTable<EventSeData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string dataName;
    public int cueSheet;
    public int advFlag;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<EventSeData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<EventSeData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            // BinaryReader reads Int32 values little-endian, so the header and every integer field
            // must be written in that byte order.
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                EventSeData record = new EventSeData();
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
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.dataName = encoding.GetString(br.ReadBytes(strLength));
                }
                // cueSheet and advFlag are read as raw Int32 values; nothing here checks their
                // range.
                record.cueSheet = br.ReadInt32();
                record.advFlag = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
