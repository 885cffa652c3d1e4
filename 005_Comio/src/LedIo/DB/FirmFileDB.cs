/*
 * Describes firmware images, one row per board ID, giving file name, chip number, revision and
 * checksum. It is exposed through extension methods on FirmFileID. The built-in two-row table can
 * be replaced by loadFromFile, which reads a count and then seven fields per row through DBLoader,
 * in constructor order. Accessors index records by the ID's integer value, so row order must
 * follow FirmFileID order. Rev and Sum are kept as text, not numbers.
 */
using System;
using System.IO;
using UnityEngine;

namespace LedIo.DB
{
    public class FirmFileTableRecord
    {
        public int EnumValue;
        public String EnumName;
        public String Name;

        public String FileName;
        public String ChipNo;
        public String Rev;
        public String Sum;

        public FirmFileTableRecord()
        {
        }

        public FirmFileTableRecord(int EnumValue, String EnumName, String Name, String FileName, String ChipNo, String Rev, String Sum)
        {
            this.EnumValue = EnumValue;
            this.EnumName = EnumName;
            this.Name = Name;
            this.FileName = FileName;
            this.ChipNo = ChipNo;
            this.Rev = Rev;
            this.Sum = Sum;
        }
    }

    public static class FirmFileIDEnum
    {
        /// <summary>
        /// Row index equals the FirmFileID integer value; loadFromFile replaces the whole array at
        /// once.
        /// </summary>
        static FirmFileTableRecord[] records = new FirmFileTableRecord[]
        {
            new FirmFileTableRecord(0, "Bd15093", "Bd15093", "update_15093-06_6710A_A0_AA53.hex", "6710A", "A0", "AA53"),
            new FirmFileTableRecord(1, "Bd15070", "Bd15070", "update_15093-06_6710A_A0_AA53.hex", "", "0", "0"),
        };
        /// <summary>
        /// Holds only Bd15093, so code walking this list never visits Bd15070 even though the table
        /// has a row for it.
        /// </summary>
        public static FirmFileID[] List = new FirmFileID[]
        {
            FirmFileID.Bd15093,
        };

        /// <summary>
        /// Returns false when the file is missing, the count is not 2, or any read throws, leaving
        /// the current table unchanged in each case.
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

                    // Two rows are required because isValid accepts only indices 0 and 1 against
                    // the fixed End value.
                    if (count != 2)
                    {
                        UnityEngine.Debug.LogError("count not match : " + filename);
                        return false;
                    }

                    FirmFileTableRecord[] tables = new FirmFileTableRecord[count];
                    for (int i = 0; i < count; i++)
                    {
                        FirmFileTableRecord data = new FirmFileTableRecord();

                        // Fields are read in the same order as the constructor parameters: one
                        // int, then six strings.
                        data.EnumValue = DBLoader.readS32(fs);
                        data.EnumName = DBLoader.readString(fs);
                        data.Name = DBLoader.readString(fs);
                        data.FileName = DBLoader.readString(fs);
                        data.ChipNo = DBLoader.readString(fs);
                        data.Rev = DBLoader.readString(fs);
                        data.Sum = DBLoader.readString(fs);

                        tables[i] = data;
                    }

                    // Assigned only after all rows have been read, so a failed read never leaves a
                    // half-built table in use.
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
        /// Excludes Begin, which aliases Bd15093 (0), so Bd15070 (1) is the only active ID.
        /// </summary>
        public static bool isActive(this FirmFileID self)
        {
            return (((int)self >= (int)FirmFileID.Begin) && ((int)self < (int)FirmFileID.End) && (self != FirmFileID.Begin));
        }

        public static bool isValid(this FirmFileID self)
        {
            return (((int)self >= (int)FirmFileID.Begin) && ((int)self < (int)FirmFileID.End));
        }

        /// <summary>
        /// Negative IDs become Bd15093, and IDs at or past the table length become the last row.
        /// For example, Invalid (-1) clamps to 0, and 5 clamps to 2 - 1 = 1, Bd15070.
        /// </summary>
        public static FirmFileID getClampValue(this FirmFileID self)
        {
            if ((int)self < (int)FirmFileID.Begin) self = FirmFileID.Begin;
            else if (!((int)self < getEnd())) self = (FirmFileID)(getEnd() - 1);

            return self;
        }

        /// <summary>
        /// Ignores self and returns the table length.
        /// </summary>
        public static int getEnd(this FirmFileID self)
        {
            return getEnd();
        }

        /// <summary>
        /// Walks IDs 0 to 1 comparing EnumName with ordinal string equality and returns the first
        /// match; an unmatched name, e.g. "Bd15099", gives Invalid.
        /// </summary>
        public static FirmFileID findID(string enumName)
        {
            for (FirmFileID i = FirmFileID.Begin; (int)i < (int)FirmFileID.End; ++i)
            {
                if (getEnumName(i) == enumName)
                {
                    return i;
                }
            }

            return FirmFileID.Invalid;
        }

        public static int getEnd()
        {
            return records.Length;
        }

        /// <summary>
        /// Returns the stored EnumValue, which after loading comes from the file; an out-of-range
        /// ID fails an assertion and yields 0.
        /// </summary>
        public static int getEnumValue(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].EnumValue;
            else
            {
                UnityEngine.Debug.Assert(false);
                return 0;
            }
        }

        public static String getEnumName(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].EnumName;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }

        public static String getName(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].Name;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }

        /// <summary>
        /// Gives only the name stored in the row, with no path or existence check; an invalid ID
        /// fails an assertion and yields an empty string.
        /// </summary>
        public static String getFileName(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].FileName;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }

        public static String getChipNo(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].ChipNo;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }

        public static String getRev(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].Rev;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }

        /// <summary>
        /// The checksum is returned as stored text, e.g. "AA53" for Bd15093 in the built-in table.
        /// </summary>
        public static String getSum(this FirmFileID self)
        {
            if (isValid(self))
                return records[(int)self].Sum;
            else
            {
                UnityEngine.Debug.Assert(false);
                return "";
            }
        }
    }

    /// <summary>
    /// Begin aliases Bd15093, and End is one past Bd15070, matching the two table rows.
    /// </summary>
    public enum FirmFileID
    {
        Bd15093,
        Bd15070,

        Begin = 0,
        End = 2,
        Invalid = -1
    }
}
