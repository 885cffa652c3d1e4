/*
 * Represents one error-number row and reads the table from a binary file into a list. The class
 * registers the DBSingleton Instance with DBManager when Unity starts. loadFromFile decodes
 * records whose layout mixes types: two strings, two Int32 numbers, then a third string.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class ErrorNumberData : DBTable<ErrorNumberData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public int errorNo;
    public int errorSubNo;
    public string jpn;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<ErrorNumberData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<ErrorNumberData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                ErrorNumberData record = new ErrorNumberData();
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
                // The two numbers sit between the name string and jpn in the file. Reordering
                // these reads would shift every later field and misalign all following records.
                record.errorNo = br.ReadInt32();
                record.errorSubNo = br.ReadInt32();
                {
                    // jpn stays null when its stored length is 0 or negative, so code reading it
                    // must allow for null.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.jpn = encoding.GetString(br.ReadBytes(strLength));
                }
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
