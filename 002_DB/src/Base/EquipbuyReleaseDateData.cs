/*
 * Maps a binary table file onto rows holding an integer and four strings. Two of the strings are
 * named as open and close date-times but are kept as raw text, with no parsing here. Unity runs
 * registerTable at subsystem registration to pass the DBSingleton Instance to DBManager, and
 * loadFromFile decodes the file into a list the caller supplies.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class EquipbuyReleaseDateData : DBTable<EquipbuyReleaseDateData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string openDatetime;
    public string closeDatetime;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<EquipbuyReleaseDateData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<EquipbuyReleaseDateData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            // registerCount is unsigned and totalCount is signed, so the comparison is done as
            // long. A negative header count therefore reads no records, and the method returns 0
            // rather than looping.
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                EquipbuyReleaseDateData record = new EquipbuyReleaseDateData();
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
                    // openDatetime and closeDatetime are stored exactly as decoded. A zero length
                    // leaves them null, not empty.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.openDatetime = encoding.GetString(br.ReadBytes(strLength));
                }
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.closeDatetime = encoding.GetString(br.ReadBytes(strLength));
                }
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
