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
		public class TipsData : DBTable<TipsData>
		{	
			public int enumValue;
			public string enumName;
			public string name;
			public int commonWindow;
			public string title;
			public int image;
			public int movie;
			public string text;
			public int second;
			public int statusFlag;
			public int statusBit;
			public int unreleaseFlag;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<TipsData>.Instance);
			}

			public static int loadFromFile(string filePath, System.Collections.Generic.List<TipsData> records)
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
						TipsData record = new TipsData();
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
						record.commonWindow = reader.ReadInt32();
						stringLength = reader.ReadInt32();
						if (stringLength > 0)
						{
							record.title = enc.GetString(reader.ReadBytes(stringLength));
						}
						record.image = reader.ReadInt32();
						record.movie = reader.ReadInt32();
						stringLength = reader.ReadInt32();
						if (stringLength > 0)
						{
							record.text = enc.GetString(reader.ReadBytes(stringLength));
						}
						record.second = reader.ReadInt32();
						record.statusFlag = reader.ReadInt32();
						record.statusBit = reader.ReadInt32();
						record.unreleaseFlag = reader.ReadInt32();
						records.Add(record);
					}
				}
				return (int)loaded;
			}
		}
	}
}
