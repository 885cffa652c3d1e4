/*
 * Loads LED pattern rows from a binary file into LedPatternData objects. After a 4-byte record
 * count, each record is enumValue and the length-prefixed UTF-8 strings enumName and name. Four
 * 4-byte integers follow, from ledBasePattern to effectFrame, and then a 4-byte float param0.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedPatternData : DBTable<LedPatternData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		ledBasePattern;
			public int		ledColor0;
			public int		ledColor1;
			public int		effectFrame;
			/// <summary>
			/// param0 is the only floating-point field in this class. It is read with ReadSingle,
			/// so the file must hold a 4-byte IEEE 754 value at this spot, not an integer.
			/// </summary>
			public float	param0;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedPatternData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedPatternData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						// Example: empty enumName and name (both lengths 0) give a 32-byte record:
						// 4 + 4 + 4 + 16 + 4.
						LedPatternData record	= new LedPatternData();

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

						/*	整数型 ledBasePattern	*/
						record.ledBasePattern = reader.ReadInt32();
						/*	整数型 ledColor0	*/
						record.ledColor0 = reader.ReadInt32();
						/*	整数型 ledColor1	*/
						record.ledColor1 = reader.ReadInt32();
						/*	整数型 effectFrame	*/
						record.effectFrame = reader.ReadInt32();
						/*	小数型 param0	*/
						record.param0 = reader.ReadSingle();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
