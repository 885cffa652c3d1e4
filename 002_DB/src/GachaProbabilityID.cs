/*
 * Typed key into the GachaProbabilityData records, each row holding data for one entry from None
 * through ER. Each row has three sound effects as SeID, an LED effect set as LedEffectSetID, and
 * four Scroll integers. The Def value indexes the DBSingleton record list directly, so each getter
 * runs IsValid against the live record count first. Failed reads assert in debug builds and return
 * zero, an empty string or an Invalid ID. Ordering operators compare the underlying ints, which
 * follow the declared order, so entries can be compared with < and >.
 */
using System.Diagnostics;
using DB.Base;
using DB;
// This File is auto Generated

/// <summary>
/// ガチャ確率データ
/// </summary>
namespace DB
{
	public struct GachaProbabilityID : System.IEquatable<GachaProbabilityID>
	{
		//直接操作する場合	
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// None shares 0 with Begin, so IsActive treats it as inactive while IsValid accepts
			/// it.
			/// </summary>
			None = 0,
			N = 1,
			R = 2,
			SR = 3,
			ER = 4,
			/// <summary>
			/// End follows ER and equals 5; range checks use the record count from getEnd instead.
			/// </summary>
			End , 
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def N = Def.N;
		public static readonly Def R = Def.R;
		public static readonly Def SR = Def.SR;
		public static readonly Def ER = Def.ER;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The only state, carried by value; it can hold -1, values past the table, or anything
		/// cast from int.
		/// </summary>
		private Def _value;

		public static implicit operator GachaProbabilityID(Def id)
		{
			return new GachaProbabilityID(id);
		}
		public static implicit operator GachaProbabilityID(int id)
		{
			// Unchecked: 7 becomes (Def)7, which IsValid rejects unless at least 8 records exist.
			return new GachaProbabilityID((Def)id);
		}
		public static implicit operator int(GachaProbabilityID id)
		{
			return id.GetValue();
		}

		public int enum_value {
			get {
				// The record at list position _value is treated as this key's row, so table order
				// must match Def order.
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].enumValue;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].enumName;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].name;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }

		public SeID PlaySE {
			get {
				// PlaySE, OpenSe and CardPutSe store plain numbers that are cast to SeID.Def
				// unchecked. An invalid key here returns SeID Invalid without asserting.
				if (IsValid()) return new SeID((SeID.Def)DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].PlaySE);
				else return new SeID(SeID.Def.Invalid);
			}
		}
		public SeID GetPlaySE() { return PlaySE; }

		public int ScrollA {
			get {
				// ScrollA to ScrollD return the record's int unchanged, or 0 after an assert when
				// the key is invalid, so an invalid key and a stored 0 look alike.
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].ScrollA;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetScrollA() { return ScrollA; }

		public int ScrollB {
			get {
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].ScrollB;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetScrollB() { return ScrollB; }

		public int ScrollC {
			get {
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].ScrollC;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetScrollC() { return ScrollC; }

		public int ScrollD {
			get {
				if (IsValid()) return DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].ScrollD;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetScrollD() { return ScrollD; }

		public SeID OpenSe {
			get {
				if (IsValid()) return new SeID((SeID.Def)DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].OpenSe);
				else return new SeID(SeID.Def.Invalid);
			}
		}
		public SeID GetOpenSe() { return OpenSe; }

		public SeID CardPutSe {
			get {
				if (IsValid()) return new SeID((SeID.Def)DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].CardPutSe);
				else return new SeID(SeID.Def.Invalid);
			}
		}
		public SeID GetCardPutSe() { return CardPutSe; }

		public LedEffectSetID Led {
			get {
				// The Led column is cast into LedEffectSetID.Def unchecked; an invalid key returns
				// LedEffectSetID Invalid with no assert.
				if (IsValid()) return new LedEffectSetID((LedEffectSetID.Def)DBSingleton<GachaProbabilityData>.Instance.Records[(int)_value].Led);
				else return new LedEffectSetID(LedEffectSetID.Def.Invalid);
			}
		}
		public LedEffectSetID GetLed() { return Led; }

		public static int getEnd() { return DBSingleton<GachaProbabilityData>.Instance.Records.Count; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Excludes index 0, so None is never active even when a record exists for it.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public GachaProbabilityID(Def val)
		{
			_value = val;
		}
		public GachaProbabilityID(GachaProbabilityID val)
		{
			_value = val._value;
		}
		public void SetValue(int value)
		{
			_value = (Def)value;
		}
		public int GetValue()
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
		public static GachaProbabilityID operator ++(GachaProbabilityID v1)
		{
			// Returns a copy one higher with no bound; ER plus one gives 5.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static GachaProbabilityID operator --(GachaProbabilityID v1)
		{
			// Decrementing None gives -1, the Invalid value, which IsValid then rejects.
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(GachaProbabilityID v1, GachaProbabilityID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(GachaProbabilityID v1, GachaProbabilityID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			//Check for null and compare run-time types.
			if ((obj == null) || (this.GetType() != obj.GetType()))
			{
				return false;
			}
			GachaProbabilityID id = ((GachaProbabilityID)obj);
			return (GetValue() == id.GetValue());
		}
		public bool Equals(GachaProbabilityID id)
		{
			// Enum comparison, giving the same result as the int comparisons in operator == and
			// Equals(object).
			return (_value == id.GetEnum());
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(GachaProbabilityID v1, GachaProbabilityID v2)
		{
			// Orders by int value, so None < N < R < SR < ER follows declaration order, and
			// Invalid (-1) sorts below all of them.
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(GachaProbabilityID v1, GachaProbabilityID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(GachaProbabilityID v1, GachaProbabilityID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(GachaProbabilityID v1, GachaProbabilityID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if (_value < Def.Begin) _value = Begin;
			// Values at or past the record count become ER (4), a fixed member; with five records,
			// 9 becomes 4, and the line above turns -1 into 0.
			if (_value >= (Def)getEnd()) _value = ER;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			// Same bounds as Clamp computed on a local, so _value stays unchanged.
			int val = (int)_value;
			if (val < 0) val = (int)Begin;
			if (val >= getEnd()) val = (int)ER;
			return val;
		}
		/// <summary>
		/// Iterates by record count from Begin; each index is passed as a key, and an empty table
		/// skips the action.
		/// </summary>
		public static void for_each(System.Action<GachaProbabilityID> act) { for (Def id = Begin; (int)id < getEnd(); ++id) { act((GachaProbabilityID)id); } }
		//! @brief enumnameでレコードIDを検索する
		//! @param[in] enumname 検索対象のenumname
		//! @return 見つけたレコードのデータIDを返す
		//! @retval 0以上 見つけたレコードのデータID
		//! @retval -1 見つからなかった
		public static int FindID(string enumname) { return DBSingleton<GachaProbabilityData>.Instance.Records.FindIndex(x=>x.enumName==enumname); }
		/// <summary>
		/// Instance wrapper for FindID that ignores this key; with duplicate enum names, the first
		/// matching index is returned.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
