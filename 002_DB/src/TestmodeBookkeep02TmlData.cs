/*
 * Reads a binary table file into a caller-supplied list of TestmodeBookkeep02TmlData rows, each an
 * ID, two optional UTF-8 strings and thirteen more ints. registerTable hands the DBSingleton
 * instance to DBManager.registerTable, and loadFromFile is static and fills only the list it is
 * given. The file is a 4-byte count followed by records in exactly the field order read below.
 */
using System.Collections.Generic;
using System.IO;

namespace DB
{
	namespace Base
	{
		public class TestmodeBookkeep02TmlData: DBTable<TestmodeBookkeep02TmlData>
		{
			public int			enumValue;  //??[ID]
			/// <summary>
			/// Stays null, not empty, when its stored length is zero or less; the same holds for
			/// name.
			/// </summary>
			public string		enumName;  //?񋓖?
			public string		name;  //??
			public int			item;  //?\?????
			public int			x;  //X???W
			public int			y;  //Y???W
			public int			action;  //????
			public int			param;  //???????p?????[?^
			public int			nextpage;  //?????????y?[?W??[ID]
			public int			unselectFlag;  //?ۑ??\?t???O
			public int			defaultCursorFlag;  //??[?J?[?\????
			public int			commentFlag;  //???̏???p?X?y?[?X
			public int			horizonalLayoutNum;  //???\??
			public int			baseLayout;  //?x?[?X?I?u?W?F?N?g??ɂ??邩
			public int			lineLayout;  //???̏?????邩
			public int			displayType;  //?o?????@

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<TestmodeBookkeep02TmlData>.Instance);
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
			//				6					item
			//				7					x
			//				8					y
			//				9					action
			//				10					param
			//				11					nextpage
			//				12					unselectFlag
			//				13					defaultCursorFlag
			//				14					commentFlag
			//				15					horizonalLayoutNum
			//				16					baseLayout
			//				17					lineLayout
			//				18					displayType
			public static int loadFromFile(string filePath, List<TestmodeBookkeep02TmlData> records)
			{
				// Runs before the file is opened, so a missing file leaves the list empty when the
				// exception escapes.
				records.Clear();
				uint i = 0;
				using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					var recordCount = reader.ReadInt32();
					var encoding	= System.Text.Encoding.UTF8;
					// With int recordCount and uint i compared as long, a count of zero or less
					// reads nothing.
					for (i = 0; i < recordCount; i++)
					{
						var record 			= new TestmodeBookkeep02TmlData();
						record.enumValue	 	= reader.ReadInt32();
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
						// These thirteen ints have no tags or lengths, so the read order must
						// match the writer exactly; a shift here misaligns every later record.
						record.item			 	= reader.ReadInt32();
						record.x			 	= reader.ReadInt32();
						record.y			 	= reader.ReadInt32();
						record.action			 	= reader.ReadInt32();
						record.param			 	= reader.ReadInt32();
						record.nextpage			 	= reader.ReadInt32();
						record.unselectFlag			 	= reader.ReadInt32();
						record.defaultCursorFlag			 	= reader.ReadInt32();
						record.commentFlag			 	= reader.ReadInt32();
						record.horizonalLayoutNum			 	= reader.ReadInt32();
						record.baseLayout			 	= reader.ReadInt32();
						record.lineLayout			 	= reader.ReadInt32();
						record.displayType			 	= reader.ReadInt32();
						// Added only once fully read; if the data ends mid-record, ReadInt32
						// throws and the rows added so far stay in the list.
						records.Add(record);
					}
				}
				// Equals recordCount when the loop finishes.
				return (int)i;
			}
		}
	}
}
