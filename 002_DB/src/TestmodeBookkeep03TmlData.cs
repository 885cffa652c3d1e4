/*
 * Fills a caller-supplied list with TestmodeBookkeep03TmlData records decoded from a binary file:
 * a 4-byte record count, then per record an int ID, two length-prefixed UTF-8 strings and thirteen
 * ints. The reads follow field declaration order, so the file writer and this loader must change
 * together. registerTable is a separate step that gives the DBSingleton instance to
 * DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB
{
	namespace Base
	{
		public class TestmodeBookkeep03TmlData: DBTable<TestmodeBookkeep03TmlData>
		{
			public int			enumValue;  //??[ID]
			/// <summary>
			/// Null rather than empty when the stored length is zero or negative, as is name.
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
				DBManager.registerTable(DBSingleton<TestmodeBookkeep03TmlData>.Instance);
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
			public static int loadFromFile(string filePath, List<TestmodeBookkeep03TmlData> records)
			{
				// Any earlier contents are discarded up front, even if opening the file then
				// fails.
				records.Clear();
				uint i = 0;
				// The using block disposes the reader and its FileStream whether the loop ends
				// normally or throws.
				using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					var recordCount = reader.ReadInt32();
					var encoding	= System.Text.Encoding.UTF8;
					// The int count and uint index compare as long, so a zero or negative count
					// adds no records.
					for (i = 0; i < recordCount; i++)
					{
						var record 			= new TestmodeBookkeep03TmlData();
						record.enumValue	 	= reader.ReadInt32();
						var encStringSize = reader.ReadInt32();
						if(encStringSize > 0)
						 {
							record.enumName		 	= encoding.GetString(reader.ReadBytes(encStringSize));
						}
						// The second length-prefixed string; its prefix is read even when enumName
						// was empty, so every record carries both 4-byte lengths.
						var _StringSize = reader.ReadInt32();
						if(_StringSize > 0)
						 {
							record.name		 	= encoding.GetString(reader.ReadBytes(_StringSize));
						}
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
						// Appended only after all sixteen fields are read; an end-of-stream
						// ReadInt32 throws and leaves earlier records in place.
						records.Add(record);
					}
				}
				// Records added, which is recordCount after a complete read.
				return (int)i;
			}
		}
	}
}
