/*
 * Wraps a Def value as a typed index into the EquipAppearGroupData records held by DBSingleton.
 * Each row's enumValue, enumName, name and appearGroup columns are exposed through properties that
 * first check IsValid against the live Records.Count. Conversions, equality, ordering, clamping
 * and iteration act on the raw integer in _value, so the named Def members serve as constants for
 * the first nine indices.
 */
using System;

namespace DB
{
	public struct EquipAppearGroupID : System.IEquatable<EquipAppearGroupID>{
		public enum Def
		{
			/// <summary>
			/// Begin and NON share 0. Invalid is -1 and fails IsValid for any table size.
			/// </summary>
			Begin=0,
			NON=0,
			STARTER=1,
			LOCATION_TEST=2,
			ON_LOCATION=3,
			Ver1_00C=4,
			Ver1_10=5,
			Ver1_STAMP7=6,
			Ver1_10C=7,
			Ver1_15=8,
			End=9,
			Invalid=-1,
		}
		Def _value;

		public static readonly Def Begin = Def.Begin;
		public static readonly Def NON = Def.Begin;
		public static readonly Def STARTER = Def.STARTER;
		public static readonly Def LOCATION_TEST = Def.LOCATION_TEST;
		public static readonly Def ON_LOCATION = Def.ON_LOCATION;
		public static readonly Def Ver1_00C = Def.Ver1_00C;
		public static readonly Def Ver1_10 = Def.Ver1_10;
		public static readonly Def Ver1_STAMP7 = Def.Ver1_STAMP7;
		public static readonly Def Ver1_10C = Def.Ver1_10C;
		public static readonly Def Ver1_15 = Def.Ver1_15;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator EquipAppearGroupID(Def id)
		{
			return new EquipAppearGroupID(id);
		}
		public static implicit operator EquipAppearGroupID(Int32 id)
		{
			// The cast is unchecked: 9 (Def.End) converts without error and is valid only if the
			// table holds ten or more records.
			return new EquipAppearGroupID((Def)id);
		}
		public static implicit operator Int32(EquipAppearGroupID id)
		{
			return id.GetValue();
		}

		public Int32 enum_value{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EquipAppearGroupData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public Int32 GetEnumValue() { return enum_value; }

		public String enum_name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EquipAppearGroupData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetEnumName() { return enum_name; }

		public String name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EquipAppearGroupData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetName() { return name; }

		public Int32 appear_group{
			get
			{
				// Invalid IDs trigger the debug assert and return 0, so a 0 result does not by
				// itself show that the row exists.
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EquipAppearGroupData>.Instance.Records[(int)_value].appearGroup;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public Int32 GetAppearGroup() { return appear_group; }

		public static Int32 getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.EquipAppearGroupData>.Instance.Records .Count;
		}

		public bool IsValid()
		{
			return 0<=(int)_value && (int)_value<getEnd();
		}

		public bool IsActive()
		{
			// Index 0, the NON entry, is valid but never active.
			return 0<(int)_value && (int)_value<getEnd();
		}

		public EquipAppearGroupID(Def val)
		{
			_value = val;
		}

		public EquipAppearGroupID(EquipAppearGroupID val)
		{
			_value = val._value;
		}

		public void SetValue(Int32 value)
		{
			_value = (Def)value;
		}

		public Int32 GetValue()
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
		/// Increments a copy of the operand's value with no wrap or bound, so Ver1_15 (8) ++ gives
		/// 9.
		/// </summary>
		public static EquipAppearGroupID operator ++(EquipAppearGroupID v1)
		{
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static EquipAppearGroupID operator --(EquipAppearGroupID v1)
		{
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

		public static bool operator ==(EquipAppearGroupID v1, EquipAppearGroupID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(EquipAppearGroupID v1, EquipAppearGroupID v2)
		{
			return !(v1==v2);
		}

		public override bool Equals(object obj){
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				EquipAppearGroupID val = (EquipAppearGroupID)obj;
				return GetValue() == val.GetValue();
			}
		}

		public bool Equals(EquipAppearGroupID id){
			// Compares the stored enums directly, which matches == comparing the same values as
			// integers.
			return this._value == id.GetEnum();
		}

		public override Int32 GetHashCode(){
			return GetValue();
		}

		public static bool operator <(EquipAppearGroupID v1, EquipAppearGroupID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(EquipAppearGroupID v1, EquipAppearGroupID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(EquipAppearGroupID v1, EquipAppearGroupID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(EquipAppearGroupID v1, EquipAppearGroupID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if((int)_value < (int)Def.Begin) _value = Def.Begin;
			// Overflow goes to the fixed Ver1_15 (8) whatever the record count. With nine records,
			// 12 clamps to 8 and -2 clamps to 0.
			if(!((int)_value < getEnd()))_value = Def.Ver1_15;
		}

		public void SetClampValue(Int32 value)
		{
			SetValue(value);
			Clamp();
		}

		public Int32 GetClampValue()
		{
			Int32 val = (int)_value;
			if(val < (int)Def.Begin) val = (int)Def.Begin;
			// Mirrors Clamp without writing back, so the ID itself keeps its out-of-range value.
			if(!(val < getEnd()))val = (int)Def.Ver1_15;
			return val;
		}

		public static void for_each(Action<EquipAppearGroupID> act)
		{
			// Visits 0 through Records.Count-1 using the enum's own ++, rereading getEnd() on each
			// pass. Nothing runs on an empty table.
			for(Def id = Begin;(int)id<getEnd();++id)
			{
				act((EquipAppearGroupID)id);
			}
		}

		public static Int32 FindID(String enumname)
		{
			// Matches enumName case-sensitively and returns the first matching index, or -1
			// (Invalid) when none matches.
			return DB.Base.DBSingleton<DB.Base.EquipAppearGroupData>.Instance.Records.FindIndex((x) => { return x.enumName==enumname; });
		}

		public Int32 IFindID(String enumname)
		{
			return FindID(enumname);
		}
	}
}
