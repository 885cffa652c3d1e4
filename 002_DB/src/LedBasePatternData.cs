/*
 * Reads the LED base pattern table from a binary file into LedBasePatternData objects. After a
 * leading 4-byte record count, each record is a 4-byte enumValue and then two length-prefixed
 * UTF-8 strings, enumName and name. registerTable hands the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedBasePatternData : DBTable<LedBasePatternData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedBasePatternData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedBasePatternData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					// Comparing the uint index with the int count widens both to long, so a
					// negative count adds nothing and returns 0.
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedBasePatternData record	= new LedBasePatternData();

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


						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
