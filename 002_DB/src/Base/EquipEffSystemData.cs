/*
 * Holds one row describing how an equipment effect is displayed and loads a list of these rows
 * from a binary file. loadFromFile reads an Int32 count, then each record's fields in file order.
 * In that order, strings (name, param0, param1, shortName, dispUnit) are mixed in with the Int32
 * values. Each string is an Int32 byte length followed by UTF-8 bytes.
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
	public class EquipEffSystemData : DBTable<EquipEffSystemData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;							// 表示名
		/// <summary>
		/// param0 and param1 hold text, not numbers, and are read as length-prefixed strings.
		/// </summary>
		public string param0;						// 数値０
		public string param1;						// 数値１
		public string shortName;						// 短縮名
		public int color;							// カラー
		public int equipFilter;						// このステータス表記を持つアイテムかを示すフィルター
		public string dispUnit;						// 表示用の単位
		public int noParamFlag;						// param0を表示しない
		public int noSignFlag;						// param0,param1の符号を外す

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EquipEffSystemData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EquipEffSystemData> records)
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
				// With every string empty, one record is 4 + 6×4 length words + 4×4 integers = 44
				// bytes.
				EquipEffSystemData rec = new EquipEffSystemData();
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
				// param0 and param1 are read one after the other, so the byte length of param0
				// decides where param1's length word starts.
				int param0Length = r.ReadInt32();	// 数値０
				if(param0Length > 0)
				{
					rec.param0 = enc.GetString(r.ReadBytes(param0Length));
				}
				int param1Length = r.ReadInt32();	// 数値１
				if(param1Length > 0)
				{
					rec.param1 = enc.GetString(r.ReadBytes(param1Length));
				}
				int shortNameLength = r.ReadInt32();	// 短縮名
				if(shortNameLength > 0)
				{
					rec.shortName = enc.GetString(r.ReadBytes(shortNameLength));
				}
				rec.color = r.ReadInt32();	// カラー
				rec.equipFilter = r.ReadInt32();	// このステータス表記を持つアイテムかを示すフィルター
				// dispUnit sits between equipFilter and noParamFlag in the file, so its length
				// word has to be read at this exact point.
				int dispUnitLength = r.ReadInt32();	// 表示用の単位
				if(dispUnitLength > 0)
				{
					rec.dispUnit = enc.GetString(r.ReadBytes(dispUnitLength));
				}
				rec.noParamFlag = r.ReadInt32();	// param0を表示しない
				rec.noSignFlag = r.ReadInt32();	// param0,param1の符号を外す

					records.Add(rec);
				}
			}
			// When the loop finishes, no equals the number of records appended.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
