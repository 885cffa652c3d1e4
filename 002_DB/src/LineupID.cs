/*
 * Maps lineup entries, named EQU_00 to EQU_28, to rows of the LineupData singleton, using the ID's
 * integer as the row index. Each getter checks that index against the loaded row count and then
 * reads an equip number or a release flag from the row. Ordering, equality and hashing use the raw
 * integer. Clamp and for_each are bounded by the loaded row count, so the table must be loaded
 * first.
 */
using System;
using UnityEngine;
using DB;
using DB.Base;

namespace DB
{
	public struct LineupID : System.IEquatable<LineupID>
	{
		/// <summary>
		/// EQU_00 through EQU_28 are indices 0 to 28, End is 29, and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			EQU_00 = 0,
			EQU_01 = 1,
			EQU_02 = 2,
			EQU_03 = 3,
			EQU_04 = 4,
			EQU_05 = 5,
			EQU_06 = 6,
			EQU_07 = 7,
			EQU_08 = 8,
			EQU_09 = 9,
			EQU_10 = 10,
			EQU_11 = 11,
			EQU_12 = 12,
			EQU_13 = 13,
			EQU_14 = 14,
			EQU_15 = 15,
			EQU_16 = 16,
			EQU_17 = 17,
			EQU_18 = 18,
			EQU_19 = 19,
			EQU_20 = 20,
			EQU_21 = 21,
			EQU_22 = 22,
			EQU_23 = 23,
			EQU_24 = 24,
			EQU_25 = 25,
			EQU_26 = 26,
			EQU_27 = 27,
			EQU_28 = 28,
			End,
			Invalid = -1
		};
		public static readonly Def Begin = Def.Begin;
		public static readonly Def EQU_00 = Def.Begin;
		public static readonly Def EQU_01 = Def.EQU_01;
		public static readonly Def EQU_02 = Def.EQU_02;
		public static readonly Def EQU_03 = Def.EQU_03;
		public static readonly Def EQU_04 = Def.EQU_04;
		public static readonly Def EQU_05 = Def.EQU_05;
		public static readonly Def EQU_06 = Def.EQU_06;
		public static readonly Def EQU_07 = Def.EQU_07;
		public static readonly Def EQU_08 = Def.EQU_08;
		public static readonly Def EQU_09 = Def.EQU_09;
		public static readonly Def EQU_10 = Def.EQU_10;
		public static readonly Def EQU_11 = Def.EQU_11;
		public static readonly Def EQU_12 = Def.EQU_12;
		public static readonly Def EQU_13 = Def.EQU_13;
		public static readonly Def EQU_14 = Def.EQU_14;
		public static readonly Def EQU_15 = Def.EQU_15;
		public static readonly Def EQU_16 = Def.EQU_16;
		public static readonly Def EQU_17 = Def.EQU_17;
		public static readonly Def EQU_18 = Def.EQU_18;
		public static readonly Def EQU_19 = Def.EQU_19;
		public static readonly Def EQU_20 = Def.EQU_20;
		public static readonly Def EQU_21 = Def.EQU_21;
		public static readonly Def EQU_22 = Def.EQU_22;
		public static readonly Def EQU_23 = Def.EQU_23;
		public static readonly Def EQU_24 = Def.EQU_24;
		public static readonly Def EQU_25 = Def.EQU_25;
		public static readonly Def EQU_26 = Def.EQU_26;
		public static readonly Def EQU_27 = Def.EQU_27;
		public static readonly Def EQU_28 = Def.EQU_28;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		
		/// <summary>
		/// The row index. Conversions and SetValue store it unchecked.
		/// </summary>
		private Def _value;
		public static implicit operator LineupID( Def id )
		{
			return new LineupID( id );
		}
		/// <summary>
		/// Any integer converts, so out-of-range IDs can exist; the getters detect them through
		/// IsValid.
		/// </summary>
		public static implicit operator LineupID( int id )
		{
			return new LineupID( (Def)id );
		}
		public static implicit operator int(LineupID id)
		{
			return id.GetValue();
		}
		
		/// <summary>
		/// The getters return the field of row _value, or assert in DEBUG builds and return 0, an
		/// empty string or false when the index is out of range.
		/// </summary>
		public int enum_value
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LineupData>.Instance.Records[(int)_value].enumValue;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  0;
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
				if (IsValid()) {
					return DBSingleton<LineupData>.Instance.Records[(int)_value].enumName;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  "";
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
				if (IsValid()) {
					return DBSingleton<LineupData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  "";
				}
			}
		}
		public string GetName()
		{
			return name;
		}
		/// <summary>
		/// Returned as a raw int rather than wrapped in another ID type, so no validity check is
		/// applied to it here.
		/// </summary>
		public int equip_id
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LineupData>.Instance.Records[(int)_value].equipId;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  0;
				}
			}
		}
		public int GetEquipID()
		{
			return equip_id;
		}
		public bool release_flag
		{ 
			get
			{
				if (IsValid()) {
					// Only a stored 1 reads as released; 0, 2 or any other value gives false.
					return DBSingleton<LineupData>.Instance.Records[(int)_value].releaseFlag == 1;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		public bool IsRelease()
		{
			return release_flag;
		}

		/// <summary>
		/// The loaded row count bounds validity, clamping and iteration instead of Def.End.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<LineupData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= _value && (int)_value < getEnd();
		}
		/// <summary>
		/// Excludes index 0 (EQU_00) while keeping the same upper bound as IsValid.
		/// </summary>
		public bool IsActive()
		{
			return 0 < _value && (int)_value < getEnd();
		}

		public LineupID( Def val )
		{
			_value = val;
		}
		public LineupID( LineupID val )
		{
			_value = val._value;
		}
		public void SetValue( int value )
		{
			_value = (Def)value;
		}
		public int GetValue()
		{
			return (int)_value;
		}
		
		public void SetEnum( Def value )
		{
			_value = value;
		}
		public Def GetEnum()
		{
			return _value;
		}
		/// <summary>
		/// Adjusts the copy passed in and returns it without a range check.
		/// </summary>
		public static LineupID operator ++ (LineupID v1)
		{
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static LineupID operator -- (LineupID v1)
		{
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		public static bool operator == (LineupID v1, LineupID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (LineupID v1, LineupID v2)
		{
			return !(v1 == v2);
		}
		/// <summary>
		/// Type-checks before unboxing, so a boxed int with the same number is not equal.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj == null || GetType() != obj.GetType ()) {
				return false;
			}
			LineupID p = (LineupID)obj;
			return this.GetValue() == p.GetValue();
		}
		public bool Equals(LineupID id)
		{
			return (this._value == id.GetEnum());
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator < (LineupID v1, LineupID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (LineupID v1, LineupID v2)
		{
			return v2 < v1;
		}

		public static bool operator <= (LineupID v1, LineupID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >= (LineupID v1, LineupID v2)
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Brings the index into range in place: negatives go to 0, and values at or past the row
		/// count go to EQU_28. For example, 30 with 29 rows becomes 28.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < (int)Begin) {
				this._value = Begin;
			}
			if ((int)_value >= getEnd()) {
				this._value = Def.EQU_28;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Same clamping as Clamp but returned as an int, leaving _value as it is; 28 is EQU_28.
		/// </summary>
		public int GetClampValue()
		{
			int ret = (int)_value;
			if ( ret < (int)Begin ) {
				ret = (int)Begin;
			}
			if ( ret >= getEnd() ) {
				ret = 28;
			}
			return ret;
		}

		/// <summary>
		/// Runs act for each row index from 0 up to the row count minus 1.
		/// </summary>
		public static void for_each(System.Action<LineupID> act)
		{
			for (Def idx = Begin; (int)idx < getEnd(); ++idx) {
				act((LineupID)idx);
			}
		}
		/// <summary>
		/// Finds the first row whose enumName matches and returns its index, which serves as the ID
		/// value, or -1 when none matches.
		/// </summary>
		public static int FindID(string enumname)
		{
			 return DBSingleton<LineupData>.Instance.Records.FindIndex ( x => { return x.enumName == enumname; }   );
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
