/*
 * Loads BattleEffectPoolTypeData records from a binary file into a list the caller supplies. The
 * file holds an Int32 record count, then for each record an Int32 enumValue and two strings. Each
 * string is stored as an Int32 byte length followed by that many UTF-8 bytes. registerTable passes
 * this table's DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BattleEffectPoolTypeData: DBTable<BattleEffectPoolTypeData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BattleEffectPoolTypeData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BattleEffectPoolTypeData> records)
			{
				// The list is emptied before the file is opened, so even if opening a missing file
				// throws, the list is left empty rather than holding stale records.
				records.Clear();
				uint loadedCount = 0u;

				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						BattleEffectPoolTypeData battleEffectPoolTypeData = new BattleEffectPoolTypeData();
						battleEffectPoolTypeData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							battleEffectPoolTypeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							battleEffectPoolTypeData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(battleEffectPoolTypeData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
