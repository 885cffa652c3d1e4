/*
 * Holds the table of error points (the places errors are reported from) and answers lookups on it
 * through extension methods on ErrorPointID. A built-in five-row table is used until loadFromFile
 * replaces it with rows read from a binary file through DBLoader: a count, then an int and two
 * strings per row. Every accessor indexes records by the ID's integer value, so row order must
 * follow ErrorPointID order. ErrorID and ErrorPointID mark their ranges with Begin and End
 * aliases.
 */
using System;
using System.IO;
using UnityEngine;

namespace LedIo.DB
{
    /// <summary>
    /// One error point: the place an error is reported from.
    /// </summary>
    public class ErrorPointTableRecord
    {
        public int EnumValue;
        public String EnumName;
        public String Name;

        public ErrorPointTableRecord()
        {
        }

        public ErrorPointTableRecord(int EnumValue, String EnumName, String Name)
        {
            this.EnumValue = EnumValue;
            this.EnumName = EnumName;
            this.Name = Name;
        }
    }

    public static class ErrorPointIDEnum
    {
        /// <summary>
        /// Row index equals the ErrorPointID integer value; loadFromFile swaps in a whole new array
        /// rather than editing rows.
        /// </summary>
        static ErrorPointTableRecord[] records = new ErrorPointTableRecord[]
        {
            new ErrorPointTableRecord(0, "CodeReader", "コードリーダー"),
            new ErrorPointTableRecord(1, "Bd15093_6", "LED制御ボード"),
            new ErrorPointTableRecord(2, "Alls", "ALLS HX"),
            new ErrorPointTableRecord(3, "Jvs", "USB I/O ボード"),
            new ErrorPointTableRecord(4, "Network", "ネットワーク"),
        };
        /// <summary>
        /// Lists the five IDs in order; loadFromFile leaves it unchanged.
        /// </summary>
        public static ErrorPointID[] List = new ErrorPointID[]
        {
            ErrorPointID.CodeReader,
            ErrorPointID.Bd15093_6,
            ErrorPointID.Alls,
            ErrorPointID.Jvs,
            ErrorPointID.Network,
        };

        /// <summary>
        /// Returns false when the file is missing, the count is not 5, or any read throws; in each
        /// of these cases the current table stays as it was.
        /// </summary>
        public static bool loadFromFile(String filename)
        {
            if (!File.Exists(filename))
            {
                return false;
            }

            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    int count = DBLoader.readS32(fs);

                    // Exactly five rows are required because isValid accepts indices 0 to 4
                    // against the fixed End value.
                    if (count != 5)
                    {
                        UnityEngine.Debug.LogError("count not match : " + filename);
                        return false;
                    }

                    ErrorPointTableRecord[] tables = new ErrorPointTableRecord[count];
                    for (int i = 0; i < count; i++)
                    {
                        ErrorPointTableRecord data = new ErrorPointTableRecord();

                        data.EnumValue = DBLoader.readS32(fs);
                        data.EnumName = DBLoader.readString(fs);
                        data.Name = DBLoader.readString(fs);

                        tables[i] = data;
                    }

                    // Assigned only after every row has been read, so a partial read never becomes
                    // visible.
                    records = tables;
                }
                catch
                {
                    UnityEngine.Debug.LogError("file read error : " + filename);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same as isValid but excludes Begin, which aliases CodeReader (0); Bd15093_6 (1) is
        /// active, End (5) is not.
        /// </summary>
        public static bool isActive(this ErrorPointID self)
        {
            return (((int)self >= (int)ErrorPointID.Begin) && ((int)self < (int)ErrorPointID.End) && (self != ErrorPointID.Begin));
        }

        public static bool isValid(this ErrorPointID self)
        {
            return (((int)self >= (int)ErrorPointID.Begin) && ((int)self < (int)ErrorPointID.End));
        }

        /// <summary>
        /// Values below zero become Begin and values at or past the table length become the last
        /// row. For example, Invalid (-1) clamps to CodeReader and 7 clamps to 4, Network.
        /// </summary>
        public static ErrorPointID getClampValue(this ErrorPointID self)
        {
            if ((int)self < (int)ErrorPointID.Begin) self = ErrorPointID.Begin;
            else if (!((int)self < getEnd())) self = (ErrorPointID)(getEnd() - 1);

            return self;
        }

        /// <summary>
        /// Ignores self and returns the table length.
        /// </summary>
        public static int getEnd(this ErrorPointID self)
        {
            return getEnd();
        }

        /// <summary>
        /// Linear search comparing each row's EnumName with ordinal, case-sensitive string
        /// equality; the first match wins, e.g. "Jvs" gives Jvs (3).
        /// </summary>
        public static ErrorPointID findID(string enumName)
        {
            for (ErrorPointID i = ErrorPointID.Begin; (int)i < (int)ErrorPointID.End; ++i)
            {
                if (getEnumName(i) == enumName)
                {
                    return i;
                }
            }

            return ErrorPointID.Invalid;
        }

        public static int getEnd()
        {
            return records.Length;
        }

        /// <summary>
        /// Returns the EnumValue stored in the row, which after loading comes from the file. An
        /// out-of-range ID fails an assertion and yields 0.
        /// </summary>
        public static int getEnumValue(this ErrorPointID self)
        {
            if (isValid(self))
                return records[(int)self].EnumValue;
            else
            {
                UnityEngine.Debug.Assert(false);
                return 0;
            }
        }

        /// <summary>
        /// An out-of-range ID fails an assertion and yields an empty string, as in getName.
        /// </summary>
        public static String getEnumName(this ErrorPointID self)
        {
            if (isValid(self))
                return records[(int)self].EnumName;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }

        public static String getName(this ErrorPointID self)
        {
            if (isValid(self))
                return records[(int)self].Name;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }
    }

    /// <summary>
    /// Begin shares zero with the first member, and End equals the member count of five.
    /// </summary>
    public enum ErrorID
    {
        Bd15093_6_1_Timeout,
        Bd15093_6_1_ResponseError,
        Bd15093_6_1_InitError,
        Bd15093_6_1_FirmError,
        Bd15093_6_1_FirmVerError,

        Begin = 0,
        End = 5,
        Invalid = -1
    }

    /// <summary>
    /// Begin aliases CodeReader and End is one past Network, matching the five table rows.
    /// </summary>
    public enum ErrorPointID
    {
        CodeReader,
        Bd15093_6,
        Alls,
        Jvs,
        Network,

        Begin = 0,
        End = 5,
        Invalid = -1
    }
}
