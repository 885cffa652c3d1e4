/*
 * Holds one row that pairs an enum value and name with an unsigned colour value, and loads a list
 * of these rows from a binary file. loadFromFile reads an Int32 count and then, per record, an
 * Int32, two length-prefixed UTF-8 strings and a UInt32.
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
	public class DramaMapColorData : DBTable<DramaMapColorData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string	name;
		public uint		mapColor;                   // マップ色

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaMapColorData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaMapColorData> records)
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
				DramaMapColorData rec = new DramaMapColorData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				// This string has no comment of its own, but it uses the same layout as enumName:
				// a length word followed by UTF-8 bytes.
				int nameLength = r.ReadInt32();
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				// ReadUInt32 keeps all 32 bits as unsigned, so the bytes FF FF FF FF give
				// 4294967295 rather than -1.
				rec.mapColor = r.ReadUInt32();	// マップ色

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
