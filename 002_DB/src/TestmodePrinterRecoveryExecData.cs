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
		public class TestmodePrinterRecoveryExecData : DBTable<TestmodePrinterRecoveryExecData>
		{	
			public int enumValue;
			public string enumName;
			public string name;
			public int item;
			public int x;
			public int y;
			public int action;
			public int param;
			public int nextpage;
			public int unselectFlag;
			public int defaultCursorFlag;
			public int commentFlag;
			public int horizonalLayoutNum;
			public int baseLayout;
			public int lineLayout;
			public int displayType;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<TestmodePrinterRecoveryExecData>.Instance);
			}

			public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodePrinterRecoveryExecData> records)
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
						TestmodePrinterRecoveryExecData record = new TestmodePrinterRecoveryExecData();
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
						record.item = reader.ReadInt32();
						record.x = reader.ReadInt32();
						record.y = reader.ReadInt32();
						record.action = reader.ReadInt32();
						record.param = reader.ReadInt32();
						record.nextpage = reader.ReadInt32();
						record.unselectFlag = reader.ReadInt32();
						record.defaultCursorFlag = reader.ReadInt32();
						record.commentFlag = reader.ReadInt32();
						record.horizonalLayoutNum = reader.ReadInt32();
						record.baseLayout = reader.ReadInt32();
						record.lineLayout = reader.ReadInt32();
						record.displayType = reader.ReadInt32();
						records.Add(record);
					}
				}
				return (int)loaded;
			}
		}
	}
}
