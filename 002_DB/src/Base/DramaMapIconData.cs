/*
 * Holds one row of icon settings (an enum value and name, a colour and a flag) and loads a list of
 * these rows from a binary file. After the Int32 count, each record is read in this order: an
 * Int32, two length-prefixed UTF-8 strings, a UInt32 and an Int32.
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
	public class DramaMapIconData : DBTable<DramaMapIconData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;
		public uint		defaultColor;               // デフォルトカラー
		public int		moveAngleFlag;              // 移動時回転Flag

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaMapIconData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaMapIconData> records)
		{
			records.Clear();
			uint no = 0;
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				// Each pass consumes one whole record, so the next pass starts at the next
				// record's enumValue.
				for (no = 0; no < recordCount; ++no)
				{
				DramaMapIconData rec = new DramaMapIconData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				// defaultColor is read as unsigned, and moveAngleFlag is read right after it as a
				// signed Int32. Swapping these two reads would misplace both values.
				rec.defaultColor = r.ReadUInt32();	// デフォルトカラー
				rec.moveAngleFlag = r.ReadInt32();	// 移動時回転Flag

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
