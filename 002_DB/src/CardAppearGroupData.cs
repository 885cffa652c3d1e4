/*
 * Reads CardAppearGroupData records from a binary file into a caller-supplied list. After an Int32
 * count, each record alternates Int32 values and three strings, each stored as an Int32 byte
 * length plus UTF-8 bytes, in field declaration order. registerTable passes the DBSingleton
 * instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardAppearGroupData: DBTable<CardAppearGroupData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int appearGroup;
			public string netAppendVer;
			public int netAppendSort;
			public int sortKey;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardAppearGroupData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardAppearGroupData> records)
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

						CardAppearGroupData cardAppearGroupData = new CardAppearGroupData();
						cardAppearGroupData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardAppearGroupData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardAppearGroupData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// appearGroup lies between name and netAppendVer, so the int and string
						// reads interleave here. A record with all three strings empty spans 7
						// four-byte values, 28 bytes.
						cardAppearGroupData.appearGroup = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardAppearGroupData.netAppendVer = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// These two ints are the last values of the record, so no length prefix
						// follows sortKey before the next record starts.
						cardAppearGroupData.netAppendSort = binaryReader.ReadInt32();
						cardAppearGroupData.sortKey = binaryReader.ReadInt32();

						records.Add(cardAppearGroupData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
