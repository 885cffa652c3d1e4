/*
 * Loads LED effect set rows from a binary file into LedEffectSetData objects. After a 4-byte
 * record count, each record is enumValue and the length-prefixed UTF-8 strings enumName and name.
 * Eight 4-byte integers follow: circle, sideBoard, monitorLeft, monitorRight and the four board
 * corners. The file has no field tags, so a read out of step with the file shifts every later
 * value.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedEffectSetData : DBTable<LedEffectSetData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// The order of reads in loadFromFile decides which file value lands in which field;
			/// the order of these declarations does not.
			/// </summary>
			public int		circle;
			public int		sideBoard;
			public int		monitorLeft;
			public int		monitorRight;
			public int		boardUpperLeft;
			public int		boardLowerLeft;
			public int		boardUpperRight;
			public int		boardLowerRight;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedEffectSetData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedEffectSetData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				// Disposing the reader at the end of the using block also closes the underlying
				// FileStream.
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedEffectSetData record	= new LedEffectSetData();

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

						/*	整数型 circle	*/
						record.circle = reader.ReadInt32();
						/*	整数型 sideBoard	*/
						record.sideBoard = reader.ReadInt32();
						/*	整数型 monitorLeft	*/
						record.monitorLeft = reader.ReadInt32();
						/*	整数型 monitorRight	*/
						record.monitorRight = reader.ReadInt32();
						/*	整数型 boardUpperLeft	*/
						record.boardUpperLeft = reader.ReadInt32();
						/*	整数型 boardLowerLeft	*/
						record.boardLowerLeft = reader.ReadInt32();
						/*	整数型 boardUpperRight	*/
						record.boardUpperRight = reader.ReadInt32();
						/*	整数型 boardLowerRight	*/
						record.boardLowerRight = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
