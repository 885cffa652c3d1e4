/*
 * Fills a caller-supplied list with BattleEffectTriggerData records read from a binary file. The
 * file starts with an Int32 count, and each record is an Int32 enumValue followed by two
 * length-prefixed UTF-8 strings. loadFromFile is static and needs no table instance. registerTable
 * hands DBSingleton<BattleEffectTriggerData>.Instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BattleEffectTriggerData: DBTable<BattleEffectTriggerData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BattleEffectTriggerData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BattleEffectTriggerData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					// Comparing the uint counter with the int count widens both to long, so a
					// negative count read from the file runs no iterations and the method returns
					// 0.
					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						BattleEffectTriggerData battleEffectTriggerData = new BattleEffectTriggerData();
						battleEffectTriggerData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							battleEffectTriggerData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							battleEffectTriggerData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(battleEffectTriggerData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
