/*
 * Loads TestmodeBookkeepData rows, each an int ID, two optional UTF-8 strings and two ints, from a
 * binary file into a caller-supplied list after clearing it. registerTable gives the DBSingleton
 * instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB
{
	namespace Base
	{
		public class TestmodeBookkeepData: DBTable<TestmodeBookkeepData>
		{
			public int			enumValue;  //??[ID]
			public string		enumName;  //?񋓖?
			public string		name;  //??
			public int			x;  //X???W
			public int			y;  //Y???W

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<TestmodeBookkeepData>.Instance);
			}

			//------------------------------------------------------------------------------
			//
			//! @brief	DB?????[?h
			//
			//! @param[in]	filePath		?t?@?C???ւ̃p?X
			//! @param[in]	records		?ǂݍ??݌??f?[?^
			//
			//! @return	?Ȃ?
			//
			//------------------------------------------------------------------------------
			//?f?[?^?\???@?@0					4byte			ê?i[?????bit?????
			//				1					enumValue
			//				2					enumName.size
			//				3-x					enumName(nsize=0 ?Ȃ?)
			//				4					name.size
			//				5-x					name(nsize=0 ?Ȃ?)
			//				6					x
			//				7					y
			public static int loadFromFile(string filePath, List<TestmodeBookkeepData> records)
			{
				records.Clear();
				uint i = 0;
				using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					var recordCount = reader.ReadInt32();
					var encoding	= System.Text.Encoding.UTF8;
					// The int count and uint index compare as long; zero or a negative count reads
					// nothing.
					for (i = 0; i < recordCount; i++)
					{
						var record 			= new TestmodeBookkeepData();
						record.enumValue	 	= reader.ReadInt32();
						// A length of zero or less reads no bytes and leaves the string null; name
						// uses the same rule.
						var encStringSize = reader.ReadInt32();
						if(encStringSize > 0)
						 {
							record.enumName		 	= encoding.GetString(reader.ReadBytes(encStringSize));
						}
						var _StringSize = reader.ReadInt32();
						if(_StringSize > 0)
						 {
							record.name		 	= encoding.GetString(reader.ReadBytes(_StringSize));
						}
						// Each record is 20 bytes plus its string lengths: an enumName of 3 bytes
						// and an empty name give 4 + 4 + 3 + 4 + 8 = 23.
						record.x			 	= reader.ReadInt32();
						record.y			 	= reader.ReadInt32();
						records.Add(record);
					}
				}
				return (int)i;
			}
		}
	}
}
