/*
 * Holds one row that pairs an enum value with a display name and a prefab name, and loads a list
 * of these rows from a binary file. After an Int32 record count, each record is an Int32 value
 * followed by three strings. Each string is stored as an Int32 byte length and then its UTF-8
 * bytes.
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
	public class DramaEffectData : DBTable<DramaEffectData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;						// 名前
		public string prefabName;						// プレハブ名

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<DramaEffectData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<DramaEffectData> records)
		{
			records.Clear();
			uint no = 0;
			using (BinaryReader r = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				//レコード数取得
				int recordCount = r.ReadInt32();

				//文字コード
				Encoding enc = Encoding.UTF8;

				// The loop runs recordCount times and adds one new object per pass to records.
				for (no = 0; no < recordCount; ++no)
				{
				DramaEffectData rec = new DramaEffectData();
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
				// prefabName is read last. If its length is 0 or negative, the field is left null.
				int prefabNameLength = r.ReadInt32();	// プレハブ名
				if(prefabNameLength > 0)
				{
					rec.prefabName = enc.GetString(r.ReadBytes(prefabNameLength));
				}

					records.Add(rec);
				}
			}
			// The count returned matches records.Count once all records have been read.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
