/*
 * Decodes rows of an integer key, two strings, an integer loopFlag and a string fbxName from a
 * binary file into a list, returning the number of rows read. registerTable gives the table's
 * DBSingleton instance to DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class InstancingAnimationStateData : DBTable<InstancingAnimationStateData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int loopFlag;

		public string fbxName;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<InstancingAnimationStateData>.Instance);
		}

		public static int loadFromFile(string filePath, List<InstancingAnimationStateData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					InstancingAnimationStateData instancingAnimationStateData = new InstancingAnimationStateData();
					instancingAnimationStateData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						instancingAnimationStateData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						instancingAnimationStateData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// loopFlag sits between the name and fbxName strings, so it must be read after
					// name and before the fbxName length.
					instancingAnimationStateData.loopFlag = binaryReader.ReadInt32();
					// For example, an fbxName length of 8 makes the row take 8 more bytes, and the
					// next row's key starts right after them.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						instancingAnimationStateData.fbxName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(instancingAnimationStateData);
				}
			}
			return (int)readCount;
		}
	}
}
