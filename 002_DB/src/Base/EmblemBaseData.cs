/*
 * Holds one row made of an enum value, its name, a display name and a sort key, and loads a list
 * of these rows from a binary file. After the Int32 count, each record is an Int32, two
 * length-prefixed UTF-8 strings and a final Int32.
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
	public class EmblemBaseData : DBTable<EmblemBaseData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 表示名
		public int sortKey;                       // 並び順

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EmblemBaseData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EmblemBaseData> records)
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
				EmblemBaseData rec = new EmblemBaseData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				// Example: a name of 9 bytes is stored as a length word of 9 followed by those 9
				// bytes, and sortKey comes right after them.
				int nameLength = r.ReadInt32();	// 表示名
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				rec.sortKey = r.ReadInt32();	// 並び順

					records.Add(rec);
				}
			}
			// When the loop completes, the returned count equals the number of rows now in
			// records.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
