/*
 * Wraps a Def value as a typed index into the EmblemColorBaseData record list held by DBSingleton.
 * Each record column is exposed through a property and a matching Get method, and both read
 * Records[(int)_value]. Every lookup first calls IsValid, which bounds the index by the live
 * Records.Count rather than by Def.End, so the table must be loaded before any property is read.
 * Implicit conversions to and from Def and Int32 let callers pass plain numbers, and comparison,
 * clamping and iteration all work on the raw integer.
 */
using System;

namespace DB
{
	public struct EmblemColorBaseID : System.IEquatable<EmblemColorBaseID>{
		public enum Def
		{
			/// <summary>
			/// Begin and Original share 0, so both name the first record. Invalid is -1 and fails
			/// IsValid whatever the table size.
			/// </summary>
			Begin=0,
			Original=0,
			Blue=1,
			Red=2,
			Green=3,
			Black=4,
			Purple=5,
			Orange=6,
			Yellow=7,
			White=8,
			LightBlue=9,
			Silver=10,
			Gold=11,
			End=12,
			Invalid=-1,
		}
		Def _value;

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Set from Def.Begin, which has the same value 0 as Def.Original.
		/// </summary>
		public static readonly Def Original = Def.Begin;
		public static readonly Def Blue = Def.Blue;
		public static readonly Def Red = Def.Red;
		public static readonly Def Green = Def.Green;
		public static readonly Def Black = Def.Black;
		public static readonly Def Purple = Def.Purple;
		public static readonly Def Orange = Def.Orange;
		public static readonly Def Yellow = Def.Yellow;
		public static readonly Def White = Def.White;
		public static readonly Def LightBlue = Def.LightBlue;
		public static readonly Def Silver = Def.Silver;
		public static readonly Def Gold = Def.Gold;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator EmblemColorBaseID(Def id)
		{
			return new EmblemColorBaseID(id);
		}
		/// <summary>
		/// There is no range check: any int is cast straight to Def. For example, 99 yields an ID
		/// whose IsValid answer depends only on Records.Count.
		/// </summary>
		public static implicit operator EmblemColorBaseID(Int32 id)
		{
			return new EmblemColorBaseID((Def)id);
		}
		public static implicit operator Int32(EmblemColorBaseID id)
		{
			return id.GetValue();
		}

		public Int32 enum_value{
			get
			{
				// Out-of-range IDs trip the assert in debug builds and then fall through to 0. The
				// other getters follow the same pattern and return an empty string or false
				// instead.
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public Int32 GetEnumValue() { return enum_value; }

		public String enum_name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetEnumName() { return enum_name; }

		public String name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetName() { return name; }

		public Int32 color_no{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].colorNo;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public Int32 GetColorNo() { return color_no; }

		public bool available_flag{
			get
			{
				// True only when the stored flag is exactly 1, so a stored 2 and a stored 0 both
				// read as false.
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].availableFlag==1;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
		public bool IsAvailable() { return available_flag; }

		public String gacha_name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].gachaName;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetGachaName() { return gacha_name; }

		public CustomizeEmblemCategoryID customoize_emblem_category{
			get
			{
				// The stored integer is cast to the other ID's Def without a check. Unlike most
				// getters here, an invalid ID returns CustomizeEmblemCategoryID Invalid without
				// asserting.
				if(IsValid()) return new CustomizeEmblemCategoryID((DB.CustomizeEmblemCategoryID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].customoizeEmblemCategory);
				return new CustomizeEmblemCategoryID(CustomizeEmblemCategoryID.Def.Invalid);
			}
		}
		public CustomizeEmblemCategoryID GetCustomoizeEmblemCategory() { return customoize_emblem_category; }

		public System.UInt32 emblem_color{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].emblemColor;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public System.UInt32 GetEmblemColor() { return emblem_color; }

		public Int32 gacha_price{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].gachaPrice;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public Int32 GetGachaPrice() { return gacha_price; }

		public String color_container_name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records[(int)_value].colorContainerName;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetColorContainerName() { return color_container_name; }

		public static Int32 getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records .Count;
		}

		public bool IsValid()
		{
			return 0<=(int)_value && (int)_value<getEnd();
		}

		/// <summary>
		/// Uses the same bound as IsValid but excludes 0, so the Original/Begin entry is valid yet
		/// not active.
		/// </summary>
		public bool IsActive()
		{
			return 0<(int)_value && (int)_value<getEnd();
		}

		public EmblemColorBaseID(Def val)
		{
			_value = val;
		}

		public EmblemColorBaseID(EmblemColorBaseID val)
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
		/// Changes the by-value copy and returns it with no bounds check, so Gold (11) ++ gives 12
		/// and Original -- gives -1, which is Invalid.
		/// </summary>
		public static EmblemColorBaseID operator ++(EmblemColorBaseID v1)
		{
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static EmblemColorBaseID operator --(EmblemColorBaseID v1)
		{
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

		public static bool operator ==(EmblemColorBaseID v1, EmblemColorBaseID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(EmblemColorBaseID v1, EmblemColorBaseID v2)
		{
			return !(v1==v2);
		}

		/// <summary>
		/// Requires the boxed object to be this exact struct type. A boxed Int32 or Def holding the
		/// same number returns false, even though the implicit conversions exist.
		/// </summary>
		public override bool Equals(object obj){
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				EmblemColorBaseID val = (EmblemColorBaseID)obj;
				return GetValue() == val.GetValue();
			}
		}

		public bool Equals(EmblemColorBaseID id){
			return this._value == id.GetEnum();
		}

		/// <summary>
		/// Returns the raw integer, so hashing agrees with == and Equals.
		/// </summary>
		public override Int32 GetHashCode(){
			return GetValue();
		}

		public static bool operator <(EmblemColorBaseID v1, EmblemColorBaseID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(EmblemColorBaseID v1, EmblemColorBaseID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(EmblemColorBaseID v1, EmblemColorBaseID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(EmblemColorBaseID v1, EmblemColorBaseID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if((int)_value < (int)Def.Begin) _value = Def.Begin;
			// Any value at or past Records.Count is set to the fixed Gold (11), whatever the
			// record count. With 12 records, 20 clamps to 11 and -5 clamps to 0.
			if(!((int)_value < getEnd()))_value = Def.Gold;
		}

		public void SetClampValue(Int32 value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Applies the same two bounds as Clamp to a local copy and leaves _value unchanged.
		/// </summary>
		public Int32 GetClampValue()
		{
			Int32 val = (int)_value;
			if(val < (int)Def.Begin) val = (int)Def.Begin;
			if(!(val < getEnd()))val = (int)Def.Gold;
			return val;
		}

		public static void for_each(Action<EmblemColorBaseID> act)
		{
			// Steps the Def enum with its built-in ++ and rereads getEnd() on each pass. It visits
			// 0 through Records.Count-1 in order, and the action never runs when the table is
			// empty.
			for(Def id = Begin;(int)id<getEnd();++id)
			{
				act((EmblemColorBaseID)id);
			}
		}

		public static Int32 FindID(String enumname)
		{
			// Returns the index of the first record whose enumName matches by case-sensitive
			// string equality, or -1 (the Invalid value) when none does.
			return DB.Base.DBSingleton<DB.Base.EmblemColorBaseData>.Instance.Records.FindIndex((x) => { return x.enumName==enumname; });
		}

		public Int32 IFindID(String enumname)
		{
			return FindID(enumname);
		}
	}
}
