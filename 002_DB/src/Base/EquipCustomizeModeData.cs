/*
 * Holds one row of text used for a customization mode (an enum value and four text fields besides
 * the enum name) and loads a list of these rows from a binary file. loadFromFile reads an Int32
 * count and then, per record, an Int32 followed by five length-prefixed UTF-8 strings.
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
	public class EquipCustomizeModeData : DBTable<EquipCustomizeModeData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;						// 表示名
		public string description;						// 説明文
		public string gridTitleName;						// 耐色グリッドタイム表示名
		public string shortName;						// カスタマイズ画面のタイトルで使用する名前

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EquipCustomizeModeData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EquipCustomizeModeData> records)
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
				// The record is made up of an Int32 followed only by strings, so its size is 4 +
				// 5×4 length words plus the total string bytes.
				EquipCustomizeModeData rec = new EquipCustomizeModeData();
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
				// Example: a description of 12 bytes is stored as the length 12 followed by 12
				// UTF-8 bytes, and gridTitleName's length word follows directly.
				int descriptionLength = r.ReadInt32();	// 説明文
				if(descriptionLength > 0)
				{
					rec.description = enc.GetString(r.ReadBytes(descriptionLength));
				}
				int gridTitleNameLength = r.ReadInt32();	// 耐色グリッドタイム表示名
				if(gridTitleNameLength > 0)
				{
					rec.gridTitleName = enc.GetString(r.ReadBytes(gridTitleNameLength));
				}
				// shortName is the last field of the record. A length of 0 or less leaves it null.
				int shortNameLength = r.ReadInt32();	// カスタマイズ画面のタイトルで使用する名前
				if(shortNameLength > 0)
				{
					rec.shortName = enc.GetString(r.ReadBytes(shortNameLength));
				}

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
