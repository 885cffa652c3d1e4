/*
 * Holds a flag-color row with two strings, an unsigned flagColor and two integers, and loads the
 * table from a binary file. registerTable runs through a Unity startup hook to register the
 * DBSingleton Instance with DBManager. loadFromFile decodes each record into the caller's list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagColorData : DBTable<FlagColorData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public uint flagColor;
    public int metalicFlag;
    public int colorId;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagColorData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagColorData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagColorData record = new FlagColorData();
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
                // flagColor is read with ReadUInt32. A stored value with the top bit set, such as
                // 0xFF000000, therefore comes back as 4278190080 rather than as a negative int.
                record.flagColor = br.ReadUInt32();
                // metalicFlag and colorId follow as signed Int32 values.
                record.metalicFlag = br.ReadInt32();
                record.colorId = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
