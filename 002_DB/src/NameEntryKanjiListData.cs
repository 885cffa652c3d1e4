/*
 * Loads NameEntryKanjiListData rows from a binary file. After a 4-byte record count, each record
 * is enumValue followed by three length-prefixed UTF-8 strings, enumName, name and data, with no
 * other fields.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class NameEntryKanjiListData : DBTable<NameEntryKanjiListData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// data is decoded from as many bytes as its 32-bit length prefix gives; nothing here
			/// splits or checks it.
			/// </summary>
			public string	data;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<NameEntryKanjiListData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<NameEntryKanjiListData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						// Each iteration builds a new object, so rows share no field values.
						NameEntryKanjiListData record	= new NameEntryKanjiListData();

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

						
						/*	文字列型 data	*/
						{
							int data_length  = reader.ReadInt32();
							if (data_length > 0 )
							{
								// Decoding uses UTF-8, so a length prefix of 9 could hold three
								// three-byte characters.
								record.data = utf8.GetString(reader.ReadBytes(data_length));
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
