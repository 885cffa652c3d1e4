/*
 * Holds one row of an enum-style table with a single name, and loads a list of these rows from a
 * binary file. The file holds an Int32 count and then, per record, an Int32 value followed by two
 * length-prefixed UTF-8 strings.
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
	public class EquipFilterData : DBTable<EquipFilterData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;						//名称

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EquipFilterData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EquipFilterData> records)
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
				EquipFilterData rec = new EquipFilterData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				// A length of 0 or less reads no bytes and leaves name null, so the next ReadInt32
				// starts the following record.
				int nameLength = r.ReadInt32();	//名称
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}

					records.Add(rec);
				}
			}
			// The uint counter is returned as int and matches the number of rows now in records.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
