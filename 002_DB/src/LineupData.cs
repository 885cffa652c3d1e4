/*
 * Loads lineup rows from a binary file into LineupData objects. After a 4-byte record count, each
 * record holds enumValue, the length-prefixed UTF-8 strings enumName and name, and the integers
 * equipId and releaseFlag, read in that order.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LineupData : DBTable<LineupData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		equipId;
			/// <summary>
			/// Stored as a plain int; loadFromFile copies whatever 32-bit value the file holds.
			/// </summary>
			public int		releaseFlag;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LineupData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LineupData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					// Comparing the uint index with the int count widens both to long, so a
					// negative count adds nothing.
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LineupData record	= new LineupData();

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

						/*	整数型 equipId	*/
						record.equipId = reader.ReadInt32();
						/*	整数型 releaseFlag	*/
						record.releaseFlag = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
