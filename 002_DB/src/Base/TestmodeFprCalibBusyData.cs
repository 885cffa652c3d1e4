/*
 * Parses a binary file of TestmodeFprCalibBusyData records into the list the caller passes in and
 * returns how many it parsed. One BinaryReader reads the values in strict sequence, so the file
 * and the field reads must agree in order and width. registerTable passes DBSingleton's instance
 * for this type to DBManager.registerTable.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFprCalibBusyData : DBTable<TestmodeFprCalibBusyData>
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
			DBManager.registerTable(DBSingleton<TestmodeFprCalibBusyData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFprCalibBusyData> records)
		{
			// Earlier entries are dropped even when the load later fails.
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFprCalibBusyData structData = new TestmodeFprCalibBusyData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					// With a length of 0 or less no bytes are consumed, so the next ReadInt32
					// reads the second length directly and enumName stays null.
					if (length > 0)
					{
						structData.enumName = encoding.GetString(reader.ReadBytes(length));
					}
					length = reader.ReadInt32();
					if (length > 0)
					{
						structData.name = encoding.GetString(reader.ReadBytes(length));
					}
					structData.item = reader.ReadInt32();
					structData.x = reader.ReadInt32();
					structData.y = reader.ReadInt32();
					structData.action = reader.ReadInt32();
					structData.param = reader.ReadInt32();
					structData.nextpage = reader.ReadInt32();
					structData.unselectFlag = reader.ReadInt32();
					structData.defaultCursorFlag = reader.ReadInt32();
					structData.commentFlag = reader.ReadInt32();
					structData.horizonalLayoutNum = reader.ReadInt32();
					structData.baseLayout = reader.ReadInt32();
					structData.lineLayout = reader.ReadInt32();
					structData.displayType = reader.ReadInt32();



					records.Add(structData);
				}
			}
			// The cast back to int is exact because the loop stops below an int count.
			return (int)recordAmount;
		}
	}
}
