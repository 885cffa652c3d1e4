/*
 * Loads map ratio rows from a binary file into MapRatioData objects. The file starts with a 4-byte
 * record count. Each record is enumValue, the length-prefixed UTF-8 strings enumName and name,
 * then stageId, stagePropPosId and ratio as 4-byte integers.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class MapRatioData : DBTable<MapRatioData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			public int		stageId;
			public int		stagePropPosId;
			/// <summary>
			/// ratio is read as a raw 32-bit integer, with no scaling or range check in this class.
			/// </summary>
			public int		ratio;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<MapRatioData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<MapRatioData> records)
			{
				// The list is cleared first, so if opening or reading fails it is left empty or
				// holding only the complete records read.
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						MapRatioData record	= new MapRatioData();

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

						/*	整数型 stageId	*/
						record.stageId = reader.ReadInt32();
						/*	整数型 stagePropPosId	*/
						record.stagePropPosId = reader.ReadInt32();
						/*	整数型 ratio	*/
						record.ratio = reader.ReadInt32();

						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
