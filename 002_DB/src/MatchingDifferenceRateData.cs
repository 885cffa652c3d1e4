/*
 * Loads MatchingDifferenceRateData rows from a binary file. After a 4-byte record count, each
 * record is enumValue and the length-prefixed UTF-8 strings enumName and name. Five 4-byte
 * integers follow, in the order rankWinRate, rankLoseRate, diffValue, leagueWinRate,
 * leagueLoseRate.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class MatchingDifferenceRateData : DBTable<MatchingDifferenceRateData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// The rate fields are integers, not floats, and are stored exactly as read.
			/// </summary>
			public int		rankWinRate;
			public int		rankLoseRate;
			public int		diffValue;
			public int		leagueWinRate;
			public int		leagueLoseRate;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<MatchingDifferenceRateData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<MatchingDifferenceRateData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				// Disposing the reader at the end of the using block also closes the file stream.
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					// A negative count runs no iterations because uint and int compare as long.
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						MatchingDifferenceRateData record	= new MatchingDifferenceRateData();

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

						/*	整数型 rankWinRate	*/
						record.rankWinRate = reader.ReadInt32();
						/*	整数型 rankLoseRate	*/
						record.rankLoseRate = reader.ReadInt32();
						/*	整数型 diffValue	*/
						record.diffValue = reader.ReadInt32();
						/*	整数型 leagueWinRate	*/
						record.leagueWinRate = reader.ReadInt32();
						/*	整数型 leagueLoseRate	*/
						record.leagueLoseRate = reader.ReadInt32();

						// Example: with a 4-byte enumName and a 7-byte name, a record spans 4 + 8
						// + 11 + 20 = 43 bytes.
						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
