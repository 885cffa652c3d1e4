/*
 * Stores one row linking an integer value and two strings to a generalHorseId, and fills a list
 * from a binary table file. Unity calls registerTable at subsystem registration to pass the
 * DBSingleton Instance to DBManager. loadFromFile then decodes the records.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class ExperimentalGeneralHorseData : DBTable<ExperimentalGeneralHorseData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int generalHorseId;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<ExperimentalGeneralHorseData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<ExperimentalGeneralHorseData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            // If the file ends before all the counted records are read, a later ReadInt32 throws
            // EndOfStreamException. The using block still closes the file.
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                ExperimentalGeneralHorseData record = new ExperimentalGeneralHorseData();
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
                // generalHorseId is the last field of each record.
                record.generalHorseId = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
