/*
 * Loads binary data tables into lists of record objects, one record type per table, and gives each
 * type a way to register its shared instance. Every type's static loadFromFile clears the caller's
 * list and opens the file. It reads a little-endian Int32 record count, then reads that many
 * records field by field in a fixed order. Each record starts with an Int32 enumValue, followed by
 * that type's own mix of length-prefixed UTF-8 strings and Int32 values. Records are appended in
 * file order, and the loop counter is returned as the number added. The loaders share no state;
 * the list and the return value are their only outputs, and each static registerTable passes the
 * DBSingleton instance for its type to DBManager.registerTable.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace DB.Base
{
    /// <summary>
    /// Record with an Int32 enumValue and three strings. On disk a record is 4 bytes of enumValue,
    /// then for each string a 4-byte length and that many UTF-8 bytes. A record with enumName "AB",
    /// an empty name and tips "x" therefore takes 4 + 6 + 4 + 5 = 19 bytes.
    /// </summary>
    public class StratEventTypeData : DBTable<StratEventTypeData>
    {
        /// <summary>
        /// First value of every record, read as a little-endian Int32 straight after the previous
        /// record's last byte, with no separator or padding.
        /// </summary>
        public Int32 enumValue;
        /// <summary>
        /// Stays null when its length prefix is zero or negative, because the loader assigns the
        /// string only for a positive length, so callers must allow for null.
        /// </summary>
        public String enumName;
        public String name;
        /// <summary>
        /// Read last in the record; like the other strings, its prefix counts UTF-8 bytes rather
        /// than characters, so "éa" is stored with prefix 3.
        /// </summary>
        public String tips;

        /// <summary>
        /// Passes the one shared instance of this type, taken from DBSingleton, to
        /// DBManager.registerTable. It is static and reads no record fields.
        /// </summary>
        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratEventTypeData>.Instance);
        }

        /// <summary>
        /// Replaces the contents of records with every record in the file at filePath, in file
        /// order, and returns how many were added. Reads are strictly sequential with no seeking or
        /// markers, so the order of the reads below is the file format. Moving, adding or removing
        /// one read shifts every field after it.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<StratEventTypeData> records)
        {
            // Cleared before the file is opened. A missing file, where FileMode.Open throws
            // FileNotFoundException, leaves the list empty; a later read failure leaves only the
            // records read before it, never entries from an earlier call.
            records.Clear();
            // Declared outside the loop so its final value outlives the using block and becomes
            // the return value.
            var readCount = 0U;

            // Disposing the BinaryReader at the end of the using block also closes the FileStream
            // it wraps, even when a read throws part way through.
            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Four-byte header before all records, read little-endian, so bytes 03 00 00 00
                // mean three records. A file shorter than 4 bytes throws EndOfStreamException
                // here.
                var recordCount = binaryReader.ReadInt32();
                // Strings are decoded from raw bytes with this encoding. BinaryReader.ReadString
                // would not fit this format, since it expects a 7-bit encoded length instead of
                // the plain Int32 prefix. Invalid UTF-8 bytes decode to U+FFFD replacement
                // characters instead of throwing.
                var encoding = Encoding.UTF8;

                // readCount is unsigned and recordCount is signed, so the comparison is done in
                // long. A negative count therefore runs no iterations instead of wrapping to a huge
                // unsigned bound. For example, recordCount = -1 gives 0 < -1, which is false, and
                // the method returns 0.
                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    // A fresh object for each record, so a string whose prefix is not positive
                    // keeps its default null instead of inheriting a value from an earlier record.
                    var record = new StratEventTypeData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        // Each string is an Int32 byte count followed by that many bytes; the
                        // braces scope nameLength so every string block can reuse the name.
                        var nameLength = binaryReader.ReadInt32();
                        // A zero or negative length consumes only the 4-byte prefix and leaves the
                        // field null. The guard also keeps negative counts away from ReadBytes,
                        // which throws ArgumentOutOfRangeException for them.
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        // If the file ends early, ReadBytes returns fewer bytes than requested
                        // without throwing. The truncated string is decoded from what remains, and
                        // the next ReadInt32 throws EndOfStreamException.
                        if(nameLength > 0)
                            record.tips = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Added only after all of its fields are read, so an exception mid-record
                    // never leaves a half-filled record in the list.
                    records.Add(record);
                }
            }
            // After a full loop, readCount equals recordCount when recordCount is positive and 0
            // otherwise. readCount never exceeds Int32.MaxValue, so the cast cannot overflow.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Same byte layout as the three-string type above, with fileName in the last string slot. That
    /// is at least 16 bytes per record when all three strings are empty.
    /// </summary>
    public class StratRangeTypeData : DBTable<StratRangeTypeData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Decoded like any other string field; the loader does not check it against the file
        /// system or open anything by this name.
        /// </summary>
        public String fileName;

        static void registerTable()
        {
            // Registers the DBSingleton instance of this type, following the same pattern as every
            // record type here.
            DBManager.registerTable(DBSingleton<StratRangeTypeData>.Instance);
        }

        /// <summary>
        /// A file with header count 2 and two records whose strings are all empty is 4 + 2 × 16 =
        /// 36 bytes, and this call returns 2.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<StratRangeTypeData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The count is taken as given and never compared with the file length. A count
                // larger than the records present ends in EndOfStreamException, with the list
                // holding the records read before it.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                // Runs once per declared record, and not at all for a count of 0, which returns 0
                // and leaves the list empty.
                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new StratRangeTypeData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        // Last field of the record; the next record's enumValue starts at the very
                        // next byte.
                        if(nameLength > 0)
                            record.fileName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    records.Add(record);
                }
            }
            // Equals the number of records added, which is 2 in the 36-byte example.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Record of enumValue, three strings and a trailing Int32 cutsceneType. The smallest record,
    /// with all strings empty, is 4 + 3 × 4 + 4 = 20 bytes.
    /// </summary>
    public class StratResourceData : DBTable<StratResourceData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Stored and read as a length-prefixed UTF-8 string, not as an integer.
        /// </summary>
        public String resourceId;
        public Int32 cutsceneType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratResourceData>.Instance);
        }

        /// <summary>
        /// Same sequence as the other loaders, with one extra Int32 read after the three strings of
        /// each record.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<StratResourceData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // A header of 0 yields an empty list and a return of 0, and nothing past the
                // header is read.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new StratResourceData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.resourceId = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Follows the last string directly, so its offset depends on all three string
                    // lengths. With strings of 2, 0 and 5 bytes it starts 4 + 6 + 4 + 9 = 23 bytes
                    // into the record.
                    record.cutsceneType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Records the loop completed, equal to records.Count when no exception occurred.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Two strings, then an Int32 signatureId where the three-string types have a third length
    /// prefix. Files of the two layouts are not interchangeable between their loaders. The smallest
    /// record is 16 bytes.
    /// </summary>
    public class StratSignatureData : DBTable<StratSignatureData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Read as a plain Int32; nothing checks it for uniqueness across records.
        /// </summary>
        public Int32 signatureId;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratSignatureData>.Instance);
        }

        /// <summary>
        /// Reads enumValue, enumName, name and signatureId for each record, in that order.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<StratSignatureData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count; every record after it has the two-string-plus-integer layout.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new StratSignatureData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Starts right after name's bytes. With an empty enumName and name "abc" it
                    // sits at 4 + 4 + 4 + 3 = 15 bytes into the record.
                    record.signatureId = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Returns the count of records read, as in the other loaders.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Smallest layout here: enumValue and two strings, 12 bytes per record when both strings are
    /// empty.
    /// </summary>
    public class StratTimeTypeData : DBTable<StratTimeTypeData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<StratTimeTypeData>.Instance);
        }

        /// <summary>
        /// A file with count 1, enumValue 7, enumName "AB" and an empty name is 4 + 4 + 6 + 4 = 18
        /// bytes, and this call returns 1 with name left null.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<StratTimeTypeData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count, read before any record; a count of 1 reads exactly one record.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new StratTimeTypeData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        // A prefix of -5 is treated like 0: no bytes are skipped, and the next
                        // read begins right after the prefix.
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // The record goes into the caller's list; the loader keeps no reference of its
                    // own.
                    records.Add(record);
                }
            }
            // One more than the last index added.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Three strings after enumValue, with cueName last. The byte layout matches the other
    /// three-string types, so a record with all strings empty is 16 bytes.
    /// </summary>
    public class SystemVoiceCueData : DBTable<SystemVoiceCueData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Null when its prefix is not positive, like the other strings, so a record may carry no
        /// cueName.
        /// </summary>
        public String cueName;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<SystemVoiceCueData>.Instance);
        }

        /// <summary>
        /// Reads enumValue and then enumName, name and cueName in that order for every record.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<SystemVoiceCueData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new SystemVoiceCueData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        // Third string of the record; its bytes end the record, and the next
                        // enumValue follows.
                        if(nameLength > 0)
                            record.cueName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    records.Add(record);
                }
            }
            // Count of records appended by this call.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Widest string layout: five strings between enumValue and a trailing Int32 sortKey. A record
    /// with all strings empty is 4 + 5 × 4 + 4 = 28 bytes.
    /// </summary>
    public class SystemVoiceData : DBTable<SystemVoiceData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Each of voiceActor, awbName and acbName is decoded separately and may be null on its own
        /// when its prefix is not positive.
        /// </summary>
        public String voiceActor;
        public String awbName;
        public String acbName;
        /// <summary>
        /// Read as stored; the loader does not sort by it, so the list stays in file order.
        /// </summary>
        public Int32 sortKey;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<SystemVoiceData>.Instance);
        }

        /// <summary>
        /// Reads five prefixed strings and one Int32 per record, in declaration order.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<SystemVoiceData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The count bounds the loop; no end marker ends reading early.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new SystemVoiceData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.voiceActor = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.awbName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.acbName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Follows five variable-length strings, so with all of them empty it sits at
                    // byte 24 of the record.
                    record.sortKey = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// enumValue, two strings and a trailing Int32 ptn, at least 16 bytes per record.
    /// </summary>
    public class TestData : DBTable<TestData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Read last in each record as an Int32, right after name's bytes.
        /// </summary>
        public Int32 ptn;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestData>.Instance);
        }

        /// <summary>
        /// Same two-string-plus-integer layout as the signature type, with ptn in the integer slot.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // With both strings empty this is read at bytes 12 to 15 of the record.
                    record.ptn = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Two strings, then four Int32 flags, at least 4 + 8 + 16 = 28 bytes per record.
    /// </summary>
    public class TestitemDrawStatusData : DBTable<TestitemDrawStatusData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        /// <summary>
        /// Each flag is a raw Int32 read as stored; the loader does not limit them to 0 or 1.
        /// </summary>
        public Int32 displayFlag;
        public Int32 cursorFlag;
        public Int32 buttonFlag;
        public Int32 lineKeepFlag;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestitemDrawStatusData>.Instance);
        }

        /// <summary>
        /// Reads enumValue, two strings and four flags per record, always in this order.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestitemDrawStatusData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestitemDrawStatusData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // The four flags sit back to back with no padding, 16 bytes in total after
                    // name.
                    record.displayFlag = binaryReader.ReadInt32();
                    record.cursorFlag = binaryReader.ReadInt32();
                    record.buttonFlag = binaryReader.ReadInt32();
                    record.lineKeepFlag = binaryReader.ReadInt32();
                    // The record is appended only after its last flag, lineKeepFlag, has been
                    // read.
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Same byte layout as the time-type records: enumValue and two strings. Each type still has
    /// its own loader and registration.
    /// </summary>
    public class TestmodeActionData : DBTable<TestmodeActionData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeActionData>.Instance);
        }

        /// <summary>
        /// With two records whose strings are all empty, the file is 4 + 2 × 12 = 28 bytes and the
        /// call returns 2.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeActionData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count; a file holding only this header and a count of 0 is 4 bytes long.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeActionData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // The list grows by exactly one per loop pass.
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Shares its layout with every type below: enumValue, enumName, name, then thirteen Int32
    /// values from item to displayType. That is 4 + 8 + 52 = 64 bytes per record when both strings
    /// are empty.
    /// </summary>
    public class TestmodeAimeCardReaderTestData : DBTable<TestmodeAimeCardReaderTestData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeAimeCardReaderTestData>.Instance);
        }

        /// <summary>
        /// Reads the two strings and then thirteen integers per record, strictly in declaration
        /// order.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeAimeCardReaderTestData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeAimeCardReaderTestData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // The integers follow name directly. With enumName "ab" and name "xyz", item
                    // starts at 4 + 6 + 7 = 17 and displayType at 17 + 12 × 4 = 65 bytes into the
                    // record.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    // Last of the thirteen integers; the record ends 4 bytes later.
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Same thirteen-integer layout as the type above, read field for field the same way.
    /// </summary>
    public class TestmodeAllnetAccountingStatusData : DBTable<TestmodeAllnetAccountingStatusData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeAllnetAccountingStatusData>.Instance);
        }

        /// <summary>
        /// A file with count 3 and records whose strings are empty is 4 + 3 × 64 = 196 bytes, and
        /// this call returns 3.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeAllnetAccountingStatusData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count. If it says 3 but the file holds 130 bytes, two full records are
                // added and the third read throws EndOfStreamException.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeAllnetAccountingStatusData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Start of the fixed block of thirteen Int32 values, 52 bytes that follow
                    // name's bytes.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Thirteen-integer layout again, 64 bytes per record with empty strings.
    /// </summary>
    public class TestmodeAllnetDownloadStatusData : DBTable<TestmodeAllnetDownloadStatusData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeAllnetDownloadStatusData>.Instance);
        }

        /// <summary>
        /// Reads records in file order; the list index of each record matches its position in the
        /// file.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeAllnetDownloadStatusData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // A header of 0 returns 0 and leaves the list empty.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeAllnetDownloadStatusData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Values are read as stored; x and y are not range-checked.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Thirteen-integer layout, identical to the other types of this shape.
    /// </summary>
    public class TestmodeBackupClearConfirmData : DBTable<TestmodeBackupClearConfirmData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeBackupClearConfirmData>.Instance);
        }

        /// <summary>
        /// Reads the same field sequence as its neighbours; only the record type created differs.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeBackupClearConfirmData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count, read once before the loop.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeBackupClearConfirmData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // If enumName's prefix overstates its bytes, this block and every later record
                    // are read from shifted positions, since nothing realigns the stream.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Thirteen-integer layout, 64 bytes per record with empty strings.
    /// </summary>
    public class TestmodeBackupClearDoneData : DBTable<TestmodeBackupClearDoneData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeBackupClearDoneData>.Instance);
        }

        /// <summary>
        /// For a record with enumName "ok" and an empty name, this loader consumes 4 + 6 + 4 + 52 =
        /// 66 bytes.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeBackupClearDoneData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count; records follow with no gap.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeBackupClearDoneData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // First of the thirteen integers; nextpage and the rest keep the same order in
                    // every type of this layout.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Thirteen-integer layout, read field by field like the other types of its shape.
    /// </summary>
    public class TestmodeBackupClearData : DBTable<TestmodeBackupClearData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeBackupClearData>.Instance);
        }

        /// <summary>
        /// Clears records and fills it from filePath, returning the record count.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeBackupClearData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The count alone bounds the loop, and trailing bytes after the last record are
                // never read.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeBackupClearData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // Thirteen Int32 reads in a row, 52 bytes regardless of the string lengths
                    // before them.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Thirteen-integer layout, 64 bytes per record when both strings are empty.
    /// </summary>
    public class TestmodeBookkeep01SateData : DBTable<TestmodeBookkeep01SateData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeBookkeep01SateData>.Instance);
        }

        /// <summary>
        /// Same field sequence as the other thirteen-integer loaders; a file written for one of
        /// them reads here byte for byte.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeBookkeep01SateData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count read before any record.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeBookkeep01SateData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // With empty strings, item starts at byte 12 of the record and displayType at
                    // byte 60.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    records.Add(record);
                }
            }
            // Number of records appended.
            return (Int32)readCount;
        }
    }

    /// <summary>
    /// Thirteen-integer layout once more, read in the same fixed order.
    /// </summary>
    public class TestmodeBookkeep01TmlData : DBTable<TestmodeBookkeep01TmlData>
    {
        public Int32 enumValue;
        public String enumName;
        public String name;
        public Int32 item;
        public Int32 x;
        public Int32 y;
        public Int32 action;
        public Int32 param;
        public Int32 nextpage;
        public Int32 unselectFlag;
        public Int32 defaultCursorFlag;
        public Int32 commentFlag;
        public Int32 horizonalLayoutNum;
        public Int32 baseLayout;
        public Int32 lineLayout;
        public Int32 displayType;

        static void registerTable()
        {
            DBManager.registerTable(DBSingleton<TestmodeBookkeep01TmlData>.Instance);
        }

        /// <summary>
        /// For count 2 with name "abcd" in each record and empty enumName, the file is 4 + 2 × (4 +
        /// 4 + 8 + 52) = 140 bytes.
        /// </summary>
        public static Int32 loadFromFile(String filePath, List<TestmodeBookkeep01TmlData> records)
        {
            records.Clear();
            var readCount = 0U;

            using (var binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // Header count; any value past the records actually present ends in
                // EndOfStreamException.
                var recordCount = binaryReader.ReadInt32();
                var encoding = Encoding.UTF8;

                for (readCount = 0U; readCount < recordCount; ++readCount)
                {
                    var record = new TestmodeBookkeep01TmlData();

                    record.enumValue = binaryReader.ReadInt32();
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.enumName = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    {
                        var nameLength = binaryReader.ReadInt32();
                        if(nameLength > 0)
                            record.name = encoding.GetString(binaryReader.ReadBytes(nameLength));
                    }
                    // The integers start right after name's bytes and are read as stored.
                    record.item = binaryReader.ReadInt32();
                    record.x = binaryReader.ReadInt32();
                    record.y = binaryReader.ReadInt32();
                    record.action = binaryReader.ReadInt32();
                    record.param = binaryReader.ReadInt32();
                    record.nextpage = binaryReader.ReadInt32();
                    record.unselectFlag = binaryReader.ReadInt32();
                    record.defaultCursorFlag = binaryReader.ReadInt32();
                    record.commentFlag = binaryReader.ReadInt32();
                    record.horizonalLayoutNum = binaryReader.ReadInt32();
                    record.baseLayout = binaryReader.ReadInt32();
                    record.lineLayout = binaryReader.ReadInt32();
                    record.displayType = binaryReader.ReadInt32();
                    // Appended after displayType, the last field, is read.
                    records.Add(record);
                }
            }
            // Number of records appended, 2 in the 140-byte example.
            return (Int32)readCount;
        }
    }

}
