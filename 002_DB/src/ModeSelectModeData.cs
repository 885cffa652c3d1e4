/*
 * Loads mode select rows from a binary file into ModeSelectModeData objects. After a 4-byte record
 * count, each record is enumValue, the length-prefixed UTF-8 strings enumName and name, a 4-byte
 * gameMode, and a final length-prefixed string explanation.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class ModeSelectModeData : DBTable<ModeSelectModeData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		gameMode;
			/// <summary>
			/// explanation comes after gameMode in the file, so the integer must be read between
			/// the second and third strings.
			/// </summary>
			public string	explanation;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<ModeSelectModeData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<ModeSelectModeData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						ModeSelectModeData record	= new ModeSelectModeData();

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

						/*	整数型 gameMode	*/
						record.gameMode = reader.ReadInt32();
						
						/*	文字列型 explanation	*/
						{
							int explanation_length  = reader.ReadInt32();
							// A length of 0 or less leaves explanation null; a positive length
							// consumes exactly that many bytes before the next record starts.
							if (explanation_length > 0 )
							{
								record.explanation = utf8.GetString(reader.ReadBytes(explanation_length));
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
