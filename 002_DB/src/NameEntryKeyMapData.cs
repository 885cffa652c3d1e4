/*
 * Loads name entry key map rows from a binary file into NameEntryKeyMapData objects. After a
 * 4-byte record count, each record is enumValue, the length-prefixed UTF-8 strings enumName and
 * name, and the integer kanji. Two more strings, kigou and alphabet, follow, then the integers
 * ngSkipFlag, kanjiNoSkipFlag and prolongedFlag. Integers and strings alternate, so each read must
 * stay in exactly this sequence.
 */
using System.IO;
using System.Collections.Generic;

namespace DB 
{
	namespace Base
	{
		public class NameEntryKeyMapData : DBTable<NameEntryKeyMapData>
		{
			public int		enumValue;
			public string	enumName;
			public string	name;
			/// <summary>
			/// kanji is an integer, unlike the fields kigou and alphabet next to it, which are
			/// strings.
			/// </summary>
			public int		kanji;
			public string	kigou;
			public string	alphabet;
			public int		ngSkipFlag;
			public int		kanjiNoSkipFlag;
			public int		prolongedFlag;
		
			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<NameEntryKeyMapData>.Instance);
			}
			
			public static  int loadFromFile(string filePath, List<NameEntryKeyMapData> records)
			{
				records.Clear();
				uint indexRecord = 0;
				using(var reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordNum = reader.ReadInt32();
					var utf8 = System.Text.Encoding.UTF8;
			
					for (indexRecord = 0; indexRecord < recordNum; ++indexRecord)
					{
						NameEntryKeyMapData record	= new NameEntryKeyMapData();

						/*	int型変数 enumValue	*/
						record.enumValue = reader.ReadInt32();
						
						/*	文字列型 enumName	*/
						{
							int enumName_length  = reader.ReadInt32();
							if (enumName_length > 0 )
							{
								record.enumName = utf8.GetString(reader.ReadBytes(enumName_length));
							}
						}

						/*	文字列型 name	*/
						{
							int name_length  = reader.ReadInt32();
							if (name_length > 0 )
							{
								record.name = utf8.GetString(reader.ReadBytes(name_length));
							}
						}

						/*	整数型 kanji	*/
						record.kanji = reader.ReadInt32();
						
						/*	文字列型 kigou	*/
						{
							// Each string read consumes 4 bytes plus its length; for example, a
							// kigou length of 3 advances the stream 7 bytes before alphabet's
							// prefix.
							int kigou_length  = reader.ReadInt32();
							if (kigou_length > 0 )
							{
								record.kigou = utf8.GetString(reader.ReadBytes(kigou_length));
							}
						}

						
						/*	文字列型 alphabet	*/
						{
							int alphabet_length  = reader.ReadInt32();
							if (alphabet_length > 0 )
							{
								record.alphabet = utf8.GetString(reader.ReadBytes(alphabet_length));
							}
						}

						/*	整数型 ngSkipFlag	*/
						record.ngSkipFlag = reader.ReadInt32();
						/*	整数型 kanjiNoSkipFlag	*/
						record.kanjiNoSkipFlag = reader.ReadInt32();
						/*	整数型 prolongedFlag	*/
						record.prolongedFlag = reader.ReadInt32();

						// Fields whose stored string length was 0 or less stay null on the added
						// record.
						records.Add(record);
					}
				}
				return (int)indexRecord;
			}
		}
	}
}
