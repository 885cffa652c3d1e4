/*
 * Loads BillingTimingData records from a binary file into the given list. The file has an Int32
 * count, then per record an Int32 enumValue and two strings, each stored as an Int32 byte length
 * plus UTF-8 bytes. registerTable gives DBManager this table's DBSingleton instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BillingTimingData: DBTable<BillingTimingData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BillingTimingData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BillingTimingData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					// BinaryReader reads the count little-endian. For example, a count of 2 with
					// all strings empty means the rest of the file is two 12-byte records: an
					// enumValue and two zero length prefixes each.
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						BillingTimingData billingTimingData = new BillingTimingData();
						billingTimingData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							billingTimingData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							billingTimingData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(billingTimingData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
