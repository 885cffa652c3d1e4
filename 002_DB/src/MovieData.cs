/*
 * Loads movie rows from a binary file into MovieData objects. After a leading 4-byte count, each
 * record is enumValue, three length-prefixed UTF-8 strings (enumName, name and path) and then a
 * 4-byte additiveFlag.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class MovieData : DBTable<MovieData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// path holds only the decoded string; this class neither checks it nor opens it.
			/// </summary>
			public string	path;
			public int		additiveFlag;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<MovieData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<MovieData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						// Each record is a new object, so a throw partway through leaves it out of
						// the list while earlier records stay.
						MovieData record	= new MovieData();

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

						
						/*	文字列型 path	*/
						{
							// A path length of 0 or less reads nothing and leaves path null.
							int path_length  = reader.ReadInt32();
							if (path_length > 0 )
							{
								record.path = utf8.GetString(reader.ReadBytes(path_length));
							}
						}

						/*	整数型 additiveFlag	*/
						record.additiveFlag = reader.ReadInt32();

						records.Add(record);
					}
				}
				// Equals the number of records added once the loop ends.
				return (int)indexRecord;
			}
		}
	}
}
