/*
 * Holds one row of window settings (an enum value and name, a name, a note and four integer flags)
 * and loads a list of these rows from a binary file. loadFromFile reads an Int32 count. It then
 * reads each record's fields in file order, using length-prefixed UTF-8 strings and 4-byte Int32
 * numbers.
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
	public class DramaWindowData : DBTable<DramaWindowData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 名前
		public string notice;                       // メモ
		public int		enemyFlag;                   // 敵図鑑フラグ
		public int		damageFlag;                 // ダメージ数字フラグ
		public int		hitFlag;                    // ヒット数字フラグ
		public int		shakeFlag;                  // 画面シェイクフラグ

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaWindowData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaWindowData> records)
		{
			records.Clear();
			uint no = 0;
			// The file is opened for read only, and the reader and stream are closed when the
			// using block ends, even if a read throws.
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				for (no = 0; no < recordCount; ++no)
				{
				// With every string empty, one record is 4 + 3×4 length words + 4×4 flags = 32
				// bytes.
				DramaWindowData rec = new DramaWindowData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();	// 名前
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				int noticeLength = r.ReadInt32();	// メモ
				if(noticeLength > 0)
				{
					rec.notice = enc.GetString(r.ReadBytes(noticeLength));
				}
				// The four flags are read in a fixed order. The file must store enemyFlag,
				// damageFlag, hitFlag and shakeFlag in exactly this sequence.
				rec.enemyFlag = r.ReadInt32();	// 敵図鑑フラグ
				rec.damageFlag = r.ReadInt32();	// ダメージ数字フラグ
				rec.hitFlag = r.ReadInt32();	// ヒット数字フラグ
				rec.shakeFlag = r.ReadInt32();	// 画面シェイクフラグ

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
