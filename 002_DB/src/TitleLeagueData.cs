using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MarchingBytes;
using DB;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace DB
{
	namespace Base
	{
		public class TitleLeagueData : DBTable<TitleLeagueData>
		{	
			public int enumValue;
			public string enumName;
			public string name;
			public string baseImagePath;
			public int leagueExperience;
			public int winGauge;
			public int loseGauge;
			public int leagueConsecutiveWinsRate;
			public int rankDownRate;
			public int forceComFlag;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<TitleLeagueData>.Instance);
			}

			public static int loadFromFile(string filePath, System.Collections.Generic.List<TitleLeagueData> records)
			{
				records.Clear();
				uint loaded = 0 ;
				using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open,  System.IO.FileAccess.Read)))
				{
					int count = reader.ReadInt32();
					System.Text.Encoding enc = System.Text.Encoding.UTF8;
					for (loaded = 0 ; loaded < count; loaded++)
					{
						int stringLength = 0;
						TitleLeagueData record = new TitleLeagueData();
						record.enumValue = reader.ReadInt32();
						stringLength = reader.ReadInt32();
						if (stringLength > 0)
						{
							record.enumName = enc.GetString(reader.ReadBytes(stringLength));
						}
						stringLength = reader.ReadInt32();
						if (stringLength > 0)
						{
							record.name = enc.GetString(reader.ReadBytes(stringLength));
						}
						stringLength = reader.ReadInt32();
						if (stringLength > 0)
						{
							record.baseImagePath = enc.GetString(reader.ReadBytes(stringLength));
						}
						record.leagueExperience = reader.ReadInt32();
						record.winGauge = reader.ReadInt32();
						record.loseGauge = reader.ReadInt32();
						record.leagueConsecutiveWinsRate = reader.ReadInt32();
						record.rankDownRate = reader.ReadInt32();
						record.forceComFlag = reader.ReadInt32();
						records.Add(record);
					}
				}
				return (int)loaded;
			}
		}
	}
}
