/*
 * Fills the given list with CardFontData records from a binary file. The file has an Int32 record
 * count, then per record an Int32 enumValue and three strings, each an Int32 byte length followed
 * by UTF-8 bytes. registerTable gives DBManager this table's DBSingleton instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardFontData: DBTable<CardFontData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public string tag;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardFontData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardFontData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					// The same UTF-8 decoder is used for every string, so the file's length
					// prefixes must count encoded bytes, not characters.
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						CardFontData cardFontData = new CardFontData();
						cardFontData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardFontData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardFontData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardFontData.tag = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(cardFontData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
