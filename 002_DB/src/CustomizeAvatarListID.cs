/*
 * Wraps a Def enum value as a typed ID indexing
 * DBSingleton<CustomizeAvatarListData>.Instance.Records, valid from 0 up to the loaded record
 * count. Guarded getters read a record's enumValue, names, integer flags as bools, and a category
 * number rewrapped as a CustomizeListCategoryID. Equality, hashing and ordering compare the raw
 * integer. Clamp and GetClampValue pin out-of-range values to 0 or Special (3), and FindID maps an
 * enumName to a record position.
 */
using System;
using DB.Base;
using System.Diagnostics;

namespace DB {
	/// <summary>
	/// Also implements ICustomizeList in addition to IEquatable.
	/// </summary>
	public struct CustomizeAvatarListID : IEquatable<CustomizeAvatarListID> , ICustomizeList {

		/// <summary>
		/// Only field. A default instance is 0 (General/Begin): valid when records exist, but
		/// inactive.
		/// </summary>
		private Def _value;

		public static implicit operator CustomizeAvatarListID( Def id ) {
			return new CustomizeAvatarListID(id);
		}

		public static implicit operator CustomizeAvatarListID( int id ) {
			// No check is made; -1 gives Invalid, and 50 gives an unnamed Def that fails IsValid.
			return new CustomizeAvatarListID((Def)id);
		}

		public static implicit operator int( CustomizeAvatarListID id ) {
			return id.GetValue();
		}



		public int enum_value {
			get {
				if (IsValid()) {
					// The enum number indexes the record list directly, so Petit reads position 1.
					return DBSingleton<CustomizeAvatarListData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// The assert exists only in DEBUG builds; elsewhere an invalid ID silently
					// reads as 0.
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue () {
			return this.enum_value;
		}

		public string enum_name {
			get {
				if (IsValid()) {
					return DBSingleton<CustomizeAvatarListData>.Instance.Records[(int)_value].enumName;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName () {
			return this.enum_name;
		}

		public string name {
			get {
				if (IsValid()) {
					return DBSingleton<CustomizeAvatarListData>.Instance.Records[(int)_value].name;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName () {
			return this.name;
		}

		public CustomizeListCategoryID customize_list_category {
			get {
				if (IsValid()) {
					// The record's category number is cast to CustomizeListCategoryID.Def
					// unchecked, so callers should test the result's IsValid.
					return new CustomizeListCategoryID((CustomizeListCategoryID.Def)DBSingleton<CustomizeAvatarListData>.Instance.Records[(int)_value].customizeListCategory);
				}
				// No assert on this path, unlike the other getters; an invalid ID gives a category
				// wrapping Invalid (-1).
				return new CustomizeListCategoryID(CustomizeListCategoryID.Def.Invalid);
			}
		}
		public CustomizeListCategoryID GetCustomizeListCategory () {
			return this.customize_list_category;
		}

		public bool sub_category_flag {
			get {
				if (IsValid()) {
					// Only a stored 1 is true; every other number is false.
					return DBSingleton<CustomizeAvatarListData>.Instance.Records[(int)_value].subCategoryFlag == 1;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		public bool IsSubCategory () {
			return this.sub_category_flag;
		}

		public bool display_flag {
			get {
				if (IsValid()) {
					// Same exact-1 rule as the sub-category flag.
					return DBSingleton<CustomizeAvatarListData>.Instance.Records[(int)_value].displayFlag == 1;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		public bool IsDisplay () {
			return this.display_flag;
		}

		public static int getEnd () {
			return DBSingleton<CustomizeAvatarListData>.Instance.Records.Count;
		}

		/// <summary>
		/// With 4 records the valid values are 0 through 3.
		/// </summary>
		public bool IsValid () {
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		public bool IsActive () {
			// Rejects 0 as well, so General is never active.
			return (0 < (int)_value && (int)_value < getEnd());
		}

		public CustomizeAvatarListID( Def val ) {
			_value = val;
		}

		public CustomizeAvatarListID( CustomizeAvatarListID val ) {
			_value = val._value;
		}

		public void SetValue( int value ) {
			_value = (Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum( Def value ) {
			_value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		/// <summary>
		/// Changes the copy it receives and returns it, without bounds checks; ++ past the last
		/// record leaves an invalid ID.
		/// </summary>
		public static CustomizeAvatarListID operator ++( CustomizeAvatarListID v1 ) {
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CustomizeAvatarListID operator --( CustomizeAvatarListID v1 ) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( CustomizeAvatarListID v1, CustomizeAvatarListID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( CustomizeAvatarListID v1, CustomizeAvatarListID v2 ) {
			return !(v1 == v2);
		}

		public override bool Equals( object obj ) {
			// A boxed value of any other type, even int 2 for Emblem01, returns false.
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}	

			CustomizeAvatarListID rhs = (CustomizeAvatarListID)obj;
		
			return GetValue() == rhs.GetValue();
		}
		
		public bool Equals( CustomizeAvatarListID id ) {
			return _value == id.GetEnum();
		}
		
		/// <summary>
		/// The hash is the integer itself, consistent with == and Equals.
		/// </summary>
		public override int GetHashCode() {
			return GetValue();
		}

		public static bool operator <( CustomizeAvatarListID v1, CustomizeAvatarListID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( CustomizeAvatarListID v1, CustomizeAvatarListID v2 ) {
			return v2 < v1;
		}

		public static bool operator <=( CustomizeAvatarListID v1, CustomizeAvatarListID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( CustomizeAvatarListID v1, CustomizeAvatarListID v2 ) {
			return v2 <= v1;
		}

		/// <summary>
		/// Negative values go to Begin (0), and values at or past the record count go to Special
		/// (3). For example, SetClampValue(-4) gives 0 and SetClampValue(8) gives 3.
		/// </summary>
		public void Clamp() {
			if((int)_value < 0) {
				_value = Begin;
			}

			if(!((int)_value < getEnd())) {
				_value = Special;
			}

		}

		public void SetClampValue( int value ) {
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Same bounds as Clamp, computed without writing _value; the literal 3 matches Special.
		/// </summary>
		public int GetClampValue() {
			int value = (int)_value;
			
			if(value < 0) {
				value = 0;
			}

			if(!(value < getEnd())) {
				value = 3;
			}

			return value;
		}
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def General = Def.Begin;
		public static readonly Def Petit = Def.Petit;
		public static readonly Def Emblem01 = Def.Emblem01;
		public static readonly Def Special = Def.Special;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
        
		public enum Def {
		    Begin = 0,
		    General = 0,
		    Petit = 1,
		    Emblem01 = 2,
		    Special = 3,
		    /// <summary>
		    /// End is 4, one past Special; Invalid is -1.
		    /// </summary>
		    End,
		    Invalid = -1,
		}
		
		/// <summary>
		/// Walks 0 up to the record count minus one, so the bound comes from the data rather than
		/// End.
		/// </summary>
		public static void for_each( Action<CustomizeAvatarListID> act ) {
			for(var i = Begin; (int)i < getEnd(); i = i + 1)
				act(i);
		}
		
		public static int FindID( string enumname ) {
			// Linear search with case-sensitive string ==; the first match's index is returned as
			// the ID value.
			return DBSingleton<CustomizeAvatarListData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		
		/// <summary>
		/// Ignores this instance's value and forwards to the static FindID.
		/// </summary>
		public int IFindID( string enumname ) {
			return FindID(enumname);
		}
		
	}
}
