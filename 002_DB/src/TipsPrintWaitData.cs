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
		public class TipsPrintWaitData : DBTable<TipsPrintWaitData>
		{	
			public int enumValue;
			public string enumName;
			public string name;
			public int tips;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<TipsPrintWaitData>.Instance);
			}

			public static int loadFromFile(string filePath, System.Collections.Generic.List<TipsPrintWaitData> records)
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
						TipsPrintWaitData record = new TipsPrintWaitData();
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
						record.tips = reader.ReadInt32();
						records.Add(record);
					}
				}
				return (int)loaded;
			}
		}
	}
}
