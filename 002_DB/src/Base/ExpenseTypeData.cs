/*
 * Defines the expense-type row, an Int32 followed by two strings, and loads the table from a
 * binary file. Unity triggers registerTable at startup. loadFromFile clears the given list and
 * appends one record for each entry counted in the file header.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class ExpenseTypeData : DBTable<ExpenseTypeData>
{
    public int enumValue;
    public string enumName;
    public string name;
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<ExpenseTypeData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<ExpenseTypeData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                ExpenseTypeData record = new ExpenseTypeData();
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
                // List order follows file order; nothing here sorts the records or indexes them by
                // enumValue.
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
