/*
 * Wraps the Def enum of common window types (Normal, Warning, Error) in a value type whose getters
 * read that type's record from DBSingleton<CommonWindowTypeData>, indexed by the numeric enum
 * value. The record supplies names, an appearance sound as an SeID, a color-change flag, four
 * corner colors, and image and ornament indices. Validity is judged against the loaded record
 * count. Conversion, comparison, increment, clamping, iteration and name search all work on the
 * one stored integer, in the same way as CommonWindowPrefabID.
 */
using System;

using System.Diagnostics;

using DB.Base;


namespace DB
{
	public struct CommonWindowTypeID : System.IEquatable<CommonWindowTypeID>
	{
		/// <summary>
		/// Begin and Normal share 0, so Normal is the default value of the struct and the start of
		/// for_each, although IsActive treats it as inactive.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Normal = Def.Begin;
		public static readonly Def Warning = Def.Warning;
		public static readonly Def Error = Def.Error;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid; 

		private Def _value;

		public static implicit operator CommonWindowTypeID(Def id)
		{
			return new CommonWindowTypeID(id);
		}

		/// <summary>
		/// There is no range check here: for example 5 becomes (Def)5, which the record getters
		/// refuse unless at least 6 records are loaded.
		/// </summary>
		public static implicit operator CommonWindowTypeID(int id)
		{
			return new CommonWindowTypeID((Def)id);
		}

		public static implicit operator int(CommonWindowTypeID id)
		{
			return id.GetValue();
		}
		public int enum_value {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].enumValue;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetEnumValue() 
		{
			return enum_value;
		}
		public string enum_name {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].enumName;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() 
		{
			return enum_name;
		}
		public string name {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].name;
				} else {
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
		/// Unlike the other getters, an out-of-range type does not assert and instead returns an
		/// SeID wrapping SeID.Def.Invalid. For a valid record, the stored number is cast straight
		/// to SeID.Def without its own range check.
		/// </summary>
		public SeID se_appear {
			get{
				if( IsValid() ) {
					return new SeID((SeID.Def)DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].seAppear);
				}
				else return new SeID(SeID.Def.Invalid);
			}
		}
		public SeID GetSeAppear() 
		{
			return se_appear;
		}
		public bool color_change_flag {
			get{
				if( IsValid() ) {
					// The record holds a number, and only exactly 1 reads as true; 0, 2 or any
					// other value gives false.
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].colorChangeFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		public bool IsColorChange() 
		{
			return color_change_flag;
		}
		/// <summary>
		/// Each corner color is the record's raw uint returned with no conversion, and an invalid
		/// type yields 0 after the debug assert.
		/// </summary>
		public uint top_left_color {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].topLeftColor;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(uint);
				}
			}
		}
		public uint GetTopLeftColor() 
		{
			return top_left_color;
		}
		public uint top_right_color {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].topRightColor;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(uint);
				}
			}
		}
		public uint GetTopRightColor() 
		{
			return top_right_color;
		}
		public uint bottom_left_color {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].bottomLeftColor;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(uint);
				}
			}
		}
		public uint GetBottomLeftColor() 
		{
			return bottom_left_color;
		}
		public uint bottom_right_color {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].bottomRightColor;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(uint);
				}
			}
		}
		public uint GetBottomRightColor() 
		{
			return bottom_right_color;
		}
		/// <summary>
		/// Index values are passed through unchanged, and 0 is returned for an out-of-range type,
		/// so the value alone does not distinguish that case from a stored 0.
		/// </summary>
		public int multi_image_index {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].multiImageIndex;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetMultiImageIndex() 
		{
			return multi_image_index;
		}
		public int multi_image2_index {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].multiImage2Index;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetMultiImage2Index() 
		{
			return multi_image2_index;
		}
		public int ornament_tl_index {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].ornamentTlIndex;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetOrnamentTlIndex() 
		{
			return ornament_tl_index;
		}
		public int ornament_br_index {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowTypeData>.Instance.Records[(int)_value].ornamentBrIndex;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetOrnamentBrIndex() 
		{
			return ornament_br_index;
		}


		/// <summary>
		/// This is the upper bound for IsValid, IsActive, Clamp and for_each, taken from the loaded
		/// records rather than Def.End (3).
		/// </summary>
		public static int getEnd(){ return DBSingleton<CommonWindowTypeData>.Instance.Records.Count; }

		public bool IsValid(){
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive(){
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonWindowTypeID(Def val)
		{
			this._value = val;
		}

		public CommonWindowTypeID(CommonWindowTypeID val)
		{
			this._value = val._value;
		}

		public void SetValue( int value ) 
		{
			this._value = (Def)value;
		}

		public int GetValue() 
		{
			return (int)_value;
		}

		public void SetEnum( Def value ) {
			this._value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		public static CommonWindowTypeID operator ++( CommonWindowTypeID v1 ) 
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1; 
		}

		public static CommonWindowTypeID operator --( CommonWindowTypeID v1 ) 
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}

		/// <summary>
		/// Equality and ordering compare only the int values, so two IDs holding the same
		/// out-of-range number are equal.
		/// </summary>
		public static bool operator ==( CommonWindowTypeID v1, CommonWindowTypeID v2 ) 
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( CommonWindowTypeID v1, CommonWindowTypeID v2 ) 
		{
			return !(v1 == v2);
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			CommonWindowTypeID o = (CommonWindowTypeID)obj;
			return GetValue() == o.GetValue();
		}

		public bool Equals(CommonWindowTypeID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <( CommonWindowTypeID v1, CommonWindowTypeID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( CommonWindowTypeID v1, CommonWindowTypeID v2 )
		{
			return v2 < v1;
		}

		public static bool operator <=( CommonWindowTypeID v1, CommonWindowTypeID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( CommonWindowTypeID v1, CommonWindowTypeID v2 )
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Out-of-range values snap to Begin (0) or to Error (2). With 3 records, SetClampValue(-4)
		/// gives Normal and SetClampValue(7) gives Error.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0) 
			{
				_value = Def.Begin;
			}
			if (!((int)_value < getEnd()))
			{
				_value = Def.Error;
			}
		}

		public void SetClampValue( int value ) 
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Uses the same bounds as Clamp but returns the result as an int without changing the
		/// stored value.
		/// </summary>
		public int GetClampValue()
		{
			int value = (int)_value;
			if ( value < 0 ) {
				value = 0;
			}
			if (!(value < getEnd())){
				value = 2;
			}
			return value;
		}

		public static void for_each( Action<CommonWindowTypeID> act ) 
		{
			for (Def id = Begin; (int)id < getEnd(); ++id ) {
				act((CommonWindowTypeID)id);
			}
		}

		/// <summary>
		/// Returns the index of the first record whose enumName equals the argument exactly,
		/// searching the list from the start.
		/// </summary>
		public static int FindID(string enumname) {
			return DBSingleton<CommonWindowTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}


		/// <summary>
		/// Numbers double as record indices. End (3) is one past Error, and Invalid (-1) always
		/// fails IsValid.
		/// </summary>
		public enum Def
		{
			Begin                   = 0,
			Normal                  = 0,
			Warning                 = 1,
			Error                   = 2,
			End                     = 3,
			Invalid                 = -1
		}
	}
}
