/*
 * Wraps an index into the GeneralPetitData record table as a value type, so callers can pass,
 * compare and iterate entries by number while reading each record's fields through properties.
 * Every field getter first calls IsValid, which compares the stored value with the live record
 * count from the DBSingleton, so the usable range follows the loaded data and not the Def.End
 * constant. Implicit conversions to and from int and Def let the ID stand in for plain numbers,
 * and none of them checks the range. Clamp, SetClampValue and GetClampValue are the bounded
 * alternatives.
 */
using System;
using UnityEngine;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Holds one Def as its only state, so copies are independent and a mutator such as SetValue
	/// changes only the copy it is called on.
	/// </summary>
	public struct GeneralPetitID : IEquatable<GeneralPetitID>
	{
		/// <summary>
		/// Symbolic names for record indices 0 through 52; End is one past the last name, and
		/// Invalid is -1, a value IsValid always rejects.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			ENUM0000 = 0,
			ENUM0001 = 1,
			ENUM0002 = 2,
			ENUM0003 = 3,
			ENUM0004 = 4,
			ENUM0005 = 5,
			ENUM0006 = 6,
			ENUM0007 = 7,
			ENUM0008 = 8,
			ENUM0009 = 9,
			ENUM0010 = 10,
			ENUM0011 = 11,
			ENUM0012 = 12,
			ENUM0013 = 13,
			ENUM0014 = 14,
			ENUM0015 = 15,
			ENUM0016 = 16,
			ENUM0017 = 17,
			ENUM0018 = 18,
			ENUM0019 = 19,
			ENUM0020 = 20,
			ENUM0021 = 21,
			ENUM0022 = 22,
			ENUM0023 = 23,
			ENUM0024 = 24,
			ENUM0025 = 25,
			ENUM0026 = 26,
			ENUM0027 = 27,
			ENUM0028 = 28,
			ENUM0029 = 29,
			ENUM0030 = 30,
			ENUM0031 = 31,
			ENUM0032 = 32,
			ENUM0033 = 33,
			ENUM0034 = 34,
			ENUM0035 = 35,
			ENUM0036 = 36,
			ENUM0037 = 37,
			ENUM0038 = 38,
			ENUM0039 = 39,
			ENUM0040 = 40,
			ENUM0041 = 41,
			ENUM0042 = 42,
			ENUM0043 = 43,
			ENUM0044 = 44,
			ENUM0045 = 45,
			ENUM0046 = 46,
			ENUM0047 = 47,
			ENUM0048 = 48,
			ENUM0049 = 49,
			ENUM0050 = 50,
			ENUM0051 = 51,
			ENUM0052 = 52,
			End = 53,
			Invalid = -1
		}
		public static implicit operator GeneralPetitID(Def id)
		{
			return new GeneralPetitID(id);
		}
		/// <summary>
		/// Casts any int straight to Def with no range check, so 99 or -5 become IDs that IsValid
		/// later rejects.
		/// </summary>
		public static implicit operator GeneralPetitID(int id)
		{
			return new GeneralPetitID((Def)id);
		}
		public static implicit operator int(GeneralPetitID id)
		{
			return id.GetValue();
		}
		
		/// <summary>
		/// The record index; a default-constructed ID holds 0, which selects the first record.
		/// </summary>
		private Def _value;
		public int enum_value
		{
			get
			{
				// Reads the record at index _value. When the index is outside 0 to Records.Count
				// minus one, it asserts, which only fires in builds where DEBUG is defined, and
				// returns 0 instead of throwing.
				if (IsValid())
				{
					return DBSingleton<GeneralPetitData>.Instance.Records[(int)_value].enumValue;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return default(int);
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
				// Same guard as enum_value, but an out-of-range ID yields an empty string.
				if (IsValid())
				{
					return DBSingleton<GeneralPetitData>.Instance.Records[(int)_value].enumName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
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
					return DBSingleton<GeneralPetitData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName()
		{
			return name; 
		}
		public int general_id
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<GeneralPetitData>.Instance.Records[(int)_value].generalId;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return default(int);
			}
		}
		public int GetGeneralID()
		{
			return general_id; 
		}
		public int sort_key
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<GeneralPetitData>.Instance.Records[(int)_value].sortKey;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return default(int);
			}
		}
		public int GetSortKey()
		{
			return sort_key; 
		}
		
		/// <summary>
		/// These static fields repeat the Def members so callers can write GeneralPetitID.ENUM0005;
		/// ENUM0000 is assigned Def.Begin, which has the same value 0.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def ENUM0011 = Def.ENUM0011;
		public static readonly Def ENUM0012 = Def.ENUM0012;
		public static readonly Def ENUM0013 = Def.ENUM0013;
		public static readonly Def ENUM0014 = Def.ENUM0014;
		public static readonly Def ENUM0015 = Def.ENUM0015;
		public static readonly Def ENUM0016 = Def.ENUM0016;
		public static readonly Def ENUM0017 = Def.ENUM0017;
		public static readonly Def ENUM0018 = Def.ENUM0018;
		public static readonly Def ENUM0019 = Def.ENUM0019;
		public static readonly Def ENUM0020 = Def.ENUM0020;
		public static readonly Def ENUM0021 = Def.ENUM0021;
		public static readonly Def ENUM0022 = Def.ENUM0022;
		public static readonly Def ENUM0023 = Def.ENUM0023;
		public static readonly Def ENUM0024 = Def.ENUM0024;
		public static readonly Def ENUM0025 = Def.ENUM0025;
		public static readonly Def ENUM0026 = Def.ENUM0026;
		public static readonly Def ENUM0027 = Def.ENUM0027;
		public static readonly Def ENUM0028 = Def.ENUM0028;
		public static readonly Def ENUM0029 = Def.ENUM0029;
		public static readonly Def ENUM0030 = Def.ENUM0030;
		public static readonly Def ENUM0031 = Def.ENUM0031;
		public static readonly Def ENUM0032 = Def.ENUM0032;
		public static readonly Def ENUM0033 = Def.ENUM0033;
		public static readonly Def ENUM0034 = Def.ENUM0034;
		public static readonly Def ENUM0035 = Def.ENUM0035;
		public static readonly Def ENUM0036 = Def.ENUM0036;
		public static readonly Def ENUM0037 = Def.ENUM0037;
		public static readonly Def ENUM0038 = Def.ENUM0038;
		public static readonly Def ENUM0039 = Def.ENUM0039;
		public static readonly Def ENUM0040 = Def.ENUM0040;
		public static readonly Def ENUM0041 = Def.ENUM0041;
		public static readonly Def ENUM0042 = Def.ENUM0042;
		public static readonly Def ENUM0043 = Def.ENUM0043;
		public static readonly Def ENUM0044 = Def.ENUM0044;
		public static readonly Def ENUM0045 = Def.ENUM0045;
		public static readonly Def ENUM0046 = Def.ENUM0046;
		public static readonly Def ENUM0047 = Def.ENUM0047;
		public static readonly Def ENUM0048 = Def.ENUM0048;
		public static readonly Def ENUM0049 = Def.ENUM0049;
		public static readonly Def ENUM0050 = Def.ENUM0050;
		public static readonly Def ENUM0051 = Def.ENUM0051;
		public static readonly Def ENUM0052 = Def.ENUM0052;
		
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Counts the loaded records, so the valid range is set by the data table and can differ
		/// from Def.End (53).
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<GeneralPetitData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Like IsValid but excludes index 0, so the first record never counts as active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value <  getEnd();
		}
		
		public GeneralPetitID(Def val) { _value = val; }
		public GeneralPetitID(GeneralPetitID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// Works on the by-value parameter and returns it with no bound, so incrementing index 52
		/// with 53 records gives 53, which IsValid rejects.
		/// </summary>
		public static GeneralPetitID operator ++(GeneralPetitID v1){
			v1.SetValue(v1.GetValue() + 1); return v1;
		}
		public static GeneralPetitID operator --(GeneralPetitID v1){
			v1.SetValue(v1.GetValue() -1); return v1;
		}
		public static bool operator ==(GeneralPetitID v1, GeneralPetitID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(GeneralPetitID v1, GeneralPetitID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			// Comparing GetType means a boxed Def or int argument returns false even when its
			// number matches.
			if (obj == null || this.GetType() != obj.GetType()) {
				return false;
			}
			GeneralPetitID p = (GeneralPetitID)obj;
			return (this.GetValue() == p.GetValue());
		}
		public bool Equals(GeneralPetitID id) { return _value == id.GetEnum();}
		/// <summary>
		/// Uses the index itself as the hash, which agrees with equality being decided by the
		/// index.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(GeneralPetitID v1, GeneralPetitID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(GeneralPetitID v1, GeneralPetitID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(GeneralPetitID v1, GeneralPetitID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(GeneralPetitID v1, GeneralPetitID v2)
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Values below 0 become 0, and values at or above the record count become ENUM0052 (52);
		/// with 53 records, 60 becomes 52 and -3 becomes 0.
		/// </summary>
		public void Clamp()
		{
			if(_value < Def.Begin) _value = Def.Begin;
			if(getEnd() <= (int)_value)  _value = Def.ENUM0052;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp();}
		/// <summary>
		/// Gives the same result as Clamp but works on a local copy, leaving _value unchanged.
		/// </summary>
		public int GetClampValue() 
		{
			int work = (int)_value;
			if(work < (int)Def.Begin) work = (int)Def.Begin;
			if(getEnd() <= work) work = (int)Def.ENUM0052;
			return work; 
		}
		public static void for_each(Action<GeneralPetitID> act)
		{
			// Visits indices 0 up to Records.Count minus one in order; getEnd is read again on
			// each pass, so the loop follows the table size at that moment.
			for(Def i = Begin; i < (Def)getEnd(); ++i)
			{
				act((GeneralPetitID)i);
			}
		}
		/// <summary>
		/// Finds the first record whose enumName matches exactly. Because records are indexed by ID
		/// value, the returned index can be used directly as an ID.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DBSingleton<GeneralPetitData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance wrapper around the static FindID that ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname);}
	}

}
