/*
 * Reads CardHpData records from a binary file into a caller-supplied list. After an Int32 count,
 * each record is an Int32 enumValue, two strings stored as an Int32 byte length plus UTF-8 bytes,
 * and a trailing Int32 hp. registerTable passes the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardHpData: DBTable<CardHpData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int hp;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardHpData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardHpData> records)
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

						CardHpData cardHpData = new CardHpData();
						cardHpData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardHpData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardHpData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// hp comes after both strings, so its position depends on their byte
						// lengths. With both strings empty, it starts 12 bytes into the record.
						cardHpData.hp = binaryReader.ReadInt32();

						records.Add(cardHpData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
