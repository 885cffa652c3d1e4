/*
 * Loads LED color rows from a binary file into LedColorData objects, each with an id, two strings
 * and red, green, blue and alpha values. loadFromFile reads a 4-byte record count. For each record
 * it then reads enumValue, the two length-prefixed UTF-8 strings and four 4-byte integers, in that
 * order.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedColorData : DBTable<LedColorData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// The four color components are read as full 32-bit integers, with no range check
			/// here.
			/// </summary>
			public int		red;
			public int		green;
			public int		blue;
			public int		alpha;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedColorData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedColorData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						// Example: with 3-byte and 5-byte strings, a record spans 4 + 4+3 + 4+5 +
						// 16 = 36 bytes.
						LedColorData record	= new LedColorData();

						/*	int型変数 enumValue	*/
						record.enumValue = reader.ReadInt32();
						
						/*	文字列型 enumName	*/
						{
							int enumName_length  = reader.ReadInt32();
							if (enumName_length > 0 )
							{
								record.enumName = utf8.GetString(reader.ReadBytes(enumName_length));
							}
						}

						/*	文字列型 name	*/
						{
							int name_length  = reader.ReadInt32();
							if (name_length > 0 )
							{
								record.name = utf8.GetString(reader.ReadBytes(name_length));
							}
						}

						/*	整数型 red	*/
						record.red = reader.ReadInt32();
						/*	整数型 green	*/
						record.green = reader.ReadInt32();
						/*	整数型 blue	*/
						record.blue = reader.ReadInt32();
						/*	整数型 alpha	*/
						record.alpha = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
