/*
 * Wraps an index into the GeneralVoiceAwbData table, which declares a single named entry, and
 * reads each record's enum value, enum name and name after a range check against the live record
 * count. The remaining members convert, compare, clamp and iterate the bare index in the same way
 * as the other ID structs.
 */
using System;
using UnityEngine;
using DB.Base;

namespace DB
{
	public struct GeneralVoiceAwbID : IEquatable<GeneralVoiceAwbID>
	{
		/// <summary>
		/// Only Ver1_00_00 at 0 is named; End is 1 and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Ver1_00_00 = 0,
			End = 1,
			Invalid = -1
		}
		public static implicit operator GeneralVoiceAwbID(Def id)
		{
			return new GeneralVoiceAwbID(id);
		}
		public static implicit operator GeneralVoiceAwbID(int id)
		{
			// Any int is accepted without a check, so 3 becomes an ID that fails IsValid.
			return new GeneralVoiceAwbID((Def)id);
		}
		public static implicit operator int(GeneralVoiceAwbID id)
		{
			return id.GetValue();
		}
		
		/// <summary>
		/// The record index; a default-constructed ID holds 0, which is Ver1_00_00.
		/// </summary>
		private Def _value;
		public int enum_value
		{
			get
			{
				// Indexes Records only when _value lies in 0 to Count minus one. Otherwise it
				// asserts in DEBUG builds and returns 0.
				if (IsValid())
				{
					return DBSingleton<GeneralVoiceAwbData>.Instance.Records[(int)_value].enumValue;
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
				if (IsValid())
				{
					return DBSingleton<GeneralVoiceAwbData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<GeneralVoiceAwbData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName()
		{
			return name; 
		}
		
		public static readonly Def Begin = Def.Begin;
		
		/// <summary>
		/// Ver1_00_00 is assigned Def.Begin, the same value 0.
		/// </summary>
		public static readonly Def Ver1_00_00 = Def.Begin;
		
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public static int getEnd()
		{
			return DBSingleton<GeneralVoiceAwbData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Excludes index 0, so with one record the only valid ID is not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value <  getEnd();
		}
		
		public GeneralVoiceAwbID(Def val) { _value = val; }
		public GeneralVoiceAwbID(GeneralVoiceAwbID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// No bound: 0 plus one gives 1, which is invalid while a single record is loaded.
		/// </summary>
		public static GeneralVoiceAwbID operator ++(GeneralVoiceAwbID v1){
			v1.SetValue(v1.GetValue() + 1); return v1;
		}
		public static GeneralVoiceAwbID operator --(GeneralVoiceAwbID v1){
			v1.SetValue(v1.GetValue() -1); return v1;
		}
		public static bool operator ==(GeneralVoiceAwbID v1, GeneralVoiceAwbID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(GeneralVoiceAwbID v1, GeneralVoiceAwbID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType()) {
				return false;
			}
			GeneralVoiceAwbID p = (GeneralVoiceAwbID)obj;
			return (this.GetValue() == p.GetValue());
		}
		public bool Equals(GeneralVoiceAwbID id) { return _value == id.GetEnum();}
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(GeneralVoiceAwbID v1, GeneralVoiceAwbID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(GeneralVoiceAwbID v1, GeneralVoiceAwbID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(GeneralVoiceAwbID v1, GeneralVoiceAwbID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(GeneralVoiceAwbID v1, GeneralVoiceAwbID v2)
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Both out-of-range directions go to Begin (0): -1 becomes 0, and 4 becomes 0.
		/// </summary>
		public void Clamp()
		{
			if(_value < Def.Begin) _value = Def.Begin;
			if(getEnd() <= (int)_value)  _value = Def.Begin;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp();}
		/// <summary>
		/// Returns the clamped number without changing _value.
		/// </summary>
		public int GetClampValue() 
		{
			int work = (int)_value;
			if(work < (int)Def.Begin) work = (int)Def.Begin;
			if(getEnd() <= work) work = (int)Def.Begin;
			return work; 
		}
		public static void for_each(Action<GeneralVoiceAwbID> act)
		{
			// With a single loaded record, the callback runs once, with index 0.
			for(Def i = Begin; i < (Def)getEnd(); ++i)
			{
				act((GeneralVoiceAwbID)i);
			}
		}
		public static int FindID(string enumname)
		{
			// Returns the position of the first record whose enumName matches, usable directly as
			// an ID.
			return DBSingleton<GeneralVoiceAwbData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname) { return FindID(enumname);}
	}

}
