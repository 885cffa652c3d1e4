/*
 * Reads LedEffectSetTmData rows from a binary file. The file holds a 4-byte record count, then for
 * each record enumValue, the length-prefixed UTF-8 strings enumName and name, and one 4-byte
 * ledPattern integer. registerTable gives this type's DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedEffectSetTmData : DBTable<LedEffectSetTmData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		ledPattern;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedEffectSetTmData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedEffectSetTmData> records)
			{
				// The list is cleared before the file is opened, so a missing file or a read error
				// leaves it empty or partly filled.
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedEffectSetTmData record	= new LedEffectSetTmData();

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

						/*	整数型 ledPattern	*/
						record.ledPattern = reader.ReadInt32();

						records.Add(record);
					}
				}
				// Returns the count read from the file once every record has been added.
				return (int)indexRecord;
			}
		}
	}
}
