/*
 * Describes a flag part image type row: an integer value, two strings, a basePath number, and
 * three more strings named prefix, suffix and fileExt. Unity calls registerTable at startup to
 * register the DBSingleton Instance with DBManager. loadFromFile then decodes every record from a
 * binary file into the caller's list, in that exact field order.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagPartImageTypeData : DBTable<FlagPartImageTypeData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int basePath;
    public string prefix;
    public string suffix;
    public string fileExt;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<FlagPartImageTypeData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagPartImageTypeData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagPartImageTypeData record = new FlagPartImageTypeData();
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
                // basePath is an Int32 placed between the name and prefix strings, so it must be
                // read here, before prefix. Moving this read would misparse every field that
                // follows.
                record.basePath = br.ReadInt32();
                {
                    // prefix, suffix and fileExt each use an Int32 byte count followed by UTF-8
                    // bytes. Any of them with length 0 stays null, and joining them with + treats
                    // that null as an empty part.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.prefix = encoding.GetString(br.ReadBytes(strLength));
                }
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.suffix = encoding.GetString(br.ReadBytes(strLength));
                }
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.fileExt = encoding.GetString(br.ReadBytes(strLength));
                }
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
