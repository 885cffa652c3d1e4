/*
 * Holds one row of an enum-style table with a single name, and loads a list of these rows from a
 * binary file. The file holds an Int32 count, and each record is an Int32 value followed by two
 * strings stored as Int32 byte lengths plus UTF-8 bytes.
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
	public class DramaMapIconPieceData : DBTable<DramaMapIconPieceData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaMapIconPieceData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaMapIconPieceData> records)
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
				DramaMapIconPieceData rec = new DramaMapIconPieceData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				// A name length of 0 or less reads nothing and leaves name null. The file position
				// then moves straight on to the next record.
				int nameLength = r.ReadInt32();
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}

					records.Add(rec);
				}
			}
			// The uint loop counter is cast back to int as the number of records read.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
