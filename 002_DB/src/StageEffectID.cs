/*
 * Wraps one integer index into the StageEffectData record list held by DBSingleton, giving each
 * stage effect a typed ID that reads its record's fields on demand. Def names the known indices.
 * Implicit conversions turn Def values and plain ints into IDs, and IDs back into ints, with no
 * checks. Validity, iteration and clamping all compare against getEnd, the live record count, not
 * Def.End. Each field getter calls IsValid before indexing Records, so an out-of-range ID returns
 * a default value instead of indexing past the list.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct StageEffectID : IEquatable<StageEffectID>, IResourcePath
	{
		/// <summary>
		/// Begin and the first named entry share 0, and End sits one past the last named entry.
		/// Invalid is -1, so it fails IsValid whatever the record count.
		/// </summary>
		public enum Def {
			/// <summary>データ先頭</summary>
			Begin = 0,
			/// <summary>煙幕</summary>
			Gatesiege_smoke = 0,
			/// <summary>ステージ地表</summary>
			StageGround = 1,
			/// <summary>城門</summary>
			Gate = 2,
			/// <summary>鴉</summary>
			Crow = 3,
			/// <summary>混乱異常戦槍時</summary>
			SuperPowerUp_Lancer_Man = 4,
			/// <summary>混乱異常戦槍時</summary>
			SuperPowerUp_Lancer_Woman = 5,
			/// <summary>混乱異常戦槍時</summary>
			SuperPowerUp_Archer = 6,
			/// <summary>篝火</summary>
			Outbreak_light = 7,
			/// <summary>データ終端</summary>
			End = 8,
			/// <summary>存在しない値</summary>
			Invalid = -1
		}
		/// <summary>
		/// Static aliases let callers write StageEffectID.Crow instead of StageEffectID.Def.Crow.
		/// Gatesiege_smoke is taken from Def.Begin, which has the same value, 0.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Gatesiege_smoke = Def.Begin;
		public static readonly Def StageGround = Def.StageGround;
		public static readonly Def Gate = Def.Gate;
		public static readonly Def Crow = Def.Crow;
		public static readonly Def SuperPowerUp_Lancer_Man = Def.SuperPowerUp_Lancer_Man;
		public static readonly Def SuperPowerUp_Lancer_Woman = Def.SuperPowerUp_Lancer_Woman;
		public static readonly Def SuperPowerUp_Archer = Def.SuperPowerUp_Archer;
		public static readonly Def Outbreak_light = Def.Outbreak_light;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region implicit operator
		public static implicit operator StageEffectID(Def id)
		{
			return new StageEffectID(id);
		}
		/// <summary>
		/// There is no range check: an int such as 99 becomes an ID holding 99, and IsValid rejects
		/// it only when a field is read.
		/// </summary>
		public static implicit operator StageEffectID(int id)
		{
			return new StageEffectID((Def)id);
		}
		public static implicit operator int(StageEffectID id)
		{
			return id.GetValue();
		}
		#endregion

		#region Field
		/// <summary>
		/// This is the only instance state. A default-constructed struct holds 0, the first record.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Def						_value;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public int						enum_value
		{get{
			if(IsValid()) {
				// Record i of the singleton list backs ID i, so the enum value doubles as the list
				// position.
				return DBSingleton<StageEffectData>.Instance.Records[(int)_value].enumValue;
			} else {
				// Debug.Assert fires only in builds with DEBUG defined; in other builds the getter
				// just returns 0.
				Debug.Assert(false, "Invalid Record Access");
				return new int();
			}
		}}
		public int GetEnumValue()
		{
			return enum_value;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					enum_name
		{get{
			if(IsValid()) {
				return DBSingleton<StageEffectData>.Instance.Records[(int)_value].enumName;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetEnumName()
		{
			return enum_name;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					name
		{get{
			if(IsValid()) {
				return DBSingleton<StageEffectData>.Instance.Records[(int)_value].name;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetName()
		{
			return name;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public BasePathID				base_path
		{get{
			if(IsValid()) {
				// Unlike the string getters, an invalid ID here returns BasePathID Invalid without
				// asserting. The stored basePath number is cast to BasePathID.Def with no range
				// check of its own.
				return new BasePathID((BasePathID.Def)DBSingleton<StageEffectData>.Instance.Records[(int)_value].basePath);
			}
			return new BasePathID(BasePathID.Def.Invalid);
		}}
		public BasePathID GetBasePath()
		{
			return base_path;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					prefix
		{get{
			if(IsValid()) {
				return DBSingleton<StageEffectData>.Instance.Records[(int)_value].prefix;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetPrefix()
		{
			return prefix;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					suffix
		{get{
			if(IsValid()) {
				return DBSingleton<StageEffectData>.Instance.Records[(int)_value].suffix;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetSuffix()
		{
			return suffix;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					file_ext
		{get{
			if(IsValid()) {
				return DBSingleton<StageEffectData>.Instance.Records[(int)_value].fileExt;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetFileExt()
		{
			return file_ext;
		}
		#endregion
		#region Utility Function
		public static int getEnd()
		{
			// The live record count is the end bound. If the data holds more or fewer rows than
			// Def.End (8), this count, not the enum, decides which IDs are valid.
			return DBSingleton<StageEffectData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return (int)_value >= 0 && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// This matches IsValid except that index 0 is excluded, so the first record
			// (Gatesiege_smoke) is valid but not active.
			return (int)_value > 0 && (int)_value < getEnd();
		}
		#endregion

		#region cast to Value
		public StageEffectID(Def val)
		{
			_value	= val;
		}
		public StageEffectID(StageEffectID val)
		{
			_value	= val._value;
		}
		public void SetValue(int value)
		{
			_value	= (Def)value;
		}
		public int GetValue()
		{
			return (int)_value;
		}
		public void SetEnum(Def value)
		{
			_value	= value;
		}
		public Def GetEnum()
		{
			return _value;
		}
		#endregion
		#region Operator
		/// <summary>
		/// The struct parameter is a copy, so changing and returning it gives the stepped value,
		/// which the compiler then stores back into the caller's variable. No bound is applied, so
		/// stepping past the end or below -1 is allowed.
		/// </summary>
		public static StageEffectID operator ++(StageEffectID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static StageEffectID operator --(StageEffectID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(StageEffectID v1, StageEffectID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(StageEffectID v1, StageEffectID v2)
		{
			return !(v1 == v2);
		}
		/// <summary>
		/// Because of the exact type check, a boxed int or Def never equals an ID, even though ==
		/// would accept the same value after implicit conversion.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var comp1 = (StageEffectID)obj;
				return this.GetValue() == comp1.GetValue();
			}
		}
		public bool Equals(StageEffectID id)
		{
			return this._value == id.GetEnum();
		}
		/// <summary>
		/// The hash is the index itself, which matches ==, so equal IDs hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		#endregion
		#region Compare
		public static bool operator <(StageEffectID v1, StageEffectID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(StageEffectID v1, StageEffectID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(StageEffectID v1, StageEffectID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(StageEffectID v1, StageEffectID v2)
		{
			return v2 <= v1;
		}
		#endregion
		#region Range
		/// <summary>
		/// Negative values go to 0. Anything at or past the record count goes to Outbreak_light
		/// (7): for example, 12 becomes 7 and -3 becomes 0.
		/// </summary>
		public void Clamp()
		{
			if((int)_value < 0) _value = Def.Begin;
			if(!((int)_value < getEnd())) _value = Def.Outbreak_light;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			int value = (int)_value;
			if(value < 0) value = 0;
			// This uses the same bounds as Clamp but returns the result without changing _value.
			if(!(value < getEnd())) value = 7;
			return value;
		}
		#endregion
		#region Iteration
		public static void for_each(Action<StageEffectID> act)
		{
			// Visits indices 0 up to getEnd()-1 in order. With an empty record list the loop body
			// never runs.
			for(Def v = Def.Begin; v != (Def)getEnd(); ++v) act(v);
		}
		public static int FindID(string enumname)
		{
			// Matches enumName exactly with string == and returns the first matching index.
			// FindIndex gives -1 when nothing matches, which equals Def.Invalid.
			return DBSingleton<StageEffectData>.Instance.Records.FindIndex(
				x => x.enumName==enumname
			);
		}
		#endregion
		#region interface
		/// <summary>
		/// An instance wrapper over the static FindID, for callers that have only an instance. This
		/// ID's own value plays no part.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
		#endregion
	}
}
