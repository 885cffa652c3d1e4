/*
 * Holds a flag resource type row with the same field layout as FlagPartImageTypeData: an integer
 * value, two strings, a basePath number, then the prefix, suffix and fileExt strings.
 * registerTable runs through a Unity startup hook to register the DBSingleton Instance with
 * DBManager. loadFromFile decodes a binary file into the supplied list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class FlagResourceTypeData : DBTable<FlagResourceTypeData>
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
        DBManager.registerTable(DBSingleton<FlagResourceTypeData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<FlagResourceTypeData> records)
    {
        uint registerCount = 0;
        // Because the list is cleared first, records from an earlier load are dropped, not merged.
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                FlagResourceTypeData record = new FlagResourceTypeData();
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
                // basePath is read as a raw Int32 between the name string and prefix; no lookup is
                // done here.
                record.basePath = br.ReadInt32();
                {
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
                    // fileExt is the last field of each record. For example, a length of 4
                    // followed by "abcd" gives "abcd", and the next 4 bytes begin the next
                    // record's enumValue.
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
