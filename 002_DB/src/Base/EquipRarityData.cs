/*
 * Describes one equipment rarity row, with three strings and five integer fields, and loads the
 * whole table from a binary file. Registration runs once at startup through a Unity hook.
 * loadFromFile replaces the list contents with records decoded in the exact field order below.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
public class EquipRarityData : DBTable<EquipRarityData>
{
    public int enumValue;
    public string enumName;
    public string name;
    public string abbreviation;
    public int gachaPrice;
    public int buyPrice;
    public int gachaSe;
    public int gachaWaitFrame;
    public int gachaProbability;
    /// <summary>
    /// Preserve keeps this method from being stripped even though nothing in code calls it.
    /// SubsystemRegistration makes Unity run it before the first scene loads.
    /// </summary>
    [UnityEngine.Scripting.Preserve, RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<EquipRarityData>.Instance);
    }

    // ファイルからデータベースに格納，戻り値は登録したデータ数
    public static int loadFromFile(string filePath, List<EquipRarityData> records)
    {
        uint registerCount = 0;
        records.Clear();
        using(BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int totalCount = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;
            for (registerCount = 0; registerCount < totalCount; ++registerCount)
            {
                EquipRarityData record = new EquipRarityData();
                record.enumValue = br.ReadInt32();
                {
                    // Each string is an Int32 byte count followed by that many UTF-8 bytes. A
                    // count of 0 or less reads no bytes and leaves the field null. For example, a
                    // count of 3 followed by the bytes of "abc" gives "abc" and advances 7 bytes.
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
                        record.abbreviation = encoding.GetString(br.ReadBytes(strLength));
                }
                record.gachaPrice = br.ReadInt32();
                record.buyPrice = br.ReadInt32();
                record.gachaSe = br.ReadInt32();
                record.gachaWaitFrame = br.ReadInt32();
                record.gachaProbability = br.ReadInt32();
                records.Add(record);
            }
        }
        return (int)registerCount;
    }
}
}
