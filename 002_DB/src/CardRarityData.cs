/*
 * Reads CardRarityData records from a binary file into a caller-supplied list. After a leading
 * Int32 count, each record is an Int32 enumValue, two strings stored as an Int32 byte length plus
 * UTF-8 bytes, then six ints in declaration order. registerTable hands DBManager the DBSingleton
 * instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardRarityData: DBTable<CardRarityData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int customFront;
			public int tornamentRuleCardRarity;
			public int reduce;
			public int needPP;
			public int gachaEffect;
			public int discountNeedPP;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardRarityData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardRarityData> records)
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

						CardRarityData cardRarityData = new CardRarityData();
						cardRarityData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardRarityData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardRarityData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// The six ints are read back to back as 24 bytes, so a record with both
						// strings empty occupies 36 bytes.
						cardRarityData.customFront = binaryReader.ReadInt32();
						cardRarityData.tornamentRuleCardRarity = binaryReader.ReadInt32();
						cardRarityData.reduce = binaryReader.ReadInt32();
						cardRarityData.needPP = binaryReader.ReadInt32();
						cardRarityData.gachaEffect = binaryReader.ReadInt32();
						cardRarityData.discountNeedPP = binaryReader.ReadInt32();

						records.Add(cardRarityData);
					}
				}

				// The cast gives back the uint loop counter, which equals the number of records
				// added on this call.
				return (int)loadedCount;
			}
		}
	}
}
