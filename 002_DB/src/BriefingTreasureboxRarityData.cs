/*
 * Reads BriefingTreasureboxRarityData records from a binary file into the list the caller passes
 * in. The file holds an Int32 count, then per record an Int32 enumValue and two strings, each an
 * Int32 byte length followed by UTF-8 bytes. registerTable hands the DBSingleton instance to
 * DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BriefingTreasureboxRarityData: DBTable<BriefingTreasureboxRarityData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BriefingTreasureboxRarityData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BriefingTreasureboxRarityData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						BriefingTreasureboxRarityData briefingTreasureboxRarityData = new BriefingTreasureboxRarityData();
						briefingTreasureboxRarityData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingTreasureboxRarityData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingTreasureboxRarityData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(briefingTreasureboxRarityData);
					}
				}

				// An exception from a read inside the loop skips this return and propagates out of
				// the method. The records read before the failure remain in the list.
				return (int)loadedCount;
			}
		}
	}
}
