/*
 * Represents a row of three strings and an awb integer, and reads the table from a binary file
 * into a list. Unity's startup hook registers the DBSingleton Instance with DBManager.
 * loadFromFile clears the list, reads the count header, and then decodes each record in
 * declaration order.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class ExtraVoiceData : DBTable<ExtraVoiceData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string cueName;
    public int awb;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<ExtraVoiceData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<ExtraVoiceData> records)
    {
        uint registerCount = 0;
        records.Clear();
        // FileMode.Open requires the file to exist; if it does not, the FileStream constructor
        // throws before any record is read.
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                ExtraVoiceData record = new ExtraVoiceData();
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
                    // cueName uses the same layout of an Int32 byte count plus UTF-8 bytes. For
                    // example, a count of 4 followed by the bytes of "abcd" yields "abcd" and
                    // consumes 8 bytes.
                    int strLength = br.ReadInt32();
                    if (strLength > 0)
                        record.cueName = encoding.GetString(br.ReadBytes(strLength));
                }
                record.awb = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
