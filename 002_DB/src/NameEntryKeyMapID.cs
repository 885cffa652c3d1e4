/*
 * Wraps an enum value that serves as a row index into the record list held by the singleton
 * NameEntryKeyMapData, and exposes each column of that row through a property plus a Get/Is
 * wrapper. Whether an ID is usable is judged against the live record count returned by getEnd, not
 * against the enum's End constant. Every property checks IsValid before indexing, then reads the
 * record or falls back to a default. Conversions, equality, hashing, ordering and increment all
 * work on the underlying int, while Clamp, for_each and FindID consult the same record list.
 */
namespace DB
{
    using System;
    using DB.Base;
    using System.Diagnostics;
    /// <summary>
    /// A value type, so each assignment or argument pass carries its own copy of the index, and
    /// changing one copy never touches another.
    /// </summary>
    public struct NameEntryKeyMapID: System.IEquatable<NameEntryKeyMapID>
    {
        /// <summary>
        /// The only state the struct carries. A default-constructed struct holds 0, which is Begin
        /// and index0_0 rather than Invalid, so an uninitialised ID is valid whenever at least one
        /// record exists.
        /// </summary>
        private Def _value;
        /// <summary>
        /// These conversions do no range check. Any int, even one far outside the table, becomes an
        /// ID, and the check happens only when a property is read.
        /// </summary>
        public static implicit operator NameEntryKeyMapID(Def id)
        {
            return new NameEntryKeyMapID(id);
        }
        public static implicit operator NameEntryKeyMapID(int id)
        {
            return new NameEntryKeyMapID((Def)id);
        }
        /// <summary>
        /// Returns the raw number even for an invalid ID, so Invalid converts to -1.
        /// </summary>
        public static implicit operator int(NameEntryKeyMapID id)
        {
            return id.GetValue();
        }
        /// <summary>
        /// Reads the enumValue column of the row at _value. On an invalid index Debug.Assert fires,
        /// which only happens in DEBUG builds, and the getter returns 0, so release callers cannot
        /// tell a missing row from a stored 0.
        /// </summary>
        public int enum_value
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].enumValue;
                }
                Debug.Assert(false,"Invalid Record Access");
                return 0;
            }
        }
        public int GetEnumValue()
        {
            return enum_value;
        }
        /// <summary>
        /// Same pattern as enum_value, with an empty string as the fallback for an invalid index.
        /// </summary>
        public string enum_name
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].enumName;
                }
                Debug.Assert(false,"Invalid Record Access");
                return "";
            }
        }
        public string GetEnumName()
        {
            return enum_name;
        }
        /// <summary>
        /// Reads the name column and returns an empty string when the index is outside the record
        /// list.
        /// </summary>
        public string name
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].name;
                }
                Debug.Assert(false,"Invalid Record Access");
                return "";
            }
        }
        public string GetName()
        {
            return name;
        }
        /// <summary>
        /// Unlike the other properties this one does not assert on an invalid index; it quietly
        /// returns an ID holding NameEntryKanjiListID's Invalid. On a valid row the stored kanji
        /// number is cast to that type's Def without checking its range, so callers should test the
        /// result with that type's own checks.
        /// </summary>
        public NameEntryKanjiListID kanji
        {
            get
            {
                if(IsValid())
                {
                    return new NameEntryKanjiListID((NameEntryKanjiListID.Def)
                                                    DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].kanji);
                }
                return new NameEntryKanjiListID(NameEntryKanjiListID.Def.Invalid);
            }
        }
        public NameEntryKanjiListID GetKanji()
        {
            return kanji;
        }
        /// <summary>
        /// Same guarded read as name, for the kigou column, with an empty string as the fallback.
        /// </summary>
        public string kigou
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].kigou;
                }
                Debug.Assert(false,"Invalid Record Access");
                return "";
            }
        }
        public string GetKigou()
        {
            return kigou;
        }
        /// <summary>
        /// Same guarded read for the alphabet column, with an empty string as the fallback.
        /// </summary>
        public string alphabet
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].alphabet;
                }
                Debug.Assert(false,"Invalid Record Access");
                return "";
            }
        }
        public string GetAlphabet()
        {
            return alphabet;
        }
        /// <summary>
        /// The stored column is numeric and only exactly 1 reads as true, so 0, 2 or -1 all give
        /// false, as does an invalid index after the debug assert.
        /// </summary>
        public bool ng_skip_flag
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].ngSkipFlag==1;;
                }
                Debug.Assert(false,"Invalid Record Access");
                return false;
            }
        }
        public bool IsNgSkip()
        {
            return ng_skip_flag;
        }
        /// <summary>
        /// Follows the same rule as ng_skip_flag: only a stored 1 is true, and an invalid index
        /// yields false.
        /// </summary>
        public bool kanji_no_skip_flag
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].kanjiNoSkipFlag==1;;
                }
                Debug.Assert(false,"Invalid Record Access");
                return false;
            }
        }
        public bool IsKanjiNoSkip()
        {
            return kanji_no_skip_flag;
        }
        /// <summary>
        /// Follows the same rule: only a stored 1 is true, and an invalid index yields false.
        /// </summary>
        public bool prolonged_flag
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records[(int)_value].prolongedFlag==1;;
                }
                Debug.Assert(false,"Invalid Record Access");
                return false;
            }
        }
        public bool IsProlonged()
        {
            return prolonged_flag;
        }
        /// <summary>
        /// Returns the number of records loaded at the moment of the call. Validity, clamping and
        /// iteration all depend on it, and it can differ from Def.End, which is fixed at 147.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records.Count;
        }
        /// <summary>
        /// A half-open range check from 0 up to the record count. With 147 records, 146 is valid,
        /// 147 is not, and Invalid (-1) fails the lower bound.
        /// </summary>
        public bool IsValid()
        {
            return 0<=_value && _value<(Def)getEnd();
        }
        /// <summary>
        /// Like IsValid but excludes 0. Begin/index0_0 therefore counts as valid but not active,
        /// which lets the default value 0 act as an empty choice for callers who test IsActive.
        /// </summary>
        public bool IsActive()
        {
            return 0<_value && _value<(Def)getEnd();
        }
        /// <summary>
        /// Stores the value unchecked, so Invalid or an out-of-range number is accepted as is.
        /// </summary>
        public NameEntryKeyMapID(Def val)
        {
            this._value = val;
        }
        /// <summary>
        /// Copies the index of another ID. Because the struct is a value type, later changes to
        /// either copy stay separate.
        /// </summary>
        public NameEntryKeyMapID(NameEntryKeyMapID val)
        {
            this._value = val._value;
        }
        /// <summary>
        /// Casts any int to Def without a range check. SetClampValue is the bounded alternative.
        /// </summary>
        public void SetValue(int value)
        {
            this._value = (Def)value;
        }
        public int GetValue()
        {
            return (int)_value;
        }
        public void SetEnum(Def value)
        {
            this._value = value;
        }
        public Def GetEnum()
        {
            return this._value;
        }
    
        /// <summary>
        /// Works on the by-value parameter and returns it one higher. The compiler assigns the
        /// result back for x++ and ++x, but there is no upper bound, so stepping past the last
        /// record yields an ID that IsValid rejects.
        /// </summary>
        public static NameEntryKeyMapID operator ++(NameEntryKeyMapID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        /// <summary>
        /// Mirror of ++ with no lower bound. Decrementing Begin gives -1, the same number as
        /// Invalid.
        /// </summary>
        public static NameEntryKeyMapID operator --(NameEntryKeyMapID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
    
        /// <summary>
        /// Compares raw numbers only, so two IDs that are both Invalid (-1) are equal, and validity
        /// plays no part.
        /// </summary>
        public static bool operator ==(NameEntryKeyMapID v1,NameEntryKeyMapID v2)
        {
            return v1.GetValue()==v2.GetValue();
        }
        public static bool operator !=(NameEntryKeyMapID v1,NameEntryKeyMapID v2)
        {
            return false==(v1==v2);
        }
        /// <summary>
        /// Requires the exact same runtime type, so a boxed int or a boxed Def with the same number
        /// compares unequal, even though == with implicit conversions would match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj==null || GetType()!=obj.GetType())
            {
                return false;
            }
            NameEntryKeyMapID other =(NameEntryKeyMapID)obj;
            return this.GetValue()==other.GetValue();
        }
        /// <summary>
        /// Compares the Def values directly, which gives the same answer as == on the int values.
        /// </summary>
        public bool Equals(NameEntryKeyMapID id)
        {
            return this._value==id.GetEnum();
        }
    
        /// <summary>
        /// Using the raw index as the hash keeps it consistent with Equals and ==, because equal
        /// IDs always carry equal numbers.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }
        /// <summary>
        /// The ordering follows the numeric index, so Invalid (-1) sorts before every valid ID.
        /// </summary>
        public static bool operator < (NameEntryKeyMapID v1,NameEntryKeyMapID v2)
        {
            return v1.GetValue()<v2.GetValue();
        }
        /// <summary>
        /// Defined by swapping the operands of &lt; so the two operators cannot disagree.
        /// </summary>
        public static bool operator > (NameEntryKeyMapID v1,NameEntryKeyMapID v2)
        {
            return v2<v1;
        }
        /// <summary>
        /// Compares the raw numbers directly, like &lt;.
        /// </summary>
        public static bool operator <= (NameEntryKeyMapID v1,NameEntryKeyMapID v2)
        {
            return v1.GetValue()<=v2.GetValue();
        }
        /// <summary>
        /// Defined by swapping the operands of &lt;= so the two operators stay consistent.
        /// </summary>
        public static bool operator >= (NameEntryKeyMapID v1,NameEntryKeyMapID v2)
        {
            return v2<=v1;
        }
        /// <summary>
        /// Negative values become Begin (0). The upper test uses the record count, but the
        /// replacement value is Def.End - 1, which is 146. With 147 records, a value of 200 becomes
        /// 146 and -1 becomes 0.
        /// </summary>
        public void Clamp()
        {
            if(this._value<Def.Begin)
            {
                this._value=Def.Begin;
            }
            if(getEnd()<=(int)this._value)
            {
                this._value=Def.End-1;
            }
        }
        /// <summary>
        /// Assigns first and then bounds the value in place, so SetClampValue(-5) leaves the ID at
        /// 0 and SetClampValue(500) leaves it at Def.End - 1.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Gives the same bounds as Clamp without changing _value. With 147 records, an ID holding
        /// 300 returns 146 while _value stays 300.
        /// </summary>
        public int GetClampValue()
        {
            int v=(int)_value;
            if(v<0)
            {
                v=0;
            }
            if(getEnd()<=v)
            {
                v=(int)Def.End-1;
            }
            return v;
        }
        
        /// <summary>
        /// Calls act once per record in ascending index order, starting at Begin. getEnd is re-read
        /// on every pass, so the loop follows the record count at that moment, and an empty list
        /// means act is never called.
        /// </summary>
        public static void for_each(Action<NameEntryKeyMapID> act)
        {
            for(Def n=Begin;n<(Def)getEnd();++n)
            {
                act((NameEntryKeyMapID)n);
            }
        }
        /// <summary>
        /// Returns the index of the first record whose enumName equals the argument using ordinal
        /// string ==, so the match is case-sensitive. When no record matches, FindIndex returns -1,
        /// the same number as Invalid, so the result can be turned into an ID and tested with
        /// IsValid.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<DB.Base.NameEntryKeyMapData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance wrapper that ignores this ID's own value and performs the same static lookup.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
        
        /// <summary>
        /// Static readonly mirrors of the enum members, so callers can write NameEntryKeyMapID.X
        /// and rely on the implicit conversion from Def. Begin and index0_0 both hold 0.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def index0_0=Def.Begin;
        public static readonly Def index0_1=Def.index0_1;
        public static readonly Def index0_2=Def.index0_2;
        public static readonly Def index0_3=Def.index0_3;
        public static readonly Def index0_4=Def.index0_4;
        public static readonly Def index0_5=Def.index0_5;
        public static readonly Def index0_6=Def.index0_6;
        public static readonly Def index0_7=Def.index0_7;
        public static readonly Def index0_8=Def.index0_8;
        public static readonly Def index0_9=Def.index0_9;
        /// <summary>
        /// The index entries continue in groups of ten. The digit after "index" matches the tens
        /// digit of the value and the last digit matches the units digit, so index1_3 holds 13.
        /// </summary>
        public static readonly Def index1_0=Def.index1_0;
        public static readonly Def index1_1=Def.index1_1;
        public static readonly Def index1_2=Def.index1_2;
        public static readonly Def index1_3=Def.index1_3;
        public static readonly Def index1_4=Def.index1_4;
        public static readonly Def index1_5=Def.index1_5;
        public static readonly Def index1_6=Def.index1_6;
        public static readonly Def index1_7=Def.index1_7;
        public static readonly Def index1_8=Def.index1_8;
        public static readonly Def index1_9=Def.index1_9;
        public static readonly Def index2_0=Def.index2_0;
        public static readonly Def index2_1=Def.index2_1;
        public static readonly Def index2_2=Def.index2_2;
        public static readonly Def index2_3=Def.index2_3;
        public static readonly Def index2_4=Def.index2_4;
        public static readonly Def index2_5=Def.index2_5;
        public static readonly Def index2_6=Def.index2_6;
        public static readonly Def index2_7=Def.index2_7;
        public static readonly Def index2_8=Def.index2_8;
        public static readonly Def index2_9=Def.index2_9;
        public static readonly Def index3_0=Def.index3_0;
        public static readonly Def index3_1=Def.index3_1;
        public static readonly Def index3_2=Def.index3_2;
        public static readonly Def index3_3=Def.index3_3;
        public static readonly Def index3_4=Def.index3_4;
        public static readonly Def index3_5=Def.index3_5;
        public static readonly Def index3_6=Def.index3_6;
        public static readonly Def index3_7=Def.index3_7;
        public static readonly Def index3_8=Def.index3_8;
        public static readonly Def index3_9=Def.index3_9;
        public static readonly Def index4_0=Def.index4_0;
        public static readonly Def index4_1=Def.index4_1;
        public static readonly Def index4_2=Def.index4_2;
        public static readonly Def index4_3=Def.index4_3;
        public static readonly Def index4_4=Def.index4_4;
        public static readonly Def index4_5=Def.index4_5;
        public static readonly Def index4_6=Def.index4_6;
        public static readonly Def index4_7=Def.index4_7;
        public static readonly Def index4_8=Def.index4_8;
        public static readonly Def index4_9=Def.index4_9;
        public static readonly Def index5_0=Def.index5_0;
        public static readonly Def index5_1=Def.index5_1;
        public static readonly Def index5_2=Def.index5_2;
        public static readonly Def index5_3=Def.index5_3;
        public static readonly Def index5_4=Def.index5_4;
        public static readonly Def index5_5=Def.index5_5;
        public static readonly Def index5_6=Def.index5_6;
        public static readonly Def index5_7=Def.index5_7;
        public static readonly Def index5_8=Def.index5_8;
        public static readonly Def index5_9=Def.index5_9;
        /// <summary>
        /// The other entries start right after index5_9, so otherNN holds 60 + NN. For example,
        /// other86 holds 146, the last row covered by the enum.
        /// </summary>
        public static readonly Def other00=Def.other00;
        public static readonly Def other01=Def.other01;
        public static readonly Def other02=Def.other02;
        public static readonly Def other03=Def.other03;
        public static readonly Def other04=Def.other04;
        public static readonly Def other05=Def.other05;
        public static readonly Def other06=Def.other06;
        public static readonly Def other07=Def.other07;
        public static readonly Def other08=Def.other08;
        public static readonly Def other09=Def.other09;
        public static readonly Def other10=Def.other10;
        public static readonly Def other11=Def.other11;
        public static readonly Def other12=Def.other12;
        public static readonly Def other13=Def.other13;
        public static readonly Def other14=Def.other14;
        public static readonly Def other15=Def.other15;
        public static readonly Def other16=Def.other16;
        public static readonly Def other17=Def.other17;
        public static readonly Def other18=Def.other18;
        public static readonly Def other19=Def.other19;
        public static readonly Def other20=Def.other20;
        public static readonly Def other21=Def.other21;
        public static readonly Def other22=Def.other22;
        public static readonly Def other23=Def.other23;
        public static readonly Def other24=Def.other24;
        public static readonly Def other25=Def.other25;
        public static readonly Def other26=Def.other26;
        public static readonly Def other27=Def.other27;
        public static readonly Def other28=Def.other28;
        public static readonly Def other29=Def.other29;
        public static readonly Def other30=Def.other30;
        public static readonly Def other31=Def.other31;
        public static readonly Def other32=Def.other32;
        public static readonly Def other33=Def.other33;
        public static readonly Def other34=Def.other34;
        public static readonly Def other35=Def.other35;
        public static readonly Def other36=Def.other36;
        public static readonly Def other37=Def.other37;
        public static readonly Def other38=Def.other38;
        public static readonly Def other39=Def.other39;
        public static readonly Def other40=Def.other40;
        public static readonly Def other41=Def.other41;
        public static readonly Def other42=Def.other42;
        public static readonly Def other43=Def.other43;
        public static readonly Def other44=Def.other44;
        public static readonly Def other45=Def.other45;
        public static readonly Def other46=Def.other46;
        public static readonly Def other47=Def.other47;
        public static readonly Def other48=Def.other48;
        public static readonly Def other49=Def.other49;
        public static readonly Def other50=Def.other50;
        public static readonly Def other51=Def.other51;
        public static readonly Def other52=Def.other52;
        public static readonly Def other53=Def.other53;
        public static readonly Def other54=Def.other54;
        public static readonly Def other55=Def.other55;
        public static readonly Def other56=Def.other56;
        public static readonly Def other57=Def.other57;
        public static readonly Def other58=Def.other58;
        public static readonly Def other59=Def.other59;
        public static readonly Def other60=Def.other60;
        public static readonly Def other61=Def.other61;
        public static readonly Def other62=Def.other62;
        public static readonly Def other63=Def.other63;
        public static readonly Def other64=Def.other64;
        public static readonly Def other65=Def.other65;
        public static readonly Def other66=Def.other66;
        public static readonly Def other67=Def.other67;
        public static readonly Def other68=Def.other68;
        public static readonly Def other69=Def.other69;
        public static readonly Def other70=Def.other70;
        public static readonly Def other71=Def.other71;
        public static readonly Def other72=Def.other72;
        public static readonly Def other73=Def.other73;
        public static readonly Def other74=Def.other74;
        public static readonly Def other75=Def.other75;
        public static readonly Def other76=Def.other76;
        public static readonly Def other77=Def.other77;
        public static readonly Def other78=Def.other78;
        public static readonly Def other79=Def.other79;
        public static readonly Def other80=Def.other80;
        public static readonly Def other81=Def.other81;
        public static readonly Def other82=Def.other82;
        public static readonly Def other83=Def.other83;
        public static readonly Def other84=Def.other84;
        public static readonly Def other85=Def.other85;
        public static readonly Def other86=Def.other86;
        /// <summary>
        /// End (147) is one past other86, and Invalid (-1) lies below Begin, so neither names a
        /// record and both fail IsValid when the record count is 147.
        /// </summary>
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
    
        /// <summary>
        /// The values run without gaps from 0 to 146: six groups of ten index entries fill 0–59 and
        /// eighty-seven other entries fill 60–146. Begin shares 0 with index0_0, End is one past
        /// the last entry, and Invalid sits outside the range at -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            index0_0 = 0,
            index0_1 = 1,
            index0_2 = 2,
            index0_3 = 3,
            index0_4 = 4,
            index0_5 = 5,
            index0_6 = 6,
            index0_7 = 7,
            index0_8 = 8,
            index0_9 = 9,
            index1_0 = 10,
            index1_1 = 11,
            index1_2 = 12,
            index1_3 = 13,
            index1_4 = 14,
            index1_5 = 15,
            index1_6 = 16,
            index1_7 = 17,
            index1_8 = 18,
            index1_9 = 19,
            index2_0 = 20,
            index2_1 = 21,
            index2_2 = 22,
            index2_3 = 23,
            index2_4 = 24,
            index2_5 = 25,
            index2_6 = 26,
            index2_7 = 27,
            index2_8 = 28,
            index2_9 = 29,
            index3_0 = 30,
            index3_1 = 31,
            index3_2 = 32,
            index3_3 = 33,
            index3_4 = 34,
            index3_5 = 35,
            index3_6 = 36,
            index3_7 = 37,
            index3_8 = 38,
            index3_9 = 39,
            index4_0 = 40,
            index4_1 = 41,
            index4_2 = 42,
            index4_3 = 43,
            index4_4 = 44,
            index4_5 = 45,
            index4_6 = 46,
            index4_7 = 47,
            index4_8 = 48,
            index4_9 = 49,
            index5_0 = 50,
            index5_1 = 51,
            index5_2 = 52,
            index5_3 = 53,
            index5_4 = 54,
            index5_5 = 55,
            index5_6 = 56,
            index5_7 = 57,
            index5_8 = 58,
            index5_9 = 59,
            other00 = 60,
            other01 = 61,
            other02 = 62,
            other03 = 63,
            other04 = 64,
            other05 = 65,
            other06 = 66,
            other07 = 67,
            other08 = 68,
            other09 = 69,
            other10 = 70,
            other11 = 71,
            other12 = 72,
            other13 = 73,
            other14 = 74,
            other15 = 75,
            other16 = 76,
            other17 = 77,
            other18 = 78,
            other19 = 79,
            other20 = 80,
            other21 = 81,
            other22 = 82,
            other23 = 83,
            other24 = 84,
            other25 = 85,
            other26 = 86,
            other27 = 87,
            other28 = 88,
            other29 = 89,
            other30 = 90,
            other31 = 91,
            other32 = 92,
            other33 = 93,
            other34 = 94,
            other35 = 95,
            other36 = 96,
            other37 = 97,
            other38 = 98,
            other39 = 99,
            other40 = 100,
            other41 = 101,
            other42 = 102,
            other43 = 103,
            other44 = 104,
            other45 = 105,
            other46 = 106,
            other47 = 107,
            other48 = 108,
            other49 = 109,
            other50 = 110,
            other51 = 111,
            other52 = 112,
            other53 = 113,
            other54 = 114,
            other55 = 115,
            other56 = 116,
            other57 = 117,
            other58 = 118,
            other59 = 119,
            other60 = 120,
            other61 = 121,
            other62 = 122,
            other63 = 123,
            other64 = 124,
            other65 = 125,
            other66 = 126,
            other67 = 127,
            other68 = 128,
            other69 = 129,
            other70 = 130,
            other71 = 131,
            other72 = 132,
            other73 = 133,
            other74 = 134,
            other75 = 135,
            other76 = 136,
            other77 = 137,
            other78 = 138,
            other79 = 139,
            other80 = 140,
            other81 = 141,
            other82 = 142,
            other83 = 143,
            other84 = 144,
            other85 = 145,
            other86 = 146,
            End = 147,
            Invalid = -1,
        };
    };
}
