/*
 * Indexes the two-member IllustratorViewData table, Normal (0) and FreeText (1), and exposes each
 * row's name, enum name, enumValue and format string. The ID is only an integer. Every property
 * looks the row up in the singleton at call time and returns an empty default after a debug
 * assertion when the index is outside the loaded rows. Clamping, comparison and iteration all
 * measure against Records.Count.
 */
using System;
using DB.Base;

namespace DB
{
	public struct IllustratorViewID : IEquatable<IllustratorViewID>
	{
		/// <summary>
		/// Stores the row index; 0 selects Normal and 1 selects FreeText.
		/// </summary>
		private Def _value;

		public enum Def
		{
			Begin = 0,
			Normal = 0,
			FreeText = 1,
			/// <summary>
			/// End equals the member count; the code itself bounds indices by Records.Count.
			/// </summary>
			End = 2,
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Normal is another name for Begin, value 0.
		/// </summary>
		public static readonly Def Normal = Def.Begin;
		public static readonly Def FreeText = Def.FreeText;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator IllustratorViewID(Def id) { return new IllustratorViewID(id); }
		public static implicit operator IllustratorViewID(int id) { return new IllustratorViewID((Def)id); }
		public static implicit operator int(IllustratorViewID id) { return id.GetValue(); }
		public int enum_value { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.IllustratorViewData>.Instance.Records[(int)_value].enumValue;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.IllustratorViewData>.Instance.Records[(int)_value].enumName;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName() { return enum_name; }
        public string name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.IllustratorViewData>.Instance.Records[(int)_value].name;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName() { return name; }
        /// <summary>
        /// Returns the row's format string as stored, or an empty string after the assertion when
        /// the ID is out of range.
        /// </summary>
        public string format { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.IllustratorViewData>.Instance.Records[(int)_value].format;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetFormat() { return format; }

        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.IllustratorViewData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// With the two listed rows only FreeText (1) passes, since index 0 is excluded.
        /// </summary>
        public bool IsActive(){ return (0 < (int)_value && (int)_value < getEnd()); }

        public IllustratorViewID(Def val){ _value = val;}
        public IllustratorViewID(IllustratorViewID val){ _value = val._value;}
        public void SetValue (int value){ _value = (Def)value;}
        public int GetValue() {return (int)_value;}
        public void SetEnum (Def value){ _value = value;}
        public Def GetEnum() {return _value;}

        public static IllustratorViewID operator ++ (IllustratorViewID v1) {
            v1.SetValue(v1.GetValue() + 1);
			return v1;
        }
        public static IllustratorViewID operator -- (IllustratorViewID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
        }
        public static bool operator == (IllustratorViewID v1, IllustratorViewID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (IllustratorViewID v1, IllustratorViewID v2) { return !(v1 == v2); }
        /// <summary>
        /// A boxed IllustratorViewID with the same integer is equal; a boxed int is not, because
        /// the types differ.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) return false;
            else {
                IllustratorViewID p = (IllustratorViewID)obj;
                return GetValue() == p.GetValue();
            }
        }
        public bool Equals(IllustratorViewID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The hash is the index itself, so distinct in-range IDs never collide.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (IllustratorViewID v1, IllustratorViewID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (IllustratorViewID v1, IllustratorViewID v2) { return v2 < v1; }
        public static bool operator <= (IllustratorViewID v1, IllustratorViewID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (IllustratorViewID v1, IllustratorViewID v2) { return v2 <= v1; }

        /// <summary>
        /// Negative values become Normal (0), and values at or above Records.Count become FreeText
        /// (1); with 2 rows, 5 becomes 1.
        /// </summary>
        public void Clamp() {
			if(_value < 0)
				_value = Def.Begin;
			if(!((int)_value < getEnd()))
				_value = Def.FreeText;
        }

        public void SetClampValue(int value) {
			SetValue(value); Clamp();
        }

        /// <summary>
        /// Returns the clamped number but does not store it. For example, -1 gives 0.
        /// </summary>
        public int GetClampValue() {
			int v = (int)_value;
			if(v < 0)
				v = 0;
			if(!(v < getEnd()))
				v = (int)Def.FreeText;
			return v;
        }

		public static void for_each(Action<IllustratorViewID> act){
			// With two rows, act receives Normal and then FreeText.
			for(Def it = Begin; (int)it < getEnd(); ++it) { act((IllustratorViewID)it); }
		}

        /// <summary>
        /// Returns the first matching index by exact enumName, or -1 when no row matches.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.IllustratorViewData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

	}
}
