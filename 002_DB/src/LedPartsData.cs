/*
 * Loads LED part rows from a binary file into LedPartsData objects. After the leading 4-byte
 * count, each record is enumValue, the length-prefixed UTF-8 strings enumName and name, and a
 * 4-byte terminalFlag. registerTable passes the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedPartsData : DBTable<LedPartsData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		terminalFlag;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedPartsData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedPartsData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					// A uint compared with an int is compared as long, so a negative count in the
					// file yields no records.
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedPartsData record	= new LedPartsData();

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
								// GetString decodes exactly the bytes ReadBytes returned, which at
								// end of stream can be fewer than name_length.
								record.name = utf8.GetString(reader.ReadBytes(name_length));
							}
						}

						/*	整数型 terminalFlag	*/
						record.terminalFlag = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
