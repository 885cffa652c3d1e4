/*
 * Wraps an enum of LED color IDs in a value type whose integer doubles as an index into the
 * LedColorData singleton's Records list. Each data property (enum_value, enum_name, name, red,
 * green, blue, alpha) checks IsValid, then reads the matching field of Records[(int)_value];
 * out-of-range IDs hit Debug.Assert and fall back to 0 or "". Validity is judged against
 * Records.Count at call time, not against Def.End, so the loaded table sets the usable range.
 * Conversions to and from int and Def, integer-based equality and ordering, clamping, iteration
 * over all records and lookup by enum name are built on the single stored value.
 */
#pragma warning disable 1591
#pragma warning disable 1573

using System.Diagnostics;


namespace DB {
	/// <summary>
	/// Equality, hashing and ordering all use the stored integer, so any two IDs holding the same
	/// number are interchangeable, including Red and Begin.
	/// </summary>
	public struct LedColorID : System.IEquatable<LedColorID>, IColor32 {
	public enum Def
	{
		//開始
		Begin=0, 
		/// <summary>
		/// Red shares the value 0 with Begin, so it passes IsValid but never passes IsActive.
		/// </summary>
		Red=0,
		Green=1,
		Blue=2,
		Black=3,
		White=4,
		Def_Circle=5,
		Def_Side=6,
		Def_Partition=7,
		Def_Wing=8,
		Darkwhite_Circle=9,
		Darkwhite_Partition=10,
		Darkwhite_Monitor=11,
		Darkwhite_BoardUpper=12,
		Darkwhite_BoardLower=13,
		Brightwhite_Circle=14,
		Brightwhite_Partition=15,
		Brightwhite_Monitor=16,
		Brightwhite_BoardUpper=17,
		Brightwhite_BoardLower=18,
		Blue_Circle=19,
		Blue_Partition=20,
		Blue_Monitor=21,
		Blue_BoardUpper=22,
		Blue_BoardLower=23,
		Red_Circle=24,
		Red_Partition=25,
		Red_Monitor=26,
		Red_BoardUpper=27,
		Red_BoardLower=28,
		Green_Circle=29,
		Green_Partition=30,
		Green_Monitor=31,
		Green_BoardUpper=32,
		Green_BoardLower=33,
		Purple_Circle=34,
		Purple_Partition=35,
		Purple_Monitor=36,
		Purple_BoardUpper=37,
		Purple_BoardLower=38,
		Orange_Circle=39,
		Orange_Partition=40,
		Orange_Monitor=41,
		Orange_BoardUpper=42,
		Orange_BoardLower=43,
		Yellow_Circle=44,
		Yellow_Partition=45,
		Yellow_Monitor=46,
		Yellow_BoardUpper=47,
		Yellow_BoardLower=48,
		AdvYellow_Circle=49,
		/// <summary>
		/// Off has the ordinary index 50 and, like every other member, is looked up in Records like
		/// a color.
		/// </summary>
		Off=50,
		RecoverySenki_Circle=51,
		RecoverySenki_Partition=52,
		RecoverySenki_Monitor=53,
		RecoverySenki_BoardUpper=54,
		RecoverySenki_BoardLower=55,
		PowerUPSenki_Circle=56,
		PowerUPSenki_Partition=57,
		PowerUPSenki_Monitor=58,
		PowerUPSenki_BoardUpper=59,
		PowerUPSenki_BoardLower=60,
		SpeedUPSenki_Circle=61,
		SpeedUPSenki_Partition=62,
		SpeedUPSenki_Monitor=63,
		SpeedUPSenki_BoardUpper=64,
		SpeedUPSenki_BoardLower=65,
		ReviveSenki_Circle=66,
		ReviveSenki_Partition=67,
		ReviveSenki_Monitor=68,
		ReviveSenki_BoardUpper=69,
		ReviveSenki_BoardLower=70,
		DebuffSenki_Circle=71,
		DebuffSenki_Partition=72,
		DebuffSenki_Monitor=73,
		DebuffSenki_BoardUpper=74,
		DebuffSenki_BoardLower=75,

		//終端
		End,
		//無効値
		Invalid = -1
	}

	public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// This holds Def.Begin rather than Def.Red, which is the same value 0, so comparisons
		/// against either give identical results.
		/// </summary>
		public static readonly Def Red = Def.Begin;
		public static readonly Def Green = Def.Green;
		public static readonly Def Blue = Def.Blue;
		public static readonly Def Black = Def.Black;
		public static readonly Def White = Def.White;
		public static readonly Def Def_Circle = Def.Def_Circle;
		public static readonly Def Def_Side = Def.Def_Side;
		public static readonly Def Def_Partition = Def.Def_Partition;
		public static readonly Def Def_Wing = Def.Def_Wing;
		public static readonly Def Darkwhite_Circle = Def.Darkwhite_Circle;
		public static readonly Def Darkwhite_Partition = Def.Darkwhite_Partition;
		public static readonly Def Darkwhite_Monitor = Def.Darkwhite_Monitor;
		public static readonly Def Darkwhite_BoardUpper = Def.Darkwhite_BoardUpper;
		public static readonly Def Darkwhite_BoardLower = Def.Darkwhite_BoardLower;
		public static readonly Def Brightwhite_Circle = Def.Brightwhite_Circle;
		public static readonly Def Brightwhite_Partition = Def.Brightwhite_Partition;
		public static readonly Def Brightwhite_Monitor = Def.Brightwhite_Monitor;
		public static readonly Def Brightwhite_BoardUpper = Def.Brightwhite_BoardUpper;
		public static readonly Def Brightwhite_BoardLower = Def.Brightwhite_BoardLower;
		public static readonly Def Blue_Circle = Def.Blue_Circle;
		public static readonly Def Blue_Partition = Def.Blue_Partition;
		public static readonly Def Blue_Monitor = Def.Blue_Monitor;
		public static readonly Def Blue_BoardUpper = Def.Blue_BoardUpper;
		public static readonly Def Blue_BoardLower = Def.Blue_BoardLower;
		public static readonly Def Red_Circle = Def.Red_Circle;
		public static readonly Def Red_Partition = Def.Red_Partition;
		public static readonly Def Red_Monitor = Def.Red_Monitor;
		public static readonly Def Red_BoardUpper = Def.Red_BoardUpper;
		public static readonly Def Red_BoardLower = Def.Red_BoardLower;
		public static readonly Def Green_Circle = Def.Green_Circle;
		public static readonly Def Green_Partition = Def.Green_Partition;
		public static readonly Def Green_Monitor = Def.Green_Monitor;
		public static readonly Def Green_BoardUpper = Def.Green_BoardUpper;
		public static readonly Def Green_BoardLower = Def.Green_BoardLower;
		public static readonly Def Purple_Circle = Def.Purple_Circle;
		public static readonly Def Purple_Partition = Def.Purple_Partition;
		public static readonly Def Purple_Monitor = Def.Purple_Monitor;
		public static readonly Def Purple_BoardUpper = Def.Purple_BoardUpper;
		public static readonly Def Purple_BoardLower = Def.Purple_BoardLower;
		public static readonly Def Orange_Circle = Def.Orange_Circle;
		public static readonly Def Orange_Partition = Def.Orange_Partition;
		public static readonly Def Orange_Monitor = Def.Orange_Monitor;
		public static readonly Def Orange_BoardUpper = Def.Orange_BoardUpper;
		public static readonly Def Orange_BoardLower = Def.Orange_BoardLower;
		public static readonly Def Yellow_Circle = Def.Yellow_Circle;
		public static readonly Def Yellow_Partition = Def.Yellow_Partition;
		public static readonly Def Yellow_Monitor = Def.Yellow_Monitor;
		public static readonly Def Yellow_BoardUpper = Def.Yellow_BoardUpper;
		public static readonly Def Yellow_BoardLower = Def.Yellow_BoardLower;
		public static readonly Def AdvYellow_Circle = Def.AdvYellow_Circle;
		public static readonly Def Off = Def.Off;
		public static readonly Def RecoverySenki_Circle = Def.RecoverySenki_Circle;
		public static readonly Def RecoverySenki_Partition = Def.RecoverySenki_Partition;
		public static readonly Def RecoverySenki_Monitor = Def.RecoverySenki_Monitor;
		public static readonly Def RecoverySenki_BoardUpper = Def.RecoverySenki_BoardUpper;
		public static readonly Def RecoverySenki_BoardLower = Def.RecoverySenki_BoardLower;
		public static readonly Def PowerUPSenki_Circle = Def.PowerUPSenki_Circle;
		public static readonly Def PowerUPSenki_Partition = Def.PowerUPSenki_Partition;
		public static readonly Def PowerUPSenki_Monitor = Def.PowerUPSenki_Monitor;
		public static readonly Def PowerUPSenki_BoardUpper = Def.PowerUPSenki_BoardUpper;
		public static readonly Def PowerUPSenki_BoardLower = Def.PowerUPSenki_BoardLower;
		public static readonly Def SpeedUPSenki_Circle = Def.SpeedUPSenki_Circle;
		public static readonly Def SpeedUPSenki_Partition = Def.SpeedUPSenki_Partition;
		public static readonly Def SpeedUPSenki_Monitor = Def.SpeedUPSenki_Monitor;
		public static readonly Def SpeedUPSenki_BoardUpper = Def.SpeedUPSenki_BoardUpper;
		public static readonly Def SpeedUPSenki_BoardLower = Def.SpeedUPSenki_BoardLower;
		public static readonly Def ReviveSenki_Circle = Def.ReviveSenki_Circle;
		public static readonly Def ReviveSenki_Partition = Def.ReviveSenki_Partition;
		public static readonly Def ReviveSenki_Monitor = Def.ReviveSenki_Monitor;
		public static readonly Def ReviveSenki_BoardUpper = Def.ReviveSenki_BoardUpper;
		public static readonly Def ReviveSenki_BoardLower = Def.ReviveSenki_BoardLower;
		public static readonly Def DebuffSenki_Circle = Def.DebuffSenki_Circle;
		public static readonly Def DebuffSenki_Partition = Def.DebuffSenki_Partition;
		public static readonly Def DebuffSenki_Monitor = Def.DebuffSenki_Monitor;
		public static readonly Def DebuffSenki_BoardUpper = Def.DebuffSenki_BoardUpper;
		public static readonly Def DebuffSenki_BoardLower = Def.DebuffSenki_BoardLower;
		public static readonly Def End = Def.End;
	
		/// <summary>
		/// With -1 below Begin, Invalid always fails IsValid and IsActive, and the property getters
		/// return their fallback for it.
		/// </summary>
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// The only state; it can hold any integer cast to Def, including values outside the named
		/// members, because no setter or conversion checks range.
		/// </summary>
		Def _value;

		/// 暗黙のキャスト
		public static implicit operator LedColorID(Def id){return new LedColorID(id);}
		/// <summary>
		/// No range check is made, so an int such as 200 becomes an ID that is only caught later,
		/// when a property getter calls IsValid.
		/// </summary>
		public static implicit operator LedColorID(int id) { return new LedColorID((Def)id); }
		public static implicit operator int(LedColorID id) {return id.GetValue();}
		
		/// <summary>
		/// Looks up the record at index (int)_value; Debug.Assert only fires in builds with DEBUG
		/// defined, so elsewhere an invalid ID quietly yields 0.
		/// </summary>
		public int enum_value
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].enumValue;
				} 
				else 
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		/// <summary>
		/// Method form of enum_value, kept for callers that use the getter style.
		/// </summary>
		public int GetEnumValue()
		{ 
			return enum_value;
		}
		/// <summary>
		/// Same guarded lookup as enum_value, but the invalid-ID fallback is an empty string.
		/// </summary>
		public string enum_name
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].enumName;
				} 
				else 
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()
		{ 
			return enum_name;
		}
		/// <summary>
		/// Display name from the record; an invalid ID returns "" after the assert.
		/// </summary>
		public string name
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].name;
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
		/// <summary>
		/// Red channel of the record, typed int; with an invalid ID it reports 0, which cannot be
		/// told apart from a real zero channel.
		/// </summary>
		public int red
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].red;
				} 
				else 
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetRed()
		{ 
			return red;
		}
		/// <summary>
		/// Green channel, with the same guard and 0 fallback as red.
		/// </summary>
		public int green
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].green;
				} 
				else 
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetGreen()
		{ 
			return green;
		}
		/// <summary>
		/// Blue channel, with the same guard and 0 fallback.
		/// </summary>
		public int blue
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].blue;
				} 
				else 
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetBlue()
		{ 
			return blue;
		}
		/// <summary>
		/// Alpha channel; an invalid ID gives 0 here too.
		/// </summary>
		public int alpha
		{
			get
			{ 
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records[(int)_value].alpha;
				} 
				else 
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetAlpha()
		{ 
			return alpha;
		}
	
		/// <summary>
		/// Exclusive upper bound for every range check and loop in this struct; for example, with
		/// 76 records the valid indices are 0 through 75.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records.Count;
		}
		//逆転してる場合には警告出しません
		public bool IsValid() { return (Def.Begin <= _value) && (_value < (Def) getEnd());}
		//有効状態 = 値はあるか　逆転してる場合にも警告出しません
		public bool IsActive() { return (Def.Begin < _value) && (_value < (Def) getEnd());}

		/// 生成・初期化
		public LedColorID(Def val) { _value = val; }		
		/// <summary>
		/// Copies the stored value; since this is a struct, plain assignment does the same.
		/// </summary>
		public LedColorID(LedColorID val) { _value = val._value; }
		
		
		
		/// <summary>
		/// Stores the integer as is; call SetClampValue instead when the input may lie outside the
		/// table.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }	
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }	
		public Def GetEnum() { return _value; }
		
		/// 演算子
		public static LedColorID operator ++( LedColorID v1){ v1.SetValue(v1.GetValue()+1); return v1; }
		public static LedColorID operator --( LedColorID v1){ v1.SetValue(v1.GetValue()-1); return v1; }
		
		/// <summary>
		/// Compares integers, so IDs holding the same out-of-range number also compare equal.
		/// </summary>
		public static bool operator == (LedColorID v1, LedColorID v2) { return v1.GetValue() == v2.GetValue();}
		public static bool operator != (LedColorID v1, LedColorID v2) { return (v1 == v2) == false;}		
		/// <summary>
		/// Boxed comparison succeeds only for another LedColorID; a boxed Def or int with the same
		/// number returns false.
		/// </summary>
		public override bool Equals(object obj)
		{	
			if (obj == null || GetType() != obj.GetType()) {
 				return false;
			} else { 
				LedColorID v = (LedColorID)obj; 
				return this.GetValue() == v.GetValue();
			}
		}
		/// <summary>
		/// Compares the enum values directly, which agrees with operator == because both reduce to
		/// the same integer.
		/// </summary>
		public bool Equals(LedColorID id){return _value == id.GetEnum();}
		/// <summary>
		/// The integer itself is the hash, consistent with equality by value.
		/// </summary>
		public override int GetHashCode() { return this.GetValue(); }
		
		public static bool operator <( LedColorID v1, LedColorID v2){ return v1.GetValue() < v2.GetValue(); }
		/// <summary>
		/// Defined through &lt;, so both orders agree as long as &lt; stays integer based.
		/// </summary>
		public static bool operator >( LedColorID v1, LedColorID v2){ return v2 < v1; }
		
		public static bool operator <=( LedColorID v1, LedColorID v2){ return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=( LedColorID v1, LedColorID v2){ return v2 <= v1; }
		
		/// Beginと末尾への丸め込み
		public void Clamp()
		{
			if(_value < Def.Begin) { _value = Begin; }
			if(_value >= (Def)getEnd()) { _value = Def.DebuffSenki_BoardLower; }
		}	
		/// <summary>
		/// Stores first, then clamps, so the struct never keeps the out-of-range input.
		/// </summary>
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Applies the same two bounds as Clamp but to a local copy, leaving _value unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int value = (int)_value;
			if(value < (int)Def.Begin) { value = (int)Begin; }
			if(value >= getEnd()) { value = (int)Def.DebuffSenki_BoardLower; }
			return value;
		}
	
		/// <summary>
		/// Passes each index from 0 to Records.Count-1 to act through the implicit Def conversion;
		/// the count is re-read on every iteration.
		/// </summary>
		public static void for_each(System.Action<LedColorID> act) {
			for(Def i = Def.Begin; i < (Def) getEnd(); i++)
			{
				act(i);
			}
		}
		
		//enumnameから記述されているIDを検索
		public static int FindID(string enumname)
		{
			// Returns the index of the first record whose enumName equals the string exactly
			// (ordinal, case-sensitive), or -1 when none matches, which is the same number as
			// Invalid.
			return DB.Base.DBSingleton<DB.Base.LedColorData>.Instance.Records.FindIndex((x)=>x.enumName == enumname);
		}
		/// <summary>
		/// Instance wrapper that ignores this ID's own value and simply delegates to FindID.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}	
	} }
