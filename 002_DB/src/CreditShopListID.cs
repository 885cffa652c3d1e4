/*
 * Wraps a Def enum value as a typed ID indexing DBSingleton<CreditShopListData>.Instance.Records,
 * with the record count deciding which values are valid. Getters check IsValid, then read name
 * fields, integer flags turned into bools, or a category number rewrapped as a
 * CustomizeListCategoryID. Equality, hashing and ordering all compare the raw integer. Clamp and
 * GetClampValue pin out-of-range values to 0 or to BattleBgm (12), and FindID turns an enumName
 * back into a record position.
 */
using System;
using DB.Base;
using System.Diagnostics;

namespace DB {
	/// <summary>
	/// Besides IEquatable, the struct implements ICustomizeList.
	/// </summary>
	public struct CreditShopListID : IEquatable<CreditShopListID> , ICustomizeList {

		/// <summary>
		/// The only field. A default instance holds 0 (General/Begin), which is valid but not
		/// active.
		/// </summary>
		private Def _value;

		public static implicit operator CreditShopListID( Def id ) {
			return new CreditShopListID(id);
		}

		/// <summary>
		/// No range check happens here; -1 maps to Invalid and 99 to an unnamed Def.
		/// </summary>
		public static implicit operator CreditShopListID( int id ) {
			return new CreditShopListID((Def)id);
		}

		public static implicit operator int( CreditShopListID id ) {
			return id.GetValue();
		}



		public int enum_value {
			get {
				if (IsValid()) {
					// The Def number is used directly as the record index, so record order in the
					// table determines what each named value reads.
					return DBSingleton<CreditShopListData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// The assert fires only when DEBUG is defined; release builds just get 0 here,
					// and "" or false from the sibling getters.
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
					return DBSingleton<CreditShopListData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CreditShopListData>.Instance.Records[(int)_value].name;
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
					// The stored category number is cast straight to CustomizeListCategoryID.Def
					// without a range check, so an out-of-range number still yields an ID; test it
					// with that type's IsValid.
					return new CustomizeListCategoryID((CustomizeListCategoryID.Def)DBSingleton<CreditShopListData>.Instance.Records[(int)_value].customizeListCategory);
				}
				// This fallback raises no assert, unlike the other getters; an invalid ID returns
				// a category wrapping Invalid (-1).
				return new CustomizeListCategoryID(CustomizeListCategoryID.Def.Invalid);
			}
		}
		public CustomizeListCategoryID GetCustomizeListCategory () {
			return this.customize_list_category;
		}

		public bool sub_category_flag {
			get {
				if (IsValid()) {
					// Only a stored 1 reads as true; 0, 2 or any other number read as false.
					return DBSingleton<CreditShopListData>.Instance.Records[(int)_value].subCategoryFlag == 1;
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
					// Same rule as the sub-category flag: true only for exactly 1.
					return DBSingleton<CreditShopListData>.Instance.Records[(int)_value].displayFlag == 1;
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
			return DBSingleton<CreditShopListData>.Instance.Records.Count;
		}

		public bool IsValid () {
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		/// <summary>
		/// Excludes 0, so General/Begin is in range but not active.
		/// </summary>
		public bool IsActive () {
			return (0 < (int)_value && (int)_value < getEnd());
		}

		public CreditShopListID( Def val ) {
			_value = val;
		}

		public CreditShopListID( CreditShopListID val ) {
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

		public static CreditShopListID operator ++( CreditShopListID v1 ) {
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		/// <summary>
		/// No lower bound: decrementing General gives -1, which equals Invalid.
		/// </summary>
		public static CreditShopListID operator --( CreditShopListID v1 ) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( CreditShopListID v1, CreditShopListID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( CreditShopListID v1, CreditShopListID v2 ) {
			return !(v1 == v2);
		}

		public override bool Equals( object obj ) {
			// The runtime type must match exactly; a boxed int with the same number returns false.
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}	

			CreditShopListID rhs = (CreditShopListID)obj;
		
			return GetValue() == rhs.GetValue();
		}
		
		public bool Equals( CreditShopListID id ) {
			return _value == id.GetEnum();
		}
		
		/// <summary>
		/// Returning the integer keeps equal IDs hashing alike.
		/// </summary>
		public override int GetHashCode() {
			return GetValue();
		}

		public static bool operator <( CreditShopListID v1, CreditShopListID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( CreditShopListID v1, CreditShopListID v2 ) {
			return v2 < v1;
		}

		public static bool operator <=( CreditShopListID v1, CreditShopListID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( CreditShopListID v1, CreditShopListID v2 ) {
			return v2 <= v1;
		}

		/// <summary>
		/// Negative values become Begin (0), and values at or past the record count become
		/// BattleBgm (12). For example, SetClampValue(20) with 13 records ends at 12.
		/// </summary>
		public void Clamp() {
			if((int)_value < 0) {
				_value = Begin;
			}

			if(!((int)_value < getEnd())) {
				_value = BattleBgm;
			}

		}

		public void SetClampValue( int value ) {
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Computes the clamped number without modifying _value; the literal 12 matches BattleBgm.
		/// </summary>
		public int GetClampValue() {
			int value = (int)_value;
			
			if(value < 0) {
				value = 0;
			}

			if(!(value < getEnd())) {
				value = 12;
			}

			return value;
		}
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def General = Def.Begin;
		public static readonly Def Soldier = Def.Soldier;
		public static readonly Def Title = Def.Title;
		public static readonly Def Title_Normal = Def.Title_Normal;
		public static readonly Def Avatar = Def.Avatar;
		public static readonly Def Avatar_Petit = Def.Avatar_Petit;
		public static readonly Def Avatar_Emblem = Def.Avatar_Emblem;
		public static readonly Def Avatar_Special = Def.Avatar_Special;
		public static readonly Def Flag = Def.Flag;
		public static readonly Def FlagBase = Def.FlagBase;
		public static readonly Def FlagDeco_Special = Def.FlagDeco_Special;
		public static readonly Def SystemVoice = Def.SystemVoice;
		public static readonly Def BattleBgm = Def.BattleBgm;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
        
		public enum Def {
		    Begin = 0,
		    General = 0,
		    Soldier = 1,
		    Title = 2,
		    Title_Normal = 3,
		    Avatar = 4,
		    Avatar_Petit = 5,
		    Avatar_Emblem = 6,
		    Avatar_Special = 7,
		    Flag = 8,
		    FlagBase = 9,
		    FlagDeco_Special = 10,
		    SystemVoice = 11,
		    BattleBgm = 12,
		    /// <summary>
		    /// End follows BattleBgm and so equals 13; Invalid is -1.
		    /// </summary>
		    End,
		    Invalid = -1,
		}
		
		/// <summary>
		/// Iterates from 0 while below the loaded record count, so it covers the table rows even if
		/// they differ from the named members.
		/// </summary>
		public static void for_each( Action<CreditShopListID> act ) {
			for(var i = Begin; (int)i < getEnd(); i = i + 1)
				act(i);
		}
		
		public static int FindID( string enumname ) {
			// Linear scan with case-sensitive string ==; the first matching record's position is
			// its ID value.
			return DBSingleton<CreditShopListData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		
		/// <summary>
		/// Instance forwarder; the current value is ignored.
		/// </summary>
		public int IFindID( string enumname ) {
			return FindID(enumname);
		}
		
	}
}
