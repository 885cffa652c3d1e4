/*
 * Holds one row of equipment effect settings and loads a list of these rows from a binary file.
 * These settings include effect names, integer settings and a final unsigned value. loadFromFile
 * reads an Int32 count, then each record's fields in the order shown. Strings are stored as an
 * Int32 byte length followed by UTF-8 bytes, and numbers as 4-byte little-endian values.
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
	public class EquipEffectColorData : DBTable<EquipEffectColorData>
	{

		public int enumValue;						//列挙型値
		public string enumName;						//列挙型

		public string name;                       // 名前
		public string mainEffect;						// 武器エフェクト名
		public string subEffect;						// 武器２エフェクト名
		public int		unitEffect;                 // ユニット表示エフェクトちゃ
		public int		equipEffectTargetType;              // 武器態勢ターゲットトラン巣フからのエフェクト
		public int		offsetFrame;                // 再生検証フレーム
		public string tailEffect;						// 尻尾エフェクト名
		public string wingEffect;						// 羽エフェクト名
		public string colorName;						// ColorContainerのパラメータ名
		public int		mainEffectSe;               // メインエフェクトのSe
		public int		subEffectSe;                // サブエフェクトのSe
		/// <summary>
		/// ledColor is declared as uint and is read with ReadUInt32, so its top bit is kept as part
		/// of the value.
		/// </summary>
		public uint		ledColor;                         // 光らせる

		//レコード登録
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<EquipEffectColorData>.Instance);
		}
		//レコードファイル読込
		public static int loadFromFile(string filePath, List<EquipEffectColorData> records)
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
				// With every string empty, one record is 4 + 7×4 length words + 5×4 integers + 4
				// for ledColor = 56 bytes.
				EquipEffectColorData rec = new EquipEffectColorData();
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
				// mainEffect and subEffect are read back to back, and the three integers that
				// follow them come before tailEffect.
				int mainEffectLength = r.ReadInt32();	// 武器エフェクト名
				if(mainEffectLength > 0)
				{
					rec.mainEffect = enc.GetString(r.ReadBytes(mainEffectLength));
				}
				int subEffectLength = r.ReadInt32();	// 武器２エフェクト名
				if(subEffectLength > 0)
				{
					rec.subEffect = enc.GetString(r.ReadBytes(subEffectLength));
				}
				rec.unitEffect = r.ReadInt32();	// ユニット表示エフェクトちゃ
				rec.equipEffectTargetType = r.ReadInt32();	// 武器態勢ターゲットトラン巣フからのエフェクト
				rec.offsetFrame = r.ReadInt32();	// 再生検証フレーム
				// tailEffect, wingEffect and colorName come in this order after offsetFrame. A
				// length of 0 or less for any of them leaves that field null.
				int tailEffectLength = r.ReadInt32();	// 尻尾エフェクト名
				if(tailEffectLength > 0)
				{
					rec.tailEffect = enc.GetString(r.ReadBytes(tailEffectLength));
				}
				int wingEffectLength = r.ReadInt32();	// 羽エフェクト名
				if(wingEffectLength > 0)
				{
					rec.wingEffect = enc.GetString(r.ReadBytes(wingEffectLength));
				}
				int colorNameLength = r.ReadInt32();	// ColorContainerのパラメータ名
				if(colorNameLength > 0)
				{
					rec.colorName = enc.GetString(r.ReadBytes(colorNameLength));
				}
				// The two Se integers and ledColor end the record. The next read after them begins
				// the following record.
				rec.mainEffectSe = r.ReadInt32();	// メインエフェクトのSe
				rec.subEffectSe = r.ReadInt32();	// サブエフェクトのSe
				rec.ledColor = r.ReadUInt32();	// 光らせる

					records.Add(rec);
				}
			}
			// The returned value matches the number of records added to the list.
			return (int)no;
		}
		
		#region プロパティ

		#endregion プロパティ
	}
}
