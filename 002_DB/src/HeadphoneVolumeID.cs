/*
 * Maps headphone-volume settings onto rows of the HeadphoneVolumeData table. A HeadphoneVolumeID
 * is an index whose fields (volume, default flag, name, enum name) are fetched from the row with
 * that index on each access, so nothing is cached in the struct. Range checks use the table's
 * Records.Count. Clamp, SetClampValue and GetClampValue pull stray numbers back to 0 or to
 * Volume10, and for_each walks every loaded row in index order.
 */
using System;
using DB.Base;

namespace DB
{
	public struct HeadphoneVolumeID : IEquatable<HeadphoneVolumeID>
	{
		/// <summary>
		/// The row index; None (0) is a real row, so the zero value of this struct is a valid ID
		/// when the table is non-empty.
		/// </summary>
		private Def _value;

		public enum Def
		{
			Begin = 0,
			None = 0,
			Volume01 = 1,
			Volume02 = 2,
			Volume03 = 3,
			Volume04 = 4,
			Volume05 = 5,
			Volume06 = 6,
			Volume07 = 7,
			Volume08 = 8,
			Volume09 = 9,
			Volume10 = 10,
			End = 11,
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// None shares value 0 with Begin.
		/// </summary>
		public static readonly Def None = Def.Begin;
		public static readonly Def Volume01 = Def.Volume01;
		public static readonly Def Volume02 = Def.Volume02;
		public static readonly Def Volume03 = Def.Volume03;
		public static readonly Def Volume04 = Def.Volume04;
		public static readonly Def Volume05 = Def.Volume05;
		public static readonly Def Volume06 = Def.Volume06;
		public static readonly Def Volume07 = Def.Volume07;
		public static readonly Def Volume08 = Def.Volume08;
		public static readonly Def Volume09 = Def.Volume09;
		public static readonly Def Volume10 = Def.Volume10;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Wraps a Def directly with no check, so Def.End (11) becomes an ID that IsValid rejects
		/// unless the table has 12 or more rows.
		/// </summary>
		public static implicit operator HeadphoneVolumeID(Def id) { return new HeadphoneVolumeID(id); }
		public static implicit operator HeadphoneVolumeID(int id) { return new HeadphoneVolumeID((Def)id); }
		public static implicit operator int(HeadphoneVolumeID id) { return id.GetValue(); }
		public int enum_value { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records[(int)_value].enumValue;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records[(int)_value].enumName;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName() { return enum_name; }
        public string name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records[(int)_value].name;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName() { return name; }
        /// <summary>
        /// Reads the row's volume column as stored. If the index is out of range it returns 0 after
        /// the debug assertion, which cannot be told apart from a stored zero.
        /// </summary>
        public int volume { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records[(int)_value].volume;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetVolume() { return volume; }
        /// <summary>
        /// True only when defaultFlag equals 1. Finding the default row means scanning rows, for
        /// example with for_each and IsDefault.
        /// </summary>
        public bool default_flag { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records[(int)_value].defaultFlag == 1;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsDefault() { return default_flag; }

        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Skips row 0 (None): index 0 fails, and 1 through Records.Count minus one pass.
        /// </summary>
        public bool IsActive(){ return (0 < (int)_value && (int)_value < getEnd()); }

        public HeadphoneVolumeID(Def val){ _value = val;}
        /// <summary>
        /// Copies only _value, since that is the whole state.
        /// </summary>
        public HeadphoneVolumeID(HeadphoneVolumeID val){ _value = val._value;}
        public void SetValue (int value){ _value = (Def)value;}
        public int GetValue() {return (int)_value;}
        public void SetEnum (Def value){ _value = value;}
        public Def GetEnum() {return _value;}

        /// <summary>
        /// Incrementing past the last row is allowed; with _value 10 and 11 rows, ++ gives 11,
        /// which IsValid then rejects.
        /// </summary>
        public static HeadphoneVolumeID operator ++ (HeadphoneVolumeID v1) {
            v1.SetValue(v1.GetValue() + 1);
			return v1;
        }
        public static HeadphoneVolumeID operator -- (HeadphoneVolumeID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
        }
        public static bool operator == (HeadphoneVolumeID v1, HeadphoneVolumeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (HeadphoneVolumeID v1, HeadphoneVolumeID v2) { return !(v1 == v2); }
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) return false;
            else {
                HeadphoneVolumeID p = (HeadphoneVolumeID)obj;
                return GetValue() == p.GetValue();
            }
        }
        /// <summary>
        /// Uses GetEnum while the other comparisons use GetValue; both compare the same integer.
        /// </summary>
        public bool Equals(HeadphoneVolumeID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (HeadphoneVolumeID v1, HeadphoneVolumeID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (HeadphoneVolumeID v1, HeadphoneVolumeID v2) { return v2 < v1; }
        /// <summary>
        /// The comparison operators look only at the integer, so 3 &lt; 5 holds whether or not the
        /// rows exist.
        /// </summary>
        public static bool operator <= (HeadphoneVolumeID v1, HeadphoneVolumeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (HeadphoneVolumeID v1, HeadphoneVolumeID v2) { return v2 <= v1; }

        /// <summary>
        /// Values below 0 become None; values at or above Records.Count become Volume10 (10), the
        /// last Def member.
        /// </summary>
        public void Clamp() {
			if(_value < 0)
				_value = Def.Begin;
			if(!((int)_value < getEnd()))
				_value = Def.Volume10;
        }

        public void SetClampValue(int value) {
			// Stores the raw value first and then clamps it, so -5 ends as 0.
			SetValue(value); Clamp();
        }

        public int GetClampValue() {
			// Works on a local copy; with _value -2 it returns 0 and _value stays -2.
			int v = (int)_value;
			if(v < 0)
				v = 0;
			if(!(v < getEnd()))
				v = (int)Def.Volume10;
			return v;
        }

		public static void for_each(Action<HeadphoneVolumeID> act){
			// Visits IDs 0, 1, 2 and so on up to Records.Count minus one, including None.
			for(Def it = Begin; (int)it < getEnd(); ++it) { act((HeadphoneVolumeID)it); }
		}

        /// <summary>
        /// Returns -1 when no row's enumName matches; that number is also a valid argument for the
        /// int conversion.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.HeadphoneVolumeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

	}
}
