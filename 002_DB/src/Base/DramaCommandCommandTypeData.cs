/*
 * Holds one row of a table with an enum value, its name and a display name, and fills a list of
 * such rows from a binary file. loadFromFile reads an Int32 count, then for each record an Int32
 * value and two length-prefixed UTF-8 strings, in that order.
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
	public class DramaCommandCommandTypeData : DBTable<DramaCommandCommandTypeData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 表示名

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaCommandCommandTypeData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaCommandCommandTypeData> records)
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
				DramaCommandCommandTypeData rec = new DramaCommandCommandTypeData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				// Example: an enumName of 4 bytes and a name of 6 bytes take 4+4+4+4+6 = 22 bytes
				// for the whole record.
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

					records.Add(rec);
				}
			}
			// When the loop finishes, no equals the number of rows added to records.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
