/*
 * Loads rows of an integer key, two UTF-8 strings, an integer nonRotateFlag and two floats, transX
 * and transY, from a binary file into a list. registerTable hands the table's singleton to
 * DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GraphicsUiRotateTextData : DBTable<GraphicsUiRotateTextData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int nonRotateFlag;

		/// <summary>
		/// transX and transY are the only non-integer numeric fields of a row, kept as 32-bit
		/// floats exactly as stored.
		/// </summary>
		public float transX;

		public float transY;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GraphicsUiRotateTextData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GraphicsUiRotateTextData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// A negative count reads nothing and returns 0.
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GraphicsUiRotateTextData graphicsUiRotateTextData = new GraphicsUiRotateTextData();
					graphicsUiRotateTextData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						graphicsUiRotateTextData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						graphicsUiRotateTextData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					graphicsUiRotateTextData.nonRotateFlag = binaryReader.ReadInt32();
					// ReadSingle takes four bytes as an IEEE 754 single-precision value, so the
					// two offsets use 8 bytes after the 4-byte flag.
					graphicsUiRotateTextData.transX = binaryReader.ReadSingle();
					graphicsUiRotateTextData.transY = binaryReader.ReadSingle();
					records.Add(graphicsUiRotateTextData);
				}
			}
			return (int)readCount;
		}
	}
}
