/*
 * Loads NameEntryRandomListData rows from a binary file. The file holds a 4-byte record count,
 * then for each record enumValue and the length-prefixed UTF-8 strings enumName, name and mei, in
 * that order.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class NameEntryRandomListData : DBTable<NameEntryRandomListData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// mei is the last field of each record, so a wrong length here shifts where the next
			/// record's enumValue is read.
			/// </summary>
			public string	mei;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<NameEntryRandomListData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<NameEntryRandomListData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				// The file is opened read-only, and disposing the reader also closes the
				// FileStream, including when a read throws.
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						NameEntryRandomListData record	= new NameEntryRandomListData();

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

						
						/*	文字列型 mei	*/
						{
							int mei_length  = reader.ReadInt32();
							if (mei_length > 0 )
							{
								record.mei = utf8.GetString(reader.ReadBytes(mei_length));
							}
						}


						records.Add(record);
					}
				}
				// The uint index is cast back to int and equals the number of records added; for
				// example, a count of 4 returns 4.
				return (int)indexRecord;
			}
		}
	}
}
