/*
 * Holds one row that pairs an enum value with a display name and a part name, and loads a list of
 * these rows from a binary file. The file starts with an Int32 record count. Each record is an
 * Int32 value followed by three strings, each stored as an Int32 byte length and then UTF-8 bytes.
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
	public class EquipColorPartData : DBTable<EquipColorPartData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 表示名
		public string partName;					//パーツ名

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EquipColorPartData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EquipColorPartData> records)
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
				EquipColorPartData rec = new EquipColorPartData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();	// 表示名
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				// partName is read the same way as name. A length of 0 or less leaves it null.
				int partNameLength = r.ReadInt32();	//パーツ名
				if(partNameLength > 0)
				{
					rec.partName = enc.GetString(r.ReadBytes(partNameLength));
				}

					records.Add(rec);
				}
			}
			// The returned count matches the number of records appended, which is recordCount when
			// it is not negative.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
