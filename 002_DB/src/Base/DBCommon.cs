/*
 * Defines row types for binary tables, each paired with a static loader that fills a caller's list
 * from a file. Each file starts with a little-endian int32 record count, followed by that many
 * records with no padding between them. Every loader follows the same path: clear the list, open
 * the file read-only and read the count. Then, for each record, it reads an int32 enumValue, the
 * enumName and name strings (each an int32 length plus UTF-8 bytes) and the type's own fields in
 * declaration order, and appends the record. Each type also has a private registerTable that hands
 * its DBSingleton instance to DBManager.registerTable. The loaders share no state, but each file's
 * byte layout must match its read order exactly.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base
{
    /// <summary>
    /// Holds one row whose fixed part is eight int32 button values, four prefixed left and four
    /// prefixed right, after the common key and two strings. Fields keep their defaults (0 or null)
    /// unless the loader assigns them.
    /// </summary>
    public class CommonFrameButtonData : DBTable<CommonFrameButtonData>
    {
        /// <summary>
        /// Hands the DBSingleton instance of this type to DBManager.registerTable; loadFromFile
        /// fills a caller-supplied list and does not touch that instance, so registering and
        /// loading are separate steps.
        /// </summary>
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonFrameButtonData>.Instance);
        }

        /// <summary>
        /// Replaces the contents of records with every record in the file at filePath and returns
        /// how many were read. The list is cleared before the file is opened, so a missing file or
        /// a read that throws leaves it empty or partly filled instead of holding the old rows.
        /// With both strings empty a record takes 44 bytes: 4 for enumValue, 4 for each string
        /// length and 32 for the eight button ints.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonFrameButtonData> records)
        {
            records.Clear();
            // Declared outside the loop so its final value can be returned; it never exceeds
            // recordCount, which is an int, so the closing cast back to int cannot overflow.
            uint readCount = 0;
            // The using block disposes the reader, which also closes the FileStream, even when a
            // read throws; FileMode.Open makes a missing file throw rather than creating one.
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // BinaryReader reads little-endian, so leading bytes 05 00 00 00 give a count of
                // 5; a zero-byte file throws EndOfStreamException here instead of returning 0.
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                // The unsigned counter is widened to long before comparing with the signed count,
                // so a zero or negative count such as -1 gives 0 < -1 false, reads nothing and
                // returns 0.
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonFrameButtonData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        // A length of zero or less reads no bytes and leaves the field null, not
                        // an empty string; the braces keep each length_byte local so the same name
                        // can be reused for the next string.
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            // ReadBytes returns fewer bytes than asked if the stream ends first;
                            // only those are decoded, and the next ReadInt32 then throws
                            // EndOfStreamException.
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // The eight button ints follow the name bytes directly, left ones before right
                    // ones; one missing or extra int in the file shifts every later field and
                    // every later record by four bytes.
                    rec.leftButton01 = reader.ReadInt32();
                    rec.leftButton02 = reader.ReadInt32();
                    rec.leftButton03 = reader.ReadInt32();
                    rec.leftButton04 = reader.ReadInt32();
                    rec.rightButton01 = reader.ReadInt32();
                    rec.rightButton02 = reader.ReadInt32();
                    rec.rightButton03 = reader.ReadInt32();
                    rec.rightButton04 = reader.ReadInt32();
                    // Records are appended in file order with no check for a repeated enumValue,
                    // so duplicates are kept side by side.
                    records.Add(rec);
                }
            }
            // After a complete read this equals the count from the file's first four bytes.
            return (int)readCount;
        }

        /// <summary>
        /// Read first in every record; nothing here checks it against the record's position in the
        /// list.
        /// </summary>
        public int enumValue;
        /// <summary>
        /// Null when the stored byte length was zero or negative.
        /// </summary>
        public string enumName;
        public string name;
        public int leftButton01;
        public int leftButton02;
        public int leftButton03;
        public int leftButton04;
        public int rightButton01;
        public int rightButton02;
        public int rightButton03;
        public int rightButton04;
    }

    /// <summary>
    /// Holds one row with four int32 values after the common part, read in the order
    /// defaultMessage, defaultButton, underFlag, coverFlag.
    /// </summary>
    public class CommonFrameData : DBTable<CommonFrameData>
    {
        /// <summary>
        /// Registers this type's DBSingleton instance with DBManager, the same single step every
        /// type here performs.
        /// </summary>
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonFrameData>.Instance);
        }

        /// <summary>
        /// Follows the same clear, open, count, read-and-append sequence as every loader here. A
        /// record with empty strings is 4 + 4 + 4 + 16 = 28 bytes, so a file of three such records
        /// is 4 + 84 = 88 bytes long.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonFrameData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                // Runs once per record announced in the header; the file is not checked for bytes
                // left over after the last record.
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonFrameData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // These ints start right after the name bytes; when name is empty they start
                    // straight after its zero length.
                    rec.defaultMessage = reader.ReadInt32();
                    rec.defaultButton = reader.ReadInt32();
                    // Both flags are plain int32 values; no range is enforced, so any value in the
                    // file reaches the field unchanged.
                    rec.underFlag = reader.ReadInt32();
                    rec.coverFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int defaultMessage;
        public int defaultButton;
        public int underFlag;
        public int coverFlag;
    }

    /// <summary>
    /// Holds one row whose payload is a third length-prefixed string, text, after enumName and
    /// name.
    /// </summary>
    public class CommonFrameMessageData : DBTable<CommonFrameMessageData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonFrameMessageData>.Instance);
        }

        /// <summary>
        /// With all three strings empty a record is 16 bytes, the key plus three zero lengths; a
        /// record whose text is 10 UTF-8 bytes and whose other strings are empty takes 26.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonFrameMessageData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonFrameMessageData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        // text is read last, so its stored length decides where the next record's
                        // enumValue begins.
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            // The prefix counts bytes, not characters: two characters of three
                            // UTF-8 bytes each carry a prefix of 6.
                            rec.text = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        /// <summary>
        /// Null rather than empty when the stored byte count is zero.
        /// </summary>
        public string text;
    }

    /// <summary>
    /// Holds one row with three strings (enumName, name, displayName) followed by two int32 fields,
    /// timer and timerInvalidFlag.
    /// </summary>
    public class CommonHeaderData : DBTable<CommonHeaderData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonHeaderData>.Instance);
        }

        /// <summary>
        /// Each record is at least 4 + 12 + 8 = 24 bytes, the minimum reached when all three
        /// strings are empty.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonHeaderData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonHeaderData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        // displayName lies between name and timer, so its length has to be read
                        // before the two ints can be located.
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.displayName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // timer and timerInvalidFlag are read as two independent int32 values; the
                    // loader does not relate one to the other.
                    rec.timer = reader.ReadInt32();
                    rec.timerInvalidFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public string displayName;
        public int timer;
        public int timerInvalidFlag;
    }

    /// <summary>
    /// Holds one row with three int32 fields after the strings: se, satelliteLamp and terminalLamp.
    /// </summary>
    public class CommonInputButtonData : DBTable<CommonInputButtonData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonInputButtonData>.Instance);
        }

        /// <summary>
        /// Same layout rules as the other loaders; a record with empty strings is 24 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonInputButtonData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonInputButtonData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // Read in the order se, satelliteLamp, terminalLamp and stored as raw ints; no
                    // lookup into the lamp tables defined here happens during loading.
                    rec.se = reader.ReadInt32();
                    rec.satelliteLamp = reader.ReadInt32();
                    rec.terminalLamp = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int se;
        public int satelliteLamp;
        public int terminalLamp;
    }

    /// <summary>
    /// Holds one row with sixteen int32 fields after the strings, from startPc through
    /// rightArrowPc, read in declaration order.
    /// </summary>
    public class CommonInputData : DBTable<CommonInputData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonInputData>.Instance);
        }

        /// <summary>
        /// With empty strings each record is 4 + 8 + 64 = 76 bytes, so a file holding two such
        /// records plus the count is 156 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonInputData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonInputData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // The sixteen ints are read back to back. If updown were missing from the
                    // file, upPc's value would land in updown and every later field would shift by
                    // one.
                    rec.startPc = reader.ReadInt32();
                    rec.updown = reader.ReadInt32();
                    rec.upPc = reader.ReadInt32();
                    rec.downPc = reader.ReadInt32();
                    rec.leftright = reader.ReadInt32();
                    rec.leftPc = reader.ReadInt32();
                    rec.rightPc = reader.ReadInt32();
                    // decidePc1 and decidePc2, like cancelPc1 and cancelPc2, are separate fields
                    // read in that order, the 1 before the 2.
                    rec.decidePc1 = reader.ReadInt32();
                    rec.decidePc2 = reader.ReadInt32();
                    rec.cancelPc1 = reader.ReadInt32();
                    rec.cancelPc2 = reader.ReadInt32();
                    rec.lockPc = reader.ReadInt32();
                    rec.menuPc = reader.ReadInt32();
                    rec.schoolPc = reader.ReadInt32();
                    rec.leftArrowPc = reader.ReadInt32();
                    rec.rightArrowPc = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int startPc;
        public int updown;
        public int upPc;
        public int downPc;
        public int leftright;
        public int leftPc;
        public int rightPc;
        public int decidePc1;
        public int decidePc2;
        public int cancelPc1;
        public int cancelPc2;
        public int lockPc;
        public int menuPc;
        public int schoolPc;
        public int leftArrowPc;
        public int rightArrowPc;
    }

    /// <summary>
    /// Holds one row with two int32 fields after the strings, mouse then keycode.
    /// </summary>
    public class CommonInputKeymouseData : DBTable<CommonInputKeymouseData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonInputKeymouseData>.Instance);
        }

        /// <summary>
        /// Twenty bytes per record when both strings are empty.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonInputKeymouseData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonInputKeymouseData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // mouse comes before keycode in the file; both are kept as raw int32 values,
                    // with no conversion to any UnityEngine key type.
                    rec.mouse = reader.ReadInt32();
                    rec.keycode = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int mouse;
        public int keycode;
    }

    /// <summary>
    /// Holds one row made only of the common part shared by every type here: enumValue, enumName
    /// and name.
    /// </summary>
    public class CommonInputSatelliteLampData : DBTable<CommonInputSatelliteLampData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonInputSatelliteLampData>.Instance);
        }

        /// <summary>
        /// A record with empty strings is 12 bytes. The leading count is still needed for an empty
        /// table: a file of just 00 00 00 00 returns 0 with an empty list.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonInputSatelliteLampData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonInputSatelliteLampData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // Nothing follows name in this layout, so the next record begins immediately
                    // after the name bytes.
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
    }

    /// <summary>
    /// Same three-field layout as CommonInputSatelliteLampData but a separate class, so it
    /// registers under its own closed DBSingleton type and loads into its own list type.
    /// </summary>
    public class CommonInputTerminalLampData : DBTable<CommonInputTerminalLampData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonInputTerminalLampData>.Instance);
        }

        /// <summary>
        /// Because the byte layout matches the satellite lamp loader field for field, either loader
        /// can read a file written for the other; only the resulting record type differs.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonInputTerminalLampData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonInputTerminalLampData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
    }

    /// <summary>
    /// Holds one row mixing ints and a float after the strings: minValue, nextSecond and
    /// resetValue.
    /// </summary>
    public class CommonInputTrackballData : DBTable<CommonInputTrackballData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonInputTrackballData>.Instance);
        }

        /// <summary>
        /// A record with empty strings is 24 bytes, the float taking four bytes like each int.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonInputTrackballData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonInputTrackballData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    rec.minValue = reader.ReadInt32();
                    // nextSecond is read as a 4-byte IEEE 754 single. An int 1 stored in this slot
                    // would read as a tiny denormal value near 1.4e-45, not 1.0.
                    rec.nextSecond = reader.ReadSingle();
                    rec.resetValue = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int minValue;
        public float nextSecond;
        public int resetValue;
    }

    /// <summary>
    /// Holds one row with an int basePath followed by three more strings, prefix, suffix and
    /// fileExt, after the common part.
    /// </summary>
    public class CommonResourceTypeData : DBTable<CommonResourceTypeData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonResourceTypeData>.Instance);
        }

        /// <summary>
        /// Five length-prefixed strings per record; with all of them empty a record is 4 + 8 + 4 +
        /// 12 = 28 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonResourceTypeData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonResourceTypeData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // basePath is read as a raw int between name and prefix, so the file stores
                    // four plain bytes here rather than a length and text.
                    rec.basePath = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            // Each of prefix, suffix and fileExt stays null when its stored length
                            // is zero, so a record without a suffix has suffix null, not empty.
                            rec.prefix = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.suffix = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.fileExt = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int basePath;
        public string prefix;
        public string suffix;
        public string fileExt;
    }

    /// <summary>
    /// Holds one row with windowType and prefab ints, title and message strings, then eleven more
    /// values for timing, voice, buttons and a flag, one of them a float.
    /// </summary>
    public class CommonWindowData : DBTable<CommonWindowData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonWindowData>.Instance);
        }

        /// <summary>
        /// Uses the longest mixed layout here. With every string empty a record is 68 bytes: twelve
        /// int32 values (48), four string lengths (16) and one float (4).
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonWindowData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonWindowData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // windowType and prefab are read before title, so these two strings sit in the
                    // middle of the record, not next to enumName and name.
                    rec.windowType = reader.ReadInt32();
                    rec.prefab = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.title = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.message = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // second is an int while inputUnableSecond, two fields later, is a float;
                    // swapping them in the file would misread both values.
                    rec.second = reader.ReadInt32();
                    rec.systemVoiceCue = reader.ReadInt32();
                    rec.inputUnableSecond = reader.ReadSingle();
                    rec.timeoutButton = reader.ReadInt32();
                    // button0 to button4 are five separate ints read in index order.
                    rec.button0 = reader.ReadInt32();
                    rec.button1 = reader.ReadInt32();
                    rec.button2 = reader.ReadInt32();
                    rec.button3 = reader.ReadInt32();
                    rec.button4 = reader.ReadInt32();
                    // Last field of the record; the next record's enumValue begins right after it.
                    rec.appOfflineFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int windowType;
        public int prefab;
        public string title;
        public string message;
        public int second;
        public int systemVoiceCue;
        public float inputUnableSecond;
        public int timeoutButton;
        public int button0;
        public int button1;
        public int button2;
        public int button3;
        public int button4;
        public int appOfflineFlag;
    }

    /// <summary>
    /// Holds one row with a fourth field, the path string, after the common part.
    /// </summary>
    public class CommonWindowPrefabData : DBTable<CommonWindowPrefabData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonWindowPrefabData>.Instance);
        }

        /// <summary>
        /// Sixteen bytes per record when all three strings are empty.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonWindowPrefabData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonWindowPrefabData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            // path is decoded as UTF-8 and stored unchanged; nothing here checks
                            // that it exists or alters its separators.
                            rec.path = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public string path;
    }

    /// <summary>
    /// Holds one row with two ints, four unsigned 32-bit corner colors and four image and ornament
    /// index ints after the strings.
    /// </summary>
    public class CommonWindowTypeData : DBTable<CommonWindowTypeData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CommonWindowTypeData>.Instance);
        }

        /// <summary>
        /// With both strings empty a record is 52 bytes: key 4, lengths 8, two ints 8, four colors
        /// 16 and four indices 16.
        /// </summary>
        public static int loadFromFile(string filePath, List<CommonWindowTypeData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CommonWindowTypeData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    rec.seAppear = reader.ReadInt32();
                    rec.colorChangeFlag = reader.ReadInt32();
                    // The colors use ReadUInt32, so bytes FF FF FF FF become 4294967295 rather
                    // than -1; the corners are read top-left, top-right, bottom-left,
                    // bottom-right.
                    rec.topLeftColor = reader.ReadUInt32();
                    rec.topRightColor = reader.ReadUInt32();
                    rec.bottomLeftColor = reader.ReadUInt32();
                    rec.bottomRightColor = reader.ReadUInt32();
                    // The four index ints follow the colors and are stored as read, with no check
                    // against any image list.
                    rec.multiImageIndex = reader.ReadInt32();
                    rec.multiImage2Index = reader.ReadInt32();
                    rec.ornamentTlIndex = reader.ReadInt32();
                    rec.ornamentBrIndex = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int seAppear;
        public int colorChangeFlag;
        public uint topLeftColor;
        public uint topRightColor;
        public uint bottomLeftColor;
        public uint bottomRightColor;
        public int multiImageIndex;
        public int multiImage2Index;
        public int ornamentTlIndex;
        public int ornamentBrIndex;
    }

    /// <summary>
    /// Holds one row with a single int32 rate after the strings.
    /// </summary>
    public class ConsecutiveWinsRateData : DBTable<ConsecutiveWinsRateData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<ConsecutiveWinsRateData>.Instance);
        }

        /// <summary>
        /// Sixteen bytes per record when both strings are empty.
        /// </summary>
        public static int loadFromFile(string filePath, List<ConsecutiveWinsRateData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new ConsecutiveWinsRateData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // rate is a whole int32, so no fractional part is read here.
                    rec.rate = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int rate;
    }

    /// <summary>
    /// Holds one row with three ints after the strings: customizeListCategory, subCategoryFlag and
    /// displayFlag. CustomizeAvatarListData and CustomizeBattlebgmListData have the same layout.
    /// </summary>
    public class CreditShopListData : DBTable<CreditShopListData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CreditShopListData>.Instance);
        }

        /// <summary>
        /// Since the byte layout matches those two types, this loader reads their files just as
        /// well; a record with empty strings is 24 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<CreditShopListData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CreditShopListData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // The three ints are read in this order, and none of them is checked against
                    // CustomizeCategoryData records.
                    rec.customizeListCategory = reader.ReadInt32();
                    rec.subCategoryFlag = reader.ReadInt32();
                    rec.displayFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int customizeListCategory;
        public int subCategoryFlag;
        public int displayFlag;
    }

    /// <summary>
    /// Holds one row with a single int preloadFlag after the strings.
    /// </summary>
    public class CueSheetData : DBTable<CueSheetData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CueSheetData>.Instance);
        }

        /// <summary>
        /// Sixteen bytes per record when both strings are empty; records keep file order in the
        /// list.
        /// </summary>
        public static int loadFromFile(string filePath, List<CueSheetData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CueSheetData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // Kept as an int32, so any nonzero value is stored as is rather than turned
                    // into a bool.
                    rec.preloadFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int preloadFlag;
    }

    /// <summary>
    /// Holds one list row with the same three trailing ints as CreditShopListData:
    /// customizeListCategory, subCategoryFlag and displayFlag.
    /// </summary>
    public class CustomizeAvatarListData : DBTable<CustomizeAvatarListData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CustomizeAvatarListData>.Instance);
        }

        /// <summary>
        /// Reads 24-byte records when both strings are empty, appending each one in file order.
        /// </summary>
        public static int loadFromFile(string filePath, List<CustomizeAvatarListData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CustomizeAvatarListData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // Raw int32 values stored without validation; a category value with no
                    // matching CustomizeCategoryData row is kept as it is.
                    rec.customizeListCategory = reader.ReadInt32();
                    rec.subCategoryFlag = reader.ReadInt32();
                    rec.displayFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int customizeListCategory;
        public int subCategoryFlag;
        public int displayFlag;
    }

    /// <summary>
    /// Holds one list row whose layout is identical to CustomizeAvatarListData and
    /// CreditShopListData.
    /// </summary>
    public class CustomizeBattlebgmListData : DBTable<CustomizeBattlebgmListData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CustomizeBattlebgmListData>.Instance);
        }

        /// <summary>
        /// Same 24-byte minimum per record; the same file bytes would load into any of the three
        /// list types.
        /// </summary>
        public static int loadFromFile(string filePath, List<CustomizeBattlebgmListData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CustomizeBattlebgmListData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // Read in the same order as in the other two list types, so changing the order
                    // for one format means changing it in this loader too.
                    rec.customizeListCategory = reader.ReadInt32();
                    rec.subCategoryFlag = reader.ReadInt32();
                    rec.displayFlag = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int customizeListCategory;
        public int subCategoryFlag;
        public int displayFlag;
    }

    /// <summary>
    /// Holds one row with three ints, commonHeaderId, commonFrameId and commonButtonId. These are
    /// read as plain values, and nothing here links them to CommonHeaderData, CommonFrameData or
    /// CommonFrameButtonData records.
    /// </summary>
    public class CustomizeCategoryData : DBTable<CustomizeCategoryData>
    {
        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<CustomizeCategoryData>.Instance);
        }

        /// <summary>
        /// Reads records of the same 24-byte minimum size as the list types above it.
        /// </summary>
        public static int loadFromFile(string filePath, List<CustomizeCategoryData> records)
        {
            records.Clear();
            uint readCount = 0;
            using(BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int recordCount = reader.ReadInt32();
                var encoding = Encoding.UTF8;
                for(readCount = 0; (long)readCount < recordCount; readCount++)
                {
                    var rec = new CustomizeCategoryData();
                    rec.enumValue = reader.ReadInt32();
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.enumName = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    {
                        var length_byte = reader.ReadInt32();
                        if(length_byte > 0)
                        {
                            rec.name = encoding.GetString(reader.ReadBytes(length_byte));
                        }
                    }
                    // The three ids are read in header, frame, button order.
                    rec.commonHeaderId = reader.ReadInt32();
                    rec.commonFrameId = reader.ReadInt32();
                    rec.commonButtonId = reader.ReadInt32();
                    records.Add(rec);
                }
            }
            return (int)readCount;
        }

        public int enumValue;
        public string enumName;
        public string name;
        public int commonHeaderId;
        public int commonFrameId;
        public int commonButtonId;
    }
}
