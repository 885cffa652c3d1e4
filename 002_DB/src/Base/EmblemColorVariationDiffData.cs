/*
 * Holds one row that maps a name to twelve integer values (a base, an original and ten colour
 * variants) and loads a list of these rows from a binary file. loadFromFile reads an Int32 count.
 * Each record then holds an Int32 value, two length-prefixed UTF-8 strings and twelve Int32
 * values, read in declaration order.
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
	public class EmblemColorVariationDiffData : DBTable<EmblemColorVariationDiffData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 名称
		public int		emblemBase;                 // base
		public int		original;                   // original
		public int		blue;                       // blue
		public int		red;                        // red
		public int		green;                      // green
		public int		black;                      // black
		public int		purple;                     // purple
		public int		orange;                     // orange
		public int		yellow;                     // yellow
		public int		white;                      // white
		public int		lightBlue;                  // lightBlue

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EmblemColorVariationDiffData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EmblemColorVariationDiffData> records)
		{
			records.Clear();
			uint no = 0;
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				// Each pass reads one complete record and appends it, so the list keeps the file's
				// record order.
				for (no = 0; no < recordCount; ++no)
				{
				EmblemColorVariationDiffData rec = new EmblemColorVariationDiffData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();	// 名称
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				// The twelve integers from emblemBase to lightBlue take 12×4 = 48 bytes. They must
				// appear in the file in exactly this order.
				rec.emblemBase = r.ReadInt32();	// base
				rec.original = r.ReadInt32();	// original
				rec.blue = r.ReadInt32();	// blue
				rec.red = r.ReadInt32();	// red
				rec.green = r.ReadInt32();	// green
				rec.black = r.ReadInt32();	// black
				rec.purple = r.ReadInt32();	// purple
				rec.orange = r.ReadInt32();	// orange
				rec.yellow = r.ReadInt32();	// yellow
				rec.white = r.ReadInt32();	// white
				rec.lightBlue = r.ReadInt32();	// lightBlue

					records.Add(rec);
				}
			}
			// When every record is read, the returned count equals the number of rows added.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
