/*
 * Loads item type rows from a binary file into ItemTypeData objects. The file starts with a 4-byte
 * record count, and each record follows field by field. Integers are 4-byte values, and strings
 * are a 4-byte byte length followed by that many UTF-8 bytes. The file has no field names or
 * record sizes, so the reads in loadFromFile must stay in the order the file was written.
 * registerTable passes this type's DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class ItemTypeData : DBTable<ItemTypeData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		expenseType;
			public int		rangeMin;
			public int		rangeMax;
			public int		rewardSortOrder;
			public string	rewardName;
			public int		rewardCustomizeFlag;
			public int		rewardSystemVoice;
			public int		rewardOperationSatellite;
			public int		rewardOperationTerminal;
			public int		rewardOperationDone;
			public string	rewardText;
			public int		toolDisplayFlag;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<ItemTypeData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<ItemTypeData> records)
			{
				// The caller's list is emptied first, so a failed open or read leaves it holding
				// just the records completed before the exception.
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					// indexRecord is uint and recordNum is int, so C# compares them as long; a
					// negative count runs no iterations and returns 0.
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						ItemTypeData record	= new ItemTypeData();

						/*	int型変数 enumValue	*/
						record.enumValue = reader.ReadInt32();
						
						/*	文字列型 enumName	*/
						{
							int enumName_length  = reader.ReadInt32();
							if (enumName_length > 0 )
							{
								// ReadBytes returns fewer bytes at end of stream instead of
								// throwing, so a truncated string decodes short and the next
								// ReadInt32 throws.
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

						/*	整数型 expenseType	*/
						record.expenseType = reader.ReadInt32();
						/*	整数型 rangeMin	*/
						record.rangeMin = reader.ReadInt32();
						/*	整数型 rangeMax	*/
						record.rangeMax = reader.ReadInt32();
						/*	整数型 rewardSortOrder	*/
						record.rewardSortOrder = reader.ReadInt32();
						
						/*	文字列型 rewardName	*/
						{
							int rewardName_length  = reader.ReadInt32();
							if (rewardName_length > 0 )
							{
								record.rewardName = utf8.GetString(reader.ReadBytes(rewardName_length));
							}
						}

						/*	整数型 rewardCustomizeFlag	*/
						record.rewardCustomizeFlag = reader.ReadInt32();
						/*	整数型 rewardSystemVoice	*/
						record.rewardSystemVoice = reader.ReadInt32();
						/*	整数型 rewardOperationSatellite	*/
						record.rewardOperationSatellite = reader.ReadInt32();
						/*	整数型 rewardOperationTerminal	*/
						record.rewardOperationTerminal = reader.ReadInt32();
						/*	整数型 rewardOperationDone	*/
						record.rewardOperationDone = reader.ReadInt32();
						
						/*	文字列型 rewardText	*/
						{
							int rewardText_length  = reader.ReadInt32();
							if (rewardText_length > 0 )
							{
								record.rewardText = utf8.GetString(reader.ReadBytes(rewardText_length));
							}
						}

						/*	整数型 toolDisplayFlag	*/
						record.toolDisplayFlag = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
