/*
 * Holds a row with an integer value and four strings, including awbName and acbName, and loads the
 * table from a binary file. registerTable runs automatically when Unity starts and registers the
 * DBSingleton Instance with DBManager. loadFromFile decodes every record into the supplied list
 * and reports how many were read.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class ExtraVoiceAwbData : DBTable<ExtraVoiceAwbData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string awbName;
    public string acbName;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<ExtraVoiceAwbData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<ExtraVoiceAwbData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            // The count is read once. It controls the loop and, when it is not negative, it is
            // also the value the method returns.
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                ExtraVoiceAwbData record = new ExtraVoiceAwbData();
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
                    // awbName and acbName are read back to back using the same length-prefix
                    // scheme. If the file stores a length of 0 for either, that field is left
                    // null, so code using them must handle a missing name.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.awbName = encoding.GetString(br.ReadBytes(strLength));
                }
                {
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.acbName = encoding.GetString(br.ReadBytes(strLength));
                }
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
