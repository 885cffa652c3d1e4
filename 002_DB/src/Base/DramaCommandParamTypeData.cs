/*
 * Holds one row of an enum-style table with a single name, and loads a list of these rows from a
 * binary file. The file starts with an Int32 count, and each record is an Int32 value followed by
 * two length-prefixed UTF-8 strings.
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
	public class DramaCommandParamTypeData : DBTable<DramaCommandParamTypeData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;						//引数の種類

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaCommandParamTypeData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaCommandParamTypeData> records)
		{
			records.Clear();
			uint no = 0;
			// If the stream ends before the expected data, ReadInt32 throws EndOfStreamException
			// and the using block still closes the file.
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				for (no = 0; no < recordCount; ++no)
				{
				DramaCommandParamTypeData rec = new DramaCommandParamTypeData();
				rec.enumValue = r.ReadInt32();	//列挙型値
				int enumNameLength = r.ReadInt32();	//列挙型
				if(enumNameLength > 0)
				{
					rec.enumName = enc.GetString(r.ReadBytes(enumNameLength));
				}
				// A name length of 0 leaves name null. For example, a length of 3 reads exactly 3
				// bytes and decodes them as UTF-8.
				int nameLength = r.ReadInt32();	//引数の種類
				if(nameLength > 0)
				{
					rec.name = enc.GetString(r.ReadBytes(nameLength));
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
