/*
 * Reads LED sequence rows from a binary file into LedSequenceData objects. The file holds a 4-byte
 * record count, then for each record enumValue, the length-prefixed UTF-8 strings enumName and
 * name, and the integers ledEffectSet and waitFrame.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedSequenceData : DBTable<LedSequenceData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		ledEffectSet;
			public int		waitFrame;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedSequenceData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedSequenceData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				// The file is opened read-only, and disposing the reader closes the stream even
				// when a read throws.
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedSequenceData record	= new LedSequenceData();

						/*	int型変数 enumValue	*/
						record.enumValue = reader.ReadInt32();
						
						/*	文字列型 enumName	*/
						{
							// Each string is prefixed by its byte length, not its character count;
							// for example, a length of 6 may decode to two three-byte UTF-8
							// characters.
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

						/*	整数型 ledEffectSet	*/
						record.ledEffectSet = reader.ReadInt32();
						/*	整数型 waitFrame	*/
						record.waitFrame = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
