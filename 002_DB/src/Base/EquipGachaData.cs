/*
 * Holds one row that pairs a named entry with two integer amounts, and loads a list of these rows
 * from a binary file. After the Int32 count, each record is an Int32 value, two length-prefixed
 * UTF-8 strings, then price and reduction as Int32 values in that order.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace DB.Base
{
	/// <summary>
	/// 構造体クラス
	/// </summary>
	[Serializable]
	public class EquipGachaData : DBTable<EquipGachaData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;						// 名前
		public int price;					// 価格
		public int reduction;					// 減額

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EquipGachaData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EquipGachaData> records)
		{
			records.Clear();
			uint no = 0;
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				for (no = 0; no < recordCount; ++no)
				{
				// With both strings empty, one record is 4 + 2×4 length words + 2×4 integers = 20
				// bytes.
				EquipGachaData rec = new EquipGachaData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();	// 名前
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				// price and reduction are read back to back. They must appear in the file in this
				// order, each as a signed Int32.
				rec.price = r.ReadInt32();	// 価格
				rec.reduction = r.ReadInt32();	// 減額

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
