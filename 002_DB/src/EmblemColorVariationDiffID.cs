/*
 * Wraps a Def value as a typed index into the EmblemColorVariationDiffData records kept in
 * DBSingleton, reading each column of Records[(int)_value] through a property and a matching Get
 * method. A record holds an emblem base reference plus one FlagColorID per color; each is stored
 * as an integer and turned into that ID type on read. Validity is bounded by the live
 * Records.Count, so the Def list naming only one entry does not limit how many records can be
 * addressed. Conversions, equality, ordering, clamping and iteration all act on the raw integer in
 * _value.
 */
using System;

namespace DB
{
	/// <summary>
	/// The default value is 0, the ENUM0000 entry, which is valid only while at least one record is
	/// loaded.
	/// </summary>
	public struct EmblemColorVariationDiffID : System.IEquatable<EmblemColorVariationDiffID>{
		public enum Def
		{
			Begin=0,
			ENUM0000=0,
			/// <summary>
			/// End is 1 here, but IsValid, for_each and Clamp compare against Records.Count, not
			/// this constant.
			/// </summary>
			End=1,
			Invalid=-1,
		}
		Def _value;

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Set from Def.Begin, which has the same value 0 as Def.ENUM0000.
		/// </summary>
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator EmblemColorVariationDiffID(Def id)
		{
			return new EmblemColorVariationDiffID(id);
		}
		public static implicit operator EmblemColorVariationDiffID(Int32 id)
		{
			// Any int is cast to Def without a check, so 3 becomes a Def with no named member. It
			// is usable only if at least four records exist.
			return new EmblemColorVariationDiffID((Def)id);
		}
		public static implicit operator Int32(EmblemColorVariationDiffID id)
		{
			return id.GetValue();
		}

		public Int32 enum_value{
			get
			{
				// Invalid IDs hit the debug assert and then return 0. enum_name and name return an
				// empty string in the same way.
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public Int32 GetEnumValue() { return enum_value; }

		public String enum_name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetEnumName() { return enum_name; }

		public String name{
			get
			{
				if(IsValid()) return DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public String GetName() { return name; }

		public EmblemBaseID emblem_base{
			get
			{
				// The stored integer is cast to EmblemBaseID's Def without a check. Unlike the
				// three getters above, an invalid ID yields EmblemBaseID Invalid without
				// asserting.
				if(IsValid()) return new EmblemBaseID((DB.EmblemBaseID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].emblemBase);
				return new EmblemBaseID(EmblemBaseID.Def.Invalid);
			}
		}
		public EmblemBaseID GetEmblemBase() { return emblem_base; }

		public FlagColorID original{
			get
			{
				// Each color getter below follows this form: the stored integer becomes a
				// FlagColorID. An invalid ID returns FlagColorID Invalid with no assert, so an
				// out-of-range lookup shows only through that returned Invalid value.
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].original);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetOriginal() { return original; }

		public FlagColorID blue{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].blue);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetBlue() { return blue; }

		public FlagColorID red{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].red);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetRed() { return red; }

		public FlagColorID green{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].green);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetGreen() { return green; }

		public FlagColorID black{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].black);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetBlack() { return black; }

		public FlagColorID purple{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].purple);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetPurple() { return purple; }

		public FlagColorID orange{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].orange);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetOrange() { return orange; }

		public FlagColorID yellow{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].yellow);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetYellow() { return yellow; }

		public FlagColorID white{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].white);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetWhite() { return white; }

		public FlagColorID light_blue{
			get
			{
				if(IsValid()) return new FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records[(int)_value].lightBlue);
				return new FlagColorID(FlagColorID.Def.Invalid);
			}
		}
		public FlagColorID GetLightBlue() { return light_blue; }

		public static Int32 getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records .Count;
		}

		public bool IsValid()
		{
			return 0<=(int)_value && (int)_value<getEnd();
		}

		public bool IsActive()
		{
			// Excludes index 0, so with a single record no ID is ever active even though ENUM0000
			// is valid.
			return 0<(int)_value && (int)_value<getEnd();
		}

		public EmblemColorVariationDiffID(Def val)
		{
			_value = val;
		}

		public EmblemColorVariationDiffID(EmblemColorVariationDiffID val)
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
		/// Changes the by-value copy and returns it without bounds checks. ENUM0000 ++ gives 1,
		/// which is valid only if a second record exists.
		/// </summary>
		public static EmblemColorVariationDiffID operator ++(EmblemColorVariationDiffID v1)
		{
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static EmblemColorVariationDiffID operator --(EmblemColorVariationDiffID v1)
		{
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

		public static bool operator ==(EmblemColorVariationDiffID v1, EmblemColorVariationDiffID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(EmblemColorVariationDiffID v1, EmblemColorVariationDiffID v2)
		{
			return !(v1==v2);
		}

		/// <summary>
		/// Requires an exact runtime type match, so a boxed Int32 0 never equals ENUM0000 here.
		/// </summary>
		public override bool Equals(object obj){
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				EmblemColorVariationDiffID val = (EmblemColorVariationDiffID)obj;
				return GetValue() == val.GetValue();
			}
		}

		public bool Equals(EmblemColorVariationDiffID id){
			return this._value == id.GetEnum();
		}

		public override Int32 GetHashCode(){
			return GetValue();
		}

		public static bool operator <(EmblemColorVariationDiffID v1, EmblemColorVariationDiffID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(EmblemColorVariationDiffID v1, EmblemColorVariationDiffID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(EmblemColorVariationDiffID v1, EmblemColorVariationDiffID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(EmblemColorVariationDiffID v1, EmblemColorVariationDiffID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if((int)_value < (int)Def.Begin) _value = Def.Begin;
			// Both out-of-range sides reset to Begin. With one record, 1 and -4 each clamp to 0;
			// with five records, 7 also clamps to 0 rather than to the last index.
			if(!((int)_value < getEnd()))_value = Def.Begin;
		}

		public void SetClampValue(Int32 value)
		{
			SetValue(value);
			Clamp();
		}

		public Int32 GetClampValue()
		{
			// Applies the same bounds as Clamp to a local copy, and _value is left as it was.
			Int32 val = (int)_value;
			if(val < (int)Def.Begin) val = (int)Def.Begin;
			if(!(val < getEnd()))val = (int)Def.Begin;
			return val;
		}

		public static void for_each(Action<EmblemColorVariationDiffID> act)
		{
			// Uses the enum's built-in ++ on Def, not the struct operator, and rereads getEnd() on
			// each pass. It visits indices 0 through Records.Count-1, and none when the table is
			// empty.
			for(Def id = Begin;(int)id<getEnd();++id)
			{
				act((EmblemColorVariationDiffID)id);
			}
		}

		public static Int32 FindID(String enumname)
		{
			// Returns the first record whose enumName equals the argument by case-sensitive
			// comparison, or -1 (the Invalid value) when no record matches.
			return DB.Base.DBSingleton<DB.Base.EmblemColorVariationDiffData>.Instance.Records.FindIndex((x) => { return x.enumName==enumname; });
		}

		public Int32 IFindID(String enumname)
		{
			// Instance wrapper around the static FindID; it ignores _value.
			return FindID(enumname);
		}
	}
}
