/*
 * SchoolID wraps a Def value that is used as a row index into the SchoolData singleton's Records
 * list. Each data property first checks IsValid, then reads one field of that row; out of range,
 * it asserts and returns 0 or an empty string. Implicit conversions to and from Def and int let
 * IDs mix freely with integers, and equality, ordering and hashing all compare that same integer.
 * The valid range comes from the loaded record count through getEnd, not from Def.End. Clamp,
 * SetClampValue and GetClampValue pull a value into range, for_each visits every row index, and
 * FindID looks a row up by its enumName.
 */
using DB.Base;
using System;
using System.Diagnostics;

namespace DB
{
    //------------------------------------------------------------------
    /// <summary>
    /// データシートID
    /// </summary>
    /// <remarks>
    /// ゲーム上で使用するデータシートのIDを指定できます。
    /// </remarks>
    public struct SchoolID : System.IEquatable<SchoolID>
    {
        /// <summary>
        /// Row index into SchoolData.Instance.Records; a default-constructed SchoolID holds 0,
        /// which is Begin and also NON.
        /// </summary>
        private Def _value;
        //------------------------------------------------------------------
        #region // 暗黙の型変換
        public static implicit operator SchoolID(Def id)
        {
            return new SchoolID(id);
        }

        /// <summary>
        /// The cast does no range check, so any int is accepted, e.g. 7 becomes an unnamed Def 7;
        /// only IsValid later decides whether it refers to a row.
        /// </summary>
        public static implicit operator SchoolID(int id)
        {
            return new SchoolID((Def)id);
        }

        /// <summary>
        /// Returns the raw integer even when the ID is out of range, so callers that index with it
        /// must check IsValid themselves.
        /// </summary>
        public static implicit operator int(SchoolID id)
        {
            return id.GetValue();
        }

        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    // Indexing is safe here only because IsValid has just bounded _value to 0
                    // through Records.Count - 1.
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // Debug.Assert is compiled only in DEBUG builds; in other builds an invalid ID
                    // silently yields 0.
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }

        public int GetEnumValue()
        {
            return enum_value;
        }

        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    // An invalid ID gives an empty string, never null, so callers can use the
                    // result without a null check.
                    return "";
                }
            }
        }

        public string GetEnumName()
        {
            return enum_name;
        }

        public string name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetName()
        {
            return name;
        }

        public string level1_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level1Name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel1Name()
        {
            return level1_name;
        }

        public string level1_caption
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level1Caption;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel1Caption()
        {
            return level1_caption;
        }

        public string level2_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level2Name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel2Name()
        {
            return level2_name;
        }

        public string level2_caption
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level2Caption;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel2Caption()
        {
            return level2_caption;
        }

        public string level3_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level3Name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel3Name()
        {
            return level3_name;
        }

        public string level3_caption
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level3Caption;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel3Caption()
        {
            return level3_caption;
        }

        public string icon_file_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].iconFileName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetIconFileName()
        {
            return icon_file_name;
        }

        public string icon_para_file_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].iconParaFileName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetIconParaFileName()
        {
            return icon_para_file_name;
        }

        public string icon_para2_file_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].iconPara2FileName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetIconPara2FileName()
        {
            return icon_para2_file_name;
        }

        public int btl_name_id
        {
            get
            {
                if (IsValid())
                {
                    // Like the other int fields, an invalid ID reads as 0 here, which cannot be
                    // told apart from a row that really stores 0.
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].btlNameId;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }

        public int GetBtlNameID()
        {
            return btl_name_id;
        }

        public string level1_exe_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level1ExeName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel1ExeName()
        {
            return level1_exe_name;
        }

        public string level2_exe_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level2ExeName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel2ExeName()
        {
            return level2_exe_name;
        }

        public string level3_exe_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].level3ExeName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetLevel3ExeName()
        {
            return level3_exe_name;
        }

        public string hint
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].hint;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }

        public string GetHint()
        {
            return hint;
        }

        public int unlock_num
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].unlockNum;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }

        public int GetUnlockNum()
        {
            return unlock_num;
        }

        public int select_index
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<SchoolData>.Instance.Records[(int)_value].selectIndex;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }

        public int GetSelectIndex()
        {
            return select_index;
        }

        /// <summary>
        /// Reads Records.Count on every call, so the valid upper bound follows whatever table is
        /// loaded rather than Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<SchoolData>.Instance.Records.Count;
        }


        /// <summary>
        /// For example, with 3 loaded rows, values 0, 1 and 2 are valid, while 3 and Invalid (-1)
        /// are not.
        /// </summary>
        public bool IsValid()
        {
            return ((int)_value >= (int)Begin && (int)_value < getEnd());
        }

        /// <summary>
        /// Same as IsValid, but it also excludes Begin (0, shared with NON), so the NON row counts
        /// as valid yet not active.
        /// </summary>
        public bool IsActive()
        {
            return ((int)_value > (int)Begin && (int)_value < getEnd());
        }
        #endregion
        //------------------------------------------------------------------
        #region // アクセサ
        public SchoolID(Def val)
        {
            _value = val;
        }

        public SchoolID(SchoolID val)
        {
            _value = val._value;
        }

        public void SetValue(int value)
        {
            _value = (Def)value;
        }

        public int GetValue()
        {
            return (int)_value;
        }

        public void SetEnum(Def value)
        {
            _value = value;
        }

        public Def GetEnum()
        {
            return _value;
        }

        /// <summary>
        /// v1 is a copy of the struct, and C# stores the returned value back into the operand;
        /// there is no clamping, so the result can step past the last row or below Begin.
        /// </summary>
        public static SchoolID operator ++(SchoolID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        public static SchoolID operator --(SchoolID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// Compares only the integer values, so two IDs built from Def and from int with the same
        /// number are equal.
        /// </summary>
        public static bool operator ==(SchoolID v1, SchoolID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }

        public static bool operator !=(SchoolID v1, SchoolID v2)
        {
            return ((v1 == v2) == false);
        }

        /// <summary>
        /// Only a boxed SchoolID can match; a boxed Def or int with the same number returns false
        /// because GetType differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            // nullか、型が違うなら、等価であるはずがない
            if (obj == null || GetType() != obj.GetType())
                return false;

            // SchoolID型で再度比較
            var p = (SchoolID)obj;
            return GetValue() == p.GetValue();
        }

        /// <summary>
        /// Gives the same result as operator == by comparing the enum values directly.
        /// </summary>
        public bool Equals(SchoolID id)
        {
            return _value == id.GetEnum();
        }

        /// <summary>
        /// Hashing by the integer value keeps the hash consistent with Equals and ==.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(SchoolID v1, SchoolID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }

        /// <summary>
        /// Defined through &lt; with the operands swapped, so every ordering rests on GetValue.
        /// </summary>
        public static bool operator >(SchoolID v1, SchoolID v2)
        {
            return (v2 < v1);
        }

        public static bool operator <=(SchoolID v1, SchoolID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        /// <summary>
        /// Defined through &lt;= with the operands swapped.
        /// </summary>
        public static bool operator >=(SchoolID v1, SchoolID v2)
        {
            return (v2 <= v1);
        }

        /// <summary>
        /// Pulls _value into range in place: below Begin becomes Begin, and at or past the record
        /// count becomes ALPHA_MP. For example, with 5 rows, -2 becomes 0 and 9 becomes 4.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < (int)Begin)
            {
                _value = Begin;
            }

            // Compares as Def after casting the record count, which matches the integer comparison
            // used elsewhere.
            if (_value >= (Def)getEnd())
            {
                _value = ALPHA_MP;
            }
        }

        /// <summary>
        /// The value must be set before Clamp runs, because Clamp works on the stored _value.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// Returns a clamped copy and leaves _value unchanged, unlike Clamp.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)_value;

            if (val < (int)Begin)
            {
                val = (int)Begin;
            }

            if (val >= getEnd())
            {
                // 4 is the same integer as ALPHA_MP, so this returns what Clamp would store.
                val = 4;
            }

            return val;
        }

        public static void for_each(Action<SchoolID> act)
        {
            // Visits indexes from Begin to Records.Count - 1, and getEnd is re-evaluated on each
            // pass; with an empty table act is never called.
            for (Def i = Begin; i < (Def)getEnd(); i++)
            {
                // Each index reaches the callback through the implicit Def-to-SchoolID conversion.
                act((SchoolID)i);
            }
        }

        #endregion
        //------------------------------------------------------------------
        #region // for plugin
        static public int FindID(String enumname)
        {
            // FindIndex returns the first matching row, so with duplicate enumName values the
            // earliest row wins. With no match it returns -1, the same number as Invalid. String
            // == compares ordinally and case-sensitively.
            return DBSingleton<SchoolData>.Instance.Records.FindIndex(x => (x.enumName == enumname));
        }

        /// <summary>
        /// Instance form of FindID for callers that hold a SchoolID rather than the type; it
        /// ignores this ID's own value.
        /// </summary>
        public int IFindID(String enumname)
        {
            return SchoolID.FindID(enumname);
        }
        #endregion
        //------------------------------------------------------------------

        public enum Def
        {
            /// <summary>
            /// Begin and NON share the value 0, End follows ALPHA_MP as 5, and Invalid is -1, below
            /// every valid index.
            /// </summary>
            Begin = 0,
            NON = 0,
            ALPHA_UNITTYPE = 1,
            ALPHA_GENERAL = 2,
            ALPHA_CASTLE = 3,
            ALPHA_MP = 4,
            End,
            Invalid = -1
        };

        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// NON is set from Def.Begin, which holds the same value as Def.NON.
        /// </summary>
        public static readonly Def NON = Def.Begin;
        public static readonly Def ALPHA_UNITTYPE = Def.ALPHA_UNITTYPE;
        public static readonly Def ALPHA_GENERAL = Def.ALPHA_GENERAL;
        public static readonly Def ALPHA_CASTLE = Def.ALPHA_CASTLE;
        public static readonly Def ALPHA_MP = Def.ALPHA_MP;
        /// <summary>
        /// This End is the fixed enum value; the range checks in this struct use getEnd instead.
        /// </summary>
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
    }
}
