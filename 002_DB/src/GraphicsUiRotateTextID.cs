/*
 * Gives each row of the GraphicsUiRotateTextData table a typed ID whose integer is the row index.
 * Each accessor checks IsValid against the live row count and then reads one column of that row: a
 * non-rotation flag, an X/Y translation, a name and an enum name. Conversions, equality, ordering,
 * clamping and iteration all work on the bare integer, so an ID built from any int compiles and
 * behaves like a number until a record is read. Callers that may hold out-of-range numbers should
 * clamp or test IsValid before reading fields.
 */
using System;
using DB.Base;

namespace DB
{
	public struct GraphicsUiRotateTextID : IEquatable<GraphicsUiRotateTextID>
	{
		/// <summary>
		/// Holds the row index as a Def. Values outside ENUM0000..ENUM0010 can still be stored
		/// because every setter casts the int without checking.
		/// </summary>
		private Def _value;

		public enum Def
		{
			Begin = 0,
			ENUM0000 = 0,
			ENUM0001 = 1,
			ENUM0002 = 2,
			ENUM0003 = 3,
			ENUM0004 = 4,
			ENUM0005 = 5,
			ENUM0006 = 6,
			ENUM0007 = 7,
			ENUM0008 = 8,
			ENUM0009 = 9,
			ENUM0010 = 10,
			End = 11,
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// ENUM0000 aliases Begin, so both name row 0.
		/// </summary>
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator GraphicsUiRotateTextID(Def id) { return new GraphicsUiRotateTextID(id); }
		/// <summary>
		/// Casting an int to Def accepts any number; -1 yields an ID equal to Invalid.
		/// </summary>
		public static implicit operator GraphicsUiRotateTextID(int id) { return new GraphicsUiRotateTextID((Def)id); }
		public static implicit operator int(GraphicsUiRotateTextID id) { return id.GetValue(); }
		public int enum_value { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records[(int)_value].enumValue;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records[(int)_value].enumName;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName() { return enum_name; }
        public string name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records[(int)_value].name;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName() { return name; }
        /// <summary>
        /// The stored column is an integer and only exactly 1 maps to true, so 0, 2 or any other
        /// value reads as false. An invalid ID also returns false after the assertion.
        /// </summary>
        public bool non_rotate_flag { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records[(int)_value].nonRotateFlag == 1;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsNonRotate() { return non_rotate_flag; }
        /// <summary>
        /// Returns the row's transX as a float. An invalid ID gives 0, which cannot be told apart
        /// from a stored zero offset.
        /// </summary>
        public float trans_x { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records[(int)_value].transX;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public float GetTransX() { return trans_x; }
        public float trans_y { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records[(int)_value].transY;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public float GetTransY() { return trans_y; }

        /// <summary>
        /// Row count of the loaded table; every bound check in this struct goes through it rather
        /// than Def.End.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        public bool IsActive(){ return (0 < (int)_value && (int)_value < getEnd()); }

        public GraphicsUiRotateTextID(Def val){ _value = val;}
        public GraphicsUiRotateTextID(GraphicsUiRotateTextID val){ _value = val._value;}
        public void SetValue (int value){ _value = (Def)value;}
        public int GetValue() {return (int)_value;}
        public void SetEnum (Def value){ _value = value;}
        public Def GetEnum() {return _value;}

        public static GraphicsUiRotateTextID operator ++ (GraphicsUiRotateTextID v1) {
            v1.SetValue(v1.GetValue() + 1);
			return v1;
        }
        public static GraphicsUiRotateTextID operator -- (GraphicsUiRotateTextID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
        }
        public static bool operator == (GraphicsUiRotateTextID v1, GraphicsUiRotateTextID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (GraphicsUiRotateTextID v1, GraphicsUiRotateTextID v2) { return !(v1 == v2); }
        /// <summary>
        /// Requires the boxed argument to be exactly this struct type, so a boxed int or Def with
        /// the same number returns false even though == between IDs would match.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) return false;
            else {
                GraphicsUiRotateTextID p = (GraphicsUiRotateTextID)obj;
                return GetValue() == p.GetValue();
            }
        }
        public bool Equals(GraphicsUiRotateTextID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (GraphicsUiRotateTextID v1, GraphicsUiRotateTextID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// Defined by swapping the operands of &lt;, so both operators always agree.
        /// </summary>
        public static bool operator > (GraphicsUiRotateTextID v1, GraphicsUiRotateTextID v2) { return v2 < v1; }
        public static bool operator <= (GraphicsUiRotateTextID v1, GraphicsUiRotateTextID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (GraphicsUiRotateTextID v1, GraphicsUiRotateTextID v2) { return v2 <= v1; }

        /// <summary>
        /// The upper fallback is ENUM0010 (10) whatever the row count is. With 11 rows, 15 becomes
        /// 10; a negative value such as -3 becomes 0.
        /// </summary>
        public void Clamp() {
			if(_value < 0)
				_value = Def.Begin;
			if(!((int)_value < getEnd()))
				_value = Def.ENUM0010;
        }

        public void SetClampValue(int value) {
			SetValue(value); Clamp();
        }

        /// <summary>
        /// Pure variant of Clamp: with _value 20 and 11 rows it returns 10 and keeps 20 stored.
        /// </summary>
        public int GetClampValue() {
			int v = (int)_value;
			if(v < 0)
				v = 0;
			if(!(v < getEnd()))
				v = (int)Def.ENUM0010;
			return v;
        }

		public static void for_each(Action<GraphicsUiRotateTextID> act){
			// ++it increments the Def enum here, not this struct's operator, and the bound is
			// re-read from Records.Count on every pass.
			for(Def it = Begin; (int)it < getEnd(); ++it) { act((GraphicsUiRotateTextID)it); }
		}

        /// <summary>
        /// FindIndex tests enumName with string ==, which is case-sensitive, and returns the first
        /// match or -1.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.GraphicsUiRotateTextData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

	}
}
