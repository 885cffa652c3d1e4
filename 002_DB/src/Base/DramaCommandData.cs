/*
 * Describes one row of a table: an enum value and name, three text fields and six integer
 * settings. loadFromFile clears the given list, reads an Int32 count, then builds each record by
 * reading its fields in the exact order they appear in the file. Strings are Int32 byte lengths
 * followed by UTF-8 bytes, and numbers are 4-byte Int32 values.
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
	public class DramaCommandData : DBTable<DramaCommandData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;						// 機能名
		public string notice;						// コマンドのメモ
		public string newCommand;						// 移行先のコマンド
		public int paramType;						// 引数の種類
		public int commandType;					// コマンドの種類
		public int waitExecCommandFlag;						// 外部実行待ち対象のコマンドか
		public int sortKey;						// 並び順のIDです
		public int headerEraseFlag;						// 画面ヘッダの削除フラグ
		public int builtInFlag;						// 画面コマンドフラグ

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaCommandData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaCommandData> records)
		{
			records.Clear();
			uint no = 0;
			// Disposing the BinaryReader at the end of the using block also closes the FileStream.
			// FileMode.Open throws if the file does not exist.
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				for (no = 0; no < recordCount; ++no)
				{
				// With all four strings empty, a record still takes 4 + 4×4 length words + 6×4
				// integers = 44 bytes.
				DramaCommandData rec = new DramaCommandData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				int nameLength = r.ReadInt32();	// 機能名
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
				}
				// notice and newCommand follow name directly. Any change to this read order shifts
				// every later field of the record.
				int noticeLength = r.ReadInt32();	// コマンドのメモ
				if(noticeLength > 0)
				{
					rec.notice = enc.GetString(r.ReadBytes(noticeLength));
				}
				int newCommandLength = r.ReadInt32();	// 移行先のコマンド
				if(newCommandLength > 0)
				{
					rec.newCommand = enc.GetString(r.ReadBytes(newCommandLength));
				}
				// The six integers are read back to back after the last string, each as a 4-byte
				// little-endian Int32.
				rec.paramType = r.ReadInt32();	// 引数の種類
				rec.commandType = r.ReadInt32();	// コマンドの種類
				rec.waitExecCommandFlag = r.ReadInt32();	// 外部実行待ち対象のコマンドか
				rec.sortKey = r.ReadInt32();	// 並び順のIDです
				rec.headerEraseFlag = r.ReadInt32();	// 画面ヘッダの削除フラグ
				rec.builtInFlag = r.ReadInt32();	// 画面コマンドフラグ

					records.Add(rec);
				}
			}
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
