/*
 * Defines one row type for a table and loads a list of such rows from a binary file. loadFromFile
 * clears the caller's list, then reads an Int32 record count. For each record it reads the fields
 * in the order they are declared. Each string is stored as an Int32 byte length followed by that
 * many UTF-8 bytes.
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
	public class DiamondShopListData : DBTable<DiamondShopListData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string	name;                       // カテゴリー
		public int	customizeListCategory;              // カスタマイズリストカテゴリー
		public int		subCategoryFlag;            // サブカテゴリーを表示するか
		public int	displayFlag;                // 表示フラグ

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DiamondShopListData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DiamondShopListData> records)
		{
			// The list is cleared before the file is opened. If opening or reading throws, the
			// list is left empty or holds only the rows added before the failure.
			records.Clear();
			uint no = 0;
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				// no is uint and recordCount is int, so both are compared as long. A negative
				// count gives zero passes and a return of 0.
				for (no = 0; no < recordCount; ++no)
				{
				DiamondShopListData rec = new DiamondShopListData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				// A length of 0 or less reads no bytes, so the field stays null rather than
				// becoming an empty string.
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();	// カテゴリー
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				rec.customizeListCategory = r.ReadInt32();	// カスタマイズリストカテゴリー
				rec.subCategoryFlag = r.ReadInt32();	// サブカテゴリーを表示するか
				rec.displayFlag = r.ReadInt32();	// 表示フラグ

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
