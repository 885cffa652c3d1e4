/*
 * Loads LED equip color rows from a binary file into LedEquipColorData objects. The file begins
 * with a 4-byte record count. Each record is enumValue, the length-prefixed UTF-8 strings enumName
 * and name, then five 4-byte integers read as circle, sideBoard, monitor, boardUpper and
 * boardLower.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class LedEquipColorData : DBTable<LedEquipColorData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		circle;
			public int		sideBoard;
			public int		monitor;
			public int		boardUpper;
			public int		boardLower;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<LedEquipColorData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<LedEquipColorData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				// FileMode.Open with FileAccess.Read throws if the file does not exist, and by
				// then records has already been cleared.
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						LedEquipColorData record	= new LedEquipColorData();

						/*	int型変数 enumValue	*/
						record.enumValue = reader.ReadInt32();
						
						/*	文字列型 enumName	*/
						{
							int enumName_length  = reader.ReadInt32();
							if (enumName_length > 0 )
							{
								// A length of 0 or less skips the byte read and leaves enumName
								// null; the same rule applies to name.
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
						/*	整数型 monitor	*/
						record.monitor = reader.ReadInt32();
						/*	整数型 boardUpper	*/
						record.boardUpper = reader.ReadInt32();
						/*	整数型 boardLower	*/
						record.boardLower = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
