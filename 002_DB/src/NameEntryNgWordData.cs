/*
 * Loads NameEntryNgWordData rows from a binary file. After a 4-byte record count, each record is
 * enumValue followed by the length-prefixed UTF-8 strings enumName, name and word.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class NameEntryNgWordData : DBTable<NameEntryNgWordData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// word is null when its stored length is 0 or less, so code that compares it sees
			/// null, not an empty string.
			/// </summary>
			public string	word;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<NameEntryNgWordData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<NameEntryNgWordData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						// Each record is a new object; a throw partway through leaves it out of
						// the list while earlier records stay.
						NameEntryNgWordData record	= new NameEntryNgWordData();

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

						
						/*	文字列型 word	*/
						{
							int word_length  = reader.ReadInt32();
							if (word_length > 0 )
							{
								record.word = utf8.GetString(reader.ReadBytes(word_length));
							}
						}


						records.Add(record);
					}
				}
				// Matches recordNum after a full read, or 0 for a negative count.
				return (int)indexRecord;
			}
		}
	}
}
