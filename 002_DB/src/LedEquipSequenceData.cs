/*
 * Reads LedEquipSequenceData rows from a binary file. The file holds a 4-byte record count, then
 * for each record enumValue, the length-prefixed UTF-8 strings enumName and name, and the integers
 * ledSetTemplete and frame, in that order.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedEquipSequenceData : DBTable<LedEquipSequenceData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		ledSetTemplete;
			public int		frame;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedEquipSequenceData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedEquipSequenceData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				// The using block disposes the reader, which also closes the FileStream, even when
				// a read throws partway through.
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedEquipSequenceData record	= new LedEquipSequenceData();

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

						/*	整数型 ledSetTemplete	*/
						record.ledSetTemplete = reader.ReadInt32();
						/*	整数型 frame	*/
						record.frame = reader.ReadInt32();

						records.Add(record);
					}
				}
				// After a complete read this equals the file's record count; for example, a count
				// of 2 adds two records and returns 2.
				return (int)indexRecord;
			}
		}
	}
}
