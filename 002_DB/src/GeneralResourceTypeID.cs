/*
 * Wraps an index into the GeneralResourceTypeData table and exposes the parts each record holds
 * for building a resource path: a base path ID, a prefix, a suffix, a file extension and a sprite
 * flag. Every getter checks IsValid against the live record count before indexing Records. Values
 * outside 0 to Count minus one fall back to an empty string, false, or an invalid base path.
 * Conversion, comparison, clamping and iteration all work on the bare index.
 */
using System;
using UnityEngine;
using DB.Base;

namespace DB
{
	public struct GeneralResourceTypeID : IEquatable<GeneralResourceTypeID>, IResourcePath
	{
		/// <summary>
		/// Six named indices, 0 through 5; End is 6 and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			NC = 0,
			NC_MAT = 1,
			Ca = 2,
			Fa = 3,
			NC_Prefab = 4,
			NC_Small = 5,
			End = 6,
			Invalid = -1
		}
		public static implicit operator GeneralResourceTypeID(Def id)
		{
			return new GeneralResourceTypeID(id);
		}
		/// <summary>
		/// No range check, so any int, including a negative one, becomes an ID.
		/// </summary>
		public static implicit operator GeneralResourceTypeID(int id)
		{
			return new GeneralResourceTypeID((Def)id);
		}
		public static implicit operator int(GeneralResourceTypeID id)
		{
			return id.GetValue();
		}
		
		/// <summary>
		/// The record index; the default value 0 selects NC.
		/// </summary>
		private Def _value;
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName()
		{
			return name; 
		}
		public BasePathID base_path
		{
			get
			{
				if (IsValid())
				{
					// The stored basePath number is cast straight to BasePathID.Def without being
					// checked against BasePathID's own range.
					return new BasePathID((BasePathID.Def)(DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].basePath));
				}
				// Unlike the other getters, an invalid ID returns BasePathID.Def.Invalid without
				// asserting.
				return new BasePathID(BasePathID.Def.Invalid);
			}
		}
		public BasePathID GetBasePath()
		{
			return base_path; 
		}
		public string prefix
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].prefix;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetPrefix()
		{
			return prefix; 
		}
		public string suffix
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].suffix;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetSuffix()
		{
			return suffix; 
		}
		public string file_ext
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].fileExt;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetFileExt()
		{
			return file_ext; 
		}
		public bool sprite_flag
		{
			get
			{
				if (IsValid())
				{
					// Only a stored value of exactly 1 counts as a sprite; 0, 2 or any other
					// number reads as false.
					return DBSingleton<GeneralResourceTypeData>.Instance.Records[(int)_value].spriteFlag == 1;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return default(bool);
			}
		}
		public bool IsSprite()
		{
			return sprite_flag; 
		}
		
		public static readonly Def Begin = Def.Begin;
		
		/// <summary>
		/// NC is assigned Def.Begin, which shares the value 0 with Def.NC.
		/// </summary>
		public static readonly Def NC = Def.Begin;
		public static readonly Def NC_MAT = Def.NC_MAT;
		public static readonly Def Ca = Def.Ca;
		public static readonly Def Fa = Def.Fa;
		public static readonly Def NC_Prefab = Def.NC_Prefab;
		public static readonly Def NC_Small = Def.NC_Small;
		
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The loaded record count, not Def.End, is the exclusive upper bound used by IsValid,
		/// IsActive, Clamp and for_each.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<GeneralResourceTypeData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value <  getEnd();
		}
		
		public GeneralResourceTypeID(Def val) { _value = val; }
		public GeneralResourceTypeID(GeneralResourceTypeID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// There is no wrap or bound, so NC_Small (5) plus one gives 6, which IsValid rejects when
		/// six records are loaded.
		/// </summary>
		public static GeneralResourceTypeID operator ++(GeneralResourceTypeID v1){
			v1.SetValue(v1.GetValue() + 1); return v1;
		}
		public static GeneralResourceTypeID operator --(GeneralResourceTypeID v1){
			v1.SetValue(v1.GetValue() -1); return v1;
		}
		public static bool operator ==(GeneralResourceTypeID v1, GeneralResourceTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(GeneralResourceTypeID v1, GeneralResourceTypeID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			// A boxed Def or int never equals this ID here, because the runtime types differ.
			if (obj == null || this.GetType() != obj.GetType()) {
				return false;
			}
			GeneralResourceTypeID p = (GeneralResourceTypeID)obj;
			return (this.GetValue() == p.GetValue());
		}
		public bool Equals(GeneralResourceTypeID id) { return _value == id.GetEnum();}
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(GeneralResourceTypeID v1, GeneralResourceTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(GeneralResourceTypeID v1, GeneralResourceTypeID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(GeneralResourceTypeID v1, GeneralResourceTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(GeneralResourceTypeID v1, GeneralResourceTypeID v2)
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Negative values go to NC (0), and anything at or above the record count goes to NC_Small
		/// (5); for example, 9 with six records becomes 5.
		/// </summary>
		public void Clamp()
		{
			if(_value < Def.Begin) _value = Def.Begin;
			if(getEnd() <= (int)_value)  _value = Def.NC_Small;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp();}
		public int GetClampValue() 
		{
			// Same bounds as Clamp, applied to a local copy, so the stored value stays as it was.
			int work = (int)_value;
			if(work < (int)Def.Begin) work = (int)Def.Begin;
			if(getEnd() <= work) work = (int)Def.NC_Small;
			return work; 
		}
		public static void for_each(Action<GeneralResourceTypeID> act)
		{
			// Calls act once per loaded record, from index 0 upward.
			for(Def i = Begin; i < (Def)getEnd(); ++i)
			{
				act((GeneralResourceTypeID)i);
			}
		}
		/// <summary>
		/// Returns the index of the first record whose enumName equals the argument, which doubles
		/// as the ID value.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DBSingleton<GeneralResourceTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname) { return FindID(enumname);}
	}

}
