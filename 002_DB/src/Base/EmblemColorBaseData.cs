/*
 * Holds one row of emblem colour settings and loads a list of these rows from a binary file.
 * loadFromFile reads an Int32 count, then each record's fields in file order. In that order,
 * strings are mixed in among the numbers: gachaName comes between availableFlag and
 * customoizeEmblemCategory, and colorContainerName comes last. Strings use an Int32 byte length
 * followed by UTF-8 bytes.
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
	public class EmblemColorBaseData : DBTable<EmblemColorBaseData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 表示名
		public int		colorNo;                    // カラー番号
		public int		availableFlag;              // 利用可能フラグ
		public string gachaName;					//ガチャ名
		public int		customoizeEmblemCategory;   // カスタマイズエンブレムカテゴリ
		public uint		emblemColor;                // エンブレムの色
		public int		gachaPrice;                 // ガチャ単体価格
		public string colorContainerName;           //COLOR領域の名称

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EmblemColorBaseData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EmblemColorBaseData> records)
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
				// With every string empty, one record is 4 + 4×4 length words + 4 Int32 values + 1
				// UInt32 = 40 bytes.
				EmblemColorBaseData rec = new EmblemColorBaseData();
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
				rec.colorNo = r.ReadInt32();	// カラー番号
				rec.availableFlag = r.ReadInt32();	// 利用可能フラグ
				// gachaName sits between two integer fields in the file. Its length word has to be
				// read at this exact point for the later fields to line up.
				int gachaNameLength = r.ReadInt32();	//ガチャ名
				if(gachaNameLength > 0)
				{
					rec.gachaName = enc.GetString(r.ReadBytes(gachaNameLength));
				}
				rec.customoizeEmblemCategory = r.ReadInt32();	// カスタマイズエンブレムカテゴリ
				// emblemColor is read as unsigned, unlike the signed Int32 values around it.
				rec.emblemColor = r.ReadUInt32();	// エンブレムの色
				rec.gachaPrice = r.ReadInt32();	// ガチャ単体価格
				// colorContainerName is the last field of the record. The next ReadInt32 after it
				// begins the following record.
				int colorContainerNameLength = r.ReadInt32();	//COLOR領域の名称
				if(colorContainerNameLength > 0)
				{
					rec.colorContainerName = enc.GetString(r.ReadBytes(colorContainerNameLength));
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
