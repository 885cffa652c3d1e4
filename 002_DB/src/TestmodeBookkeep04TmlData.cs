/*
 * Decodes a binary table into TestmodeBookkeep04TmlData objects and appends them to a list the
 * caller passes in, after emptying it. The file opens with a 4-byte record count; each record then
 * holds an int ID, two UTF-8 strings each prefixed by a 4-byte byte length, and thirteen more
 * ints. registerTable gives the DBSingleton instance of this type to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB
{
	namespace Base
	{
		public class TestmodeBookkeep04TmlData: DBTable<TestmodeBookkeep04TmlData>
		{
			public int			enumValue;  //??[ID]
			/// <summary>
			/// Left null, not an empty string, if its length prefix is zero or less; name behaves
			/// the same.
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
				DBManager.registerTable(DBSingleton<TestmodeBookkeep04TmlData>.Instance);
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
			public static int loadFromFile(string filePath, List<TestmodeBookkeep04TmlData> records)
			{
				records.Clear();
				// Declared here so the loop count outlives the using block and becomes the return
				// value.
				uint i = 0;
				using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					var recordCount = reader.ReadInt32();
					var encoding	= System.Text.Encoding.UTF8;
					// Comparison is done as long because of the int and uint mix; a count of zero
					// or less skips the loop.
					for (i = 0; i < recordCount; i++)
					{
						var record 			= new TestmodeBookkeep04TmlData();
						record.enumValue	 	= reader.ReadInt32();
						// Bytes are read only for a positive length; zero or less leaves the
						// reader at the next length prefix.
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
						// Fixed-width ints with no field markers, so record size is 64 plus both
						// string lengths; two records with empty strings follow the count as 128
						// bytes.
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
						records.Add(record);
					}
				}
				// Equals recordCount once every record has been read.
				return (int)i;
			}
		}
	}
}
