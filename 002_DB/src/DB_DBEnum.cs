/*
 * Four ID structs, each holding one Def enum value that is an index into the Records list of a
 * table reached through DBSingleton. Every column getter checks the index against the table's
 * current record count before reading that record. The structs convert implicitly to and from int
 * and Def, compare and hash by their integer value, clamp into the table's range, iterate over
 * every index with for_each and look an index up by enumName with FindID. The table's Records must
 * be loaded before any getter, getEnd, IsValid, IsActive, Clamp or for_each runs, because all of
 * them read Records.Count.
 */
using UnityEngine;
using DB;
using DB.Base;

namespace DB
{
    /// <summary>
    /// Holds one index into the rarity table's Records; a default instance holds 0, which is both
    /// Begin and None.
    /// </summary>
    public struct TornamentRuleCardRarityID : System.IEquatable<TornamentRuleCardRarityID>
    {
        /// <summary>
        /// Member numbers double as record indices: Begin shares 0 with the first entry, End is one
        /// past the last named entry, and Invalid is -1, which no index check accepts.
        /// </summary>
        public enum Def
        { 
            Begin = 0,
            None = 0,
            N = 1,
            R = 2,
            SR = 3,
            ER = 4,
            End = 5,
            Invalid = -1,
        }

        /// <summary>
        /// Static aliases of the Def members let callers write the struct name instead of the
        /// nested enum; None reads Def.Begin, which is the same number 0.
        /// </summary>
        readonly static public Def Begin = Def.Begin;
        readonly static public Def  None = Def.Begin;
        readonly static public Def  N = Def.N;
        readonly static public Def  R = Def.R;
        readonly static public Def  SR = Def.SR;
        readonly static public Def  ER = Def.ER;
        readonly static public Def  End = Def.End;
        readonly static public Def  Invalid = Def.Invalid;

        /// <summary>
        /// The only instance state; every getter, comparison and hash is derived from its integer
        /// value.
        /// </summary>
        Def _value;

        public static implicit operator TornamentRuleCardRarityID(Def id) { return new TornamentRuleCardRarityID(id); }
        /// <summary>
        /// Any int converts without a range check, so numbers such as 9 or -5 become IDs that
        /// IsValid rejects later.
        /// </summary>
        public static implicit operator TornamentRuleCardRarityID(int id) { return new TornamentRuleCardRarityID((Def)id); }
        public static implicit operator int(TornamentRuleCardRarityID id) { return id.GetValue(); }


        /// <summary>
        /// Reads the enumValue column of the record at this index once IsValid passes.
        /// System.Diagnostics.Debug.Assert is compiled only when DEBUG is defined, so in other
        /// builds an invalid index yields 0 with no signal.
        /// </summary>
        public int enum_value {
            get {
                if (IsValid())
                {
                    return DBSingleton<TornamentRuleCardRarityData>.Instance.Records[(int)_value].  enumValue; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return default(int);
            }
        }

        public int GetEnumValue() { return  enum_value; }

        /// <summary>
        /// Same guarded lookup as enum_value but for enumName, the string FindID matches against;
        /// an invalid index gives an empty string.
        /// </summary>
        public string enum_name {
            get {
                if (IsValid())
                {
                    return DBSingleton<TornamentRuleCardRarityData>.Instance.Records[(int)_value].  enumName; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetEnumName() { return  enum_name; }

        public string name {
            get {
                if (IsValid())
                {
                    return DBSingleton<TornamentRuleCardRarityData>.Instance.Records[(int)_value].  name; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName() { return  name; }


        /// <summary>
        /// The upper bound is the loaded table's Records.Count, not Def.End, so a table with more
        /// or fewer rows than the enum changes what counts as valid and how far for_each runs.
        /// </summary>
        public static int getEnd() { return DBSingleton<TornamentRuleCardRarityData>.Instance.Records.Count; }

        /// <summary>
        /// Accepts 0 up to Records.Count - 1; with 5 records, 4 passes and 5 fails. With an empty
        /// table every value is invalid.
        /// </summary>
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Like IsValid but also rejects 0, so None counts as valid yet not active.
        /// </summary>
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }



        /// <summary>
        /// The two constructors and SetEnum store their argument unchecked, including End and
        /// Invalid.
        /// </summary>
        public TornamentRuleCardRarityID(Def val) { _value = val; }
        public TornamentRuleCardRarityID(TornamentRuleCardRarityID val) { _value = val._value; }

        /// <summary>
        /// Stores the int unchecked; SetClampValue is the variant that forces the result into
        /// range.
        /// </summary>
        public void  SetValue(int value ) { _value = (Def)(value); }
        public int   GetValue() { return (int)_value; }


        public void  SetEnum(Def value) { _value = value; }

        public Def GetEnum() { return _value; }



        /// <summary>
        /// The struct arrives as a copy, so the change reaches the caller only through the returned
        /// value, which C# assigns back for both prefix and postfix ++. There is no bound check, so
        /// stepping past the last record or below -1 is possible.
        /// </summary>
        public static TornamentRuleCardRarityID operator ++(TornamentRuleCardRarityID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        public static TornamentRuleCardRarityID operator --(TornamentRuleCardRarityID v1) { v1.SetValue(v1.GetValue()-1); return v1; }


        /// <summary>
        /// Equality, ordering and the hash all use the integer value, so IDs built from a Def, an
        /// int or another ID with the same number are interchangeable as keys.
        /// </summary>
        public static bool operator ==(TornamentRuleCardRarityID v1, TornamentRuleCardRarityID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TornamentRuleCardRarityID v1, TornamentRuleCardRarityID v2) { return !(v1 == v2); }

        public override bool Equals(System.Object obj) {
            // A boxed ID of another struct type with the same number is still unequal, because the
            // runtime types are compared first.
            if ( ( null == obj) ||  (this.GetType() != obj.GetType()) ) { return false; }
            TornamentRuleCardRarityID other = (TornamentRuleCardRarityID)obj;
            return GetValue() == other.GetValue();
        }
        /// <summary>
        /// Compares the Def members directly, which gives the same answer as comparing integer
        /// values, and avoids boxing.
        /// </summary>
        public bool Equals(TornamentRuleCardRarityID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        /// <summary>
        /// &gt; and &gt;= are written by swapping the operands of &lt; and &lt;=, so only these two
        /// lines hold the actual comparison.
        /// </summary>
        public static bool operator < (TornamentRuleCardRarityID v1, TornamentRuleCardRarityID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (TornamentRuleCardRarityID v1, TornamentRuleCardRarityID v2) { return v2 < v1; }
        public static bool operator <=(TornamentRuleCardRarityID v1, TornamentRuleCardRarityID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TornamentRuleCardRarityID v1, TornamentRuleCardRarityID v2) { return v2 <= v1; }


        /// <summary>
        /// Negative values become Begin (0); values at or above Records.Count become the fixed
        /// member ER (4), not Records.Count - 1. The checks run in order, so with an empty table a
        /// negative value first becomes 0 and then, failing 0 &lt; 0, ends as 4.
        /// </summary>
        public void Clamp() { if ((int)_value < 0) { _value = Def.Begin; }; if (!((int)_value < getEnd())) { _value = Def.ER; }; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Same bounds as Clamp but returns the result without changing _value; with 5 records, -3
        /// gives 0, 7 gives 4 and 2 stays 2.
        /// </summary>
        public int GetClampValue() { int rclamp = (int)_value; if (rclamp < 0) { rclamp = 0; }; if (!(rclamp < getEnd())) { rclamp = 4; }; return rclamp; }



        /// <summary>
        /// Calls act once for each record index from 0 up to Records.Count - 1, in ascending order.
        /// </summary>
        public static void for_each(System.Action<TornamentRuleCardRarityID> act)
        {
            // i is a Def, and ++ on an enum adds 1; getEnd is read again on every pass, so the
            // loop follows the table's count at each step.
            for (var i = Begin; (int)i < getEnd(); ++i)
            {
                act((TornamentRuleCardRarityID)i);
            }
        }


        /// <summary>
        /// Linear search of Records by enumName using string ==, so the match is case-sensitive and
        /// the first matching record wins. List.FindIndex returns -1 when nothing matches, the same
        /// number as Def.Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DBSingleton<TornamentRuleCardRarityData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// Instance form of FindID; it ignores this ID's own value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }

    }
}

namespace DB
{
    /// <summary>
    /// Same wrapper pattern for the tutorial drama table, whose records add a dramaNo column.
    /// </summary>
    public struct TutorialDramaID : System.IEquatable<TutorialDramaID>
    {
        /// <summary>
        /// Here index 0 is the Gacha entry itself rather than a None placeholder; IsValid accepts
        /// it while IsActive does not.
        /// </summary>
        public enum Def
        { 
            Begin = 0,
            Gacha = 0,
            CardEntry = 1,
            End = 2,
            Invalid = -1,
        }

        readonly static public Def Begin = Def.Begin;
        readonly static public Def  Gacha = Def.Begin;
        readonly static public Def  CardEntry = Def.CardEntry;
        readonly static public Def  End = Def.End;
        readonly static public Def  Invalid = Def.Invalid;

        Def _value;

        public static implicit operator TutorialDramaID(Def id) { return new TutorialDramaID(id); }
        public static implicit operator TutorialDramaID(int id) { return new TutorialDramaID((Def)id); }
        public static implicit operator int(TutorialDramaID id) { return id.GetValue(); }


        public int enum_value {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialDramaData>.Instance.Records[(int)_value].  enumValue; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return default(int);
            }
        }

        public int GetEnumValue() { return  enum_value; }

        public string enum_name {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialDramaData>.Instance.Records[(int)_value].  enumName; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetEnumName() { return  enum_name; }

        public string name {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialDramaData>.Instance.Records[(int)_value].  name; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName() { return  name; }

        /// <summary>
        /// Guarded read of the record's dramaNo column. An invalid index gives 0, the same as a
        /// record whose dramaNo is 0, so only IsValid tells the two apart.
        /// </summary>
        public int drama_no {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialDramaData>.Instance.Records[(int)_value].  dramaNo; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return default(int);
            }
        }

        public int GetDramaNo() { return  drama_no; }


        public static int getEnd() { return DBSingleton<TutorialDramaData>.Instance.Records.Count; }

        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }



        public TutorialDramaID(Def val) { _value = val; }
        public TutorialDramaID(TutorialDramaID val) { _value = val._value; }

        public void  SetValue(int value ) { _value = (Def)(value); }
        public int   GetValue() { return (int)_value; }


        /// <summary>
        /// Accepts any Def, including End and Invalid; the column getters are the first place such
        /// a value is checked.
        /// </summary>
        public void  SetEnum(Def value) { _value = value; }

        public Def GetEnum() { return _value; }



        public static TutorialDramaID operator ++(TutorialDramaID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        public static TutorialDramaID operator --(TutorialDramaID v1) { v1.SetValue(v1.GetValue()-1); return v1; }


        public static bool operator ==(TutorialDramaID v1, TutorialDramaID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TutorialDramaID v1, TutorialDramaID v2) { return !(v1 == v2); }

        public override bool Equals(System.Object obj) {
            if ( ( null == obj) ||  (this.GetType() != obj.GetType()) ) { return false; }
            TutorialDramaID other = (TutorialDramaID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(TutorialDramaID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator < (TutorialDramaID v1, TutorialDramaID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (TutorialDramaID v1, TutorialDramaID v2) { return v2 < v1; }
        public static bool operator <=(TutorialDramaID v1, TutorialDramaID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TutorialDramaID v1, TutorialDramaID v2) { return v2 <= v1; }


        /// <summary>
        /// The upper fallback is CardEntry (1), the last named member; with 2 records, 5 clamps to
        /// 1 and -1 clamps to 0.
        /// </summary>
        public void Clamp() { if ((int)_value < 0) { _value = Def.Begin; }; if (!((int)_value < getEnd())) { _value = Def.CardEntry; }; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Does the same bounds checks as Clamp with the same fallback 1, but only returns the
        /// result and leaves _value unchanged.
        /// </summary>
        public int GetClampValue() { int rclamp = (int)_value; if (rclamp < 0) { rclamp = 0; }; if (!(rclamp < getEnd())) { rclamp = 1; }; return rclamp; }



        public static void for_each(System.Action<TutorialDramaID> act)
        {
            // The number of iterations is Records.Count, which can differ from Def.End (2).
            for (var i = Begin; (int)i < getEnd(); ++i)
            {
                act((TutorialDramaID)i);
            }
        }


        /// <summary>
        /// Returns a plain int index, -1 when no enumName matches; it needs converting to
        /// TutorialDramaID before the getters can use it.
        /// </summary>
        public static int FindID(string enumname) { return DBSingleton<TutorialDramaData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

    }
}

namespace DB
{
    /// <summary>
    /// Same pattern for the print-wait text table, whose records add a text column.
    /// </summary>
    public struct TutorialPrintWaitTextID : System.IEquatable<TutorialPrintWaitTextID>
    {
        public enum Def
        { 
            Begin = 0,
            Printing = 0,
            PrintFinish = 1,
            End = 2,
            Invalid = -1,
        }

        readonly static public Def Begin = Def.Begin;
        readonly static public Def  Printing = Def.Begin;
        readonly static public Def  PrintFinish = Def.PrintFinish;
        readonly static public Def  End = Def.End;
        readonly static public Def  Invalid = Def.Invalid;

        Def _value;

        public static implicit operator TutorialPrintWaitTextID(Def id) { return new TutorialPrintWaitTextID(id); }
        public static implicit operator TutorialPrintWaitTextID(int id) { return new TutorialPrintWaitTextID((Def)id); }
        public static implicit operator int(TutorialPrintWaitTextID id) { return id.GetValue(); }


        public int enum_value {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialPrintWaitTextData>.Instance.Records[(int)_value].  enumValue; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return default(int);
            }
        }

        public int GetEnumValue() { return  enum_value; }

        public string enum_name {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialPrintWaitTextData>.Instance.Records[(int)_value].  enumName; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetEnumName() { return  enum_name; }

        public string name {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialPrintWaitTextData>.Instance.Records[(int)_value].  name; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName() { return  name; }

        /// <summary>
        /// Guarded read of the record's text column; returns an empty string both for an invalid
        /// index and for a record whose text is empty.
        /// </summary>
        public string text {
            get {
                if (IsValid())
                {
                    return DBSingleton<TutorialPrintWaitTextData>.Instance.Records[(int)_value].  text; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetText() { return  text; }


        public static int getEnd() { return DBSingleton<TutorialPrintWaitTextData>.Instance.Records.Count; }

        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Because Printing is 0, IsActive is false for it even when the table holds that record.
        /// </summary>
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }



        public TutorialPrintWaitTextID(Def val) { _value = val; }
        public TutorialPrintWaitTextID(TutorialPrintWaitTextID val) { _value = val._value; }

        public void  SetValue(int value ) { _value = (Def)(value); }
        public int   GetValue() { return (int)_value; }


        public void  SetEnum(Def value) { _value = value; }

        public Def GetEnum() { return _value; }



        public static TutorialPrintWaitTextID operator ++(TutorialPrintWaitTextID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        public static TutorialPrintWaitTextID operator --(TutorialPrintWaitTextID v1) { v1.SetValue(v1.GetValue()-1); return v1; }


        public static bool operator ==(TutorialPrintWaitTextID v1, TutorialPrintWaitTextID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TutorialPrintWaitTextID v1, TutorialPrintWaitTextID v2) { return !(v1 == v2); }

        public override bool Equals(System.Object obj) {
            if ( ( null == obj) ||  (this.GetType() != obj.GetType()) ) { return false; }
            TutorialPrintWaitTextID other = (TutorialPrintWaitTextID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(TutorialPrintWaitTextID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator < (TutorialPrintWaitTextID v1, TutorialPrintWaitTextID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (TutorialPrintWaitTextID v1, TutorialPrintWaitTextID v2) { return v2 < v1; }
        public static bool operator <=(TutorialPrintWaitTextID v1, TutorialPrintWaitTextID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TutorialPrintWaitTextID v1, TutorialPrintWaitTextID v2) { return v2 <= v1; }


        /// <summary>
        /// Values at or above the table end settle on PrintFinish (1); values below zero settle on
        /// Printing (0).
        /// </summary>
        public void Clamp() { if ((int)_value < 0) { _value = Def.Begin; }; if (!((int)_value < getEnd())) { _value = Def.PrintFinish; }; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Returns 0 or 1 at the edges without writing to _value.
        /// </summary>
        public int GetClampValue() { int rclamp = (int)_value; if (rclamp < 0) { rclamp = 0; }; if (!(rclamp < getEnd())) { rclamp = 1; }; return rclamp; }



        public static void for_each(System.Action<TutorialPrintWaitTextID> act)
        {
            for (var i = Begin; (int)i < getEnd(); ++i)
            {
                // Each index reaches act through the implicit Def conversion, so act receives a
                // fresh copy and cannot change the loop counter.
                act((TutorialPrintWaitTextID)i);
            }
        }


        public static int FindID(string enumname) { return DBSingleton<TutorialPrintWaitTextData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

    }
}

namespace DB
{
    /// <summary>
    /// Same pattern for the UI binding table: nine named entries from general_name (0) to
    /// general_win_message (8), each record with a description column.
    /// </summary>
    public struct UiBindingID : System.IEquatable<UiBindingID>
    {
        public enum Def
        { 
            Begin = 0,
            general_name = 0,
            strat_name = 1,
            strat_description = 2,
            general_nc = 3,
            player_name = 4,
            strat_signature = 5,
            parameter = 6,
            strat_cost = 7,
            general_win_message = 8,
            End = 9,
            Invalid = -1,
        }

        /// <summary>
        /// Begin and general_name both resolve to 0, so a default-constructed UiBindingID refers to
        /// general_name.
        /// </summary>
        readonly static public Def Begin = Def.Begin;
        readonly static public Def  general_name = Def.Begin;
        readonly static public Def  strat_name = Def.strat_name;
        readonly static public Def  strat_description = Def.strat_description;
        readonly static public Def  general_nc = Def.general_nc;
        readonly static public Def  player_name = Def.player_name;
        readonly static public Def  strat_signature = Def.strat_signature;
        readonly static public Def  parameter = Def.parameter;
        readonly static public Def  strat_cost = Def.strat_cost;
        readonly static public Def  general_win_message = Def.general_win_message;
        readonly static public Def  End = Def.End;
        readonly static public Def  Invalid = Def.Invalid;

        Def _value;

        public static implicit operator UiBindingID(Def id) { return new UiBindingID(id); }
        public static implicit operator UiBindingID(int id) { return new UiBindingID((Def)id); }
        public static implicit operator int(UiBindingID id) { return id.GetValue(); }


        public int enum_value {
            get {
                if (IsValid())
                {
                    return DBSingleton<UiBindingData>.Instance.Records[(int)_value].  enumValue; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return default(int);
            }
        }

        public int GetEnumValue() { return  enum_value; }

        public string enum_name {
            get {
                if (IsValid())
                {
                    return DBSingleton<UiBindingData>.Instance.Records[(int)_value].  enumName; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetEnumName() { return  enum_name; }

        public string name {
            get {
                if (IsValid())
                {
                    return DBSingleton<UiBindingData>.Instance.Records[(int)_value].  name; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName() { return  name; }

        /// <summary>
        /// Guarded read of the record's description column; an invalid index gives an empty string.
        /// </summary>
        public string description {
            get {
                if (IsValid())
                {
                    return DBSingleton<UiBindingData>.Instance.Records[(int)_value].  description; 
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetDescription() { return  description; }


        /// <summary>
        /// When the table holds the nine records the enum names, getEnd returns 9, equal to
        /// Def.End; a table of another size moves every bound that uses it.
        /// </summary>
        public static int getEnd() { return DBSingleton<UiBindingData>.Instance.Records.Count; }

        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Excludes general_name at index 0 even though it is a named binding.
        /// </summary>
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }



        public UiBindingID(Def val) { _value = val; }
        public UiBindingID(UiBindingID val) { _value = val._value; }

        public void  SetValue(int value ) { _value = (Def)(value); }
        public int   GetValue() { return (int)_value; }


        public void  SetEnum(Def value) { _value = value; }

        public Def GetEnum() { return _value; }



        public static UiBindingID operator ++(UiBindingID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        public static UiBindingID operator --(UiBindingID v1) { v1.SetValue(v1.GetValue()-1); return v1; }


        public static bool operator ==(UiBindingID v1, UiBindingID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(UiBindingID v1, UiBindingID v2) { return !(v1 == v2); }

        public override bool Equals(System.Object obj) {
            if ( ( null == obj) ||  (this.GetType() != obj.GetType()) ) { return false; }
            UiBindingID other = (UiBindingID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(UiBindingID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator < (UiBindingID v1, UiBindingID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (UiBindingID v1, UiBindingID v2) { return v2 < v1; }
        public static bool operator <=(UiBindingID v1, UiBindingID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(UiBindingID v1, UiBindingID v2) { return v2 <= v1; }


        /// <summary>
        /// The upper fallback is general_win_message (8); with nine records, 12 clamps to 8 and -2
        /// clamps to 0.
        /// </summary>
        public void Clamp() { if ((int)_value < 0) { _value = Def.Begin; }; if (!((int)_value < getEnd())) { _value = Def.general_win_message; }; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Same result as Clamp without changing the stored value.
        /// </summary>
        public int GetClampValue() { int rclamp = (int)_value; if (rclamp < 0) { rclamp = 0; }; if (!(rclamp < getEnd())) { rclamp = 8; }; return rclamp; }



        public static void for_each(System.Action<UiBindingID> act)
        {
            // The loop walks the table's current count, so it visits all nine named bindings only
            // when the table holds exactly those nine records.
            for (var i = Begin; (int)i < getEnd(); ++i)
            {
                act((UiBindingID)i);
            }
        }


        /// <summary>
        /// Returns the first index whose enumName equals the argument exactly, or -1 when none
        /// does; a null argument only matches a record whose enumName is null.
        /// </summary>
        public static int FindID(string enumname) { return DBSingleton<UiBindingData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

    }
}
