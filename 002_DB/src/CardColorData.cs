/*
 * Loads CardColorData records from a binary file into a caller-supplied list. An Int32 count is
 * followed by records made of an Int32 enumValue, three strings stored as an Int32 byte length
 * plus UTF-8 bytes, and three trailing ints. registerTable passes the DBSingleton instance to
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
		public class CardColorData: DBTable<CardColorData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public string colorName;
			public int availableFlag;
			public int ledSet;
			public int ledSetRanker;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardColorData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardColorData> records)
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

						CardColorData cardColorData = new CardColorData();
						cardColorData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardColorData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardColorData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardColorData.colorName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// The three trailing ints take 12 bytes with no prefixes. A record whose
						// three strings are empty is therefore 28 bytes: seven 4-byte values.
						cardColorData.availableFlag = binaryReader.ReadInt32();
						cardColorData.ledSet = binaryReader.ReadInt32();
						cardColorData.ledSetRanker = binaryReader.ReadInt32();

						records.Add(cardColorData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
