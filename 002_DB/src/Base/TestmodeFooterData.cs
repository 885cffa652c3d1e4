/*
 * Reads TestmodeFooterData rows from a binary file into a list and returns the row count. Each row
 * is an int enumValue, four length-prefixed UTF-8 strings (enumName, name, eng, jpn) and an int
 * selectFlag. registerTable passes this type's DBSingleton instance to DBManager.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFooterData : DBTable<TestmodeFooterData>
	{
		public int enumValue;
		public string enumName;
		public string name;
		public string eng;
		public string jpn;
		public int selectFlag;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<TestmodeFooterData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFooterData> records)
		{
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFooterData structData = new TestmodeFooterData();
					structData.enumValue = reader.ReadInt32();
					// Each string takes 4 bytes of length plus its own bytes, so a row is 24 bytes
					// plus the four lengths; for example, lengths of 2, 4, 5 and 6 give 41.
					int length = reader.ReadInt32();
					if (length > 0)
					{
						structData.enumName = encoding.GetString(reader.ReadBytes(length));
					}
					length = reader.ReadInt32();
					if (length > 0)
					{
						structData.name = encoding.GetString(reader.ReadBytes(length));
					}
					length = reader.ReadInt32();
					if (length > 0)
					{
						structData.eng = encoding.GetString(reader.ReadBytes(length));
					}
					// A length of zero or less skips the read and leaves the string null.
					length = reader.ReadInt32();
					if (length > 0)
					{
						structData.jpn = encoding.GetString(reader.ReadBytes(length));
					}
					structData.selectFlag = reader.ReadInt32();



					records.Add(structData);
				}
			}
			return (int)recordAmount;
		}
	}
}
