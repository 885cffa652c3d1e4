/*
 * Typed key into the GachaMessageData records, giving a text string and an ExtraVoiceID for each
 * entry. The Def value is used directly as the list index into the DBSingleton table, and IsValid
 * bounds it by the live record count. Every column read checks that first; on failure it asserts
 * in debug builds and returns an empty string, zero or an Invalid voice. Operators and implicit
 * conversions treat the key as its int value, and FindID maps an enum name back to an index.
 */
using System.Diagnostics;
using DB.Base;
using DB;
// This File is auto Generated

/// <summary>
/// ガチャシーンのメッセージデータ
/// 
/// 紐づけ情報
/// GachaScriptsDB.message
/// </summary>
namespace DB
{
	public struct GachaMessageID : System.IEquatable<GachaMessageID>
	{
		//直接操作する場合	
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// Bonds shares 0 with Begin, so IsValid accepts it while IsActive rejects it.
			/// </summary>
			Bonds = 0,
			A = 1,
			B = 2,
			C = 3,
			D = 4,
			/// <summary>
			/// End follows D and equals 5; table bounds come from getEnd, not from this member.
			/// </summary>
			End , 
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def Bonds = Def.Begin;
		public static readonly Def A = Def.A;
		public static readonly Def B = Def.B;
		public static readonly Def C = Def.C;
		public static readonly Def D = Def.D;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The single stored value, copied with the struct; it may hold any int, including ones
		/// past the table.
		/// </summary>
		private Def _value;

		public static implicit operator GachaMessageID(Def id)
		{
			return new GachaMessageID(id);
		}
		public static implicit operator GachaMessageID(int id)
		{
			// No range check: 12 becomes (Def)12, and column reads on it assert unless the table
			// has at least 13 records.
			return new GachaMessageID((Def)id);
		}
		public static implicit operator int(GachaMessageID id)
		{
			return id.GetValue();
		}

		public int enum_value {
			get {
				// Index _value must line up with record order, since the record at that position
				// is taken as this key's data.
				if (IsValid()) return DBSingleton<GachaMessageData>.Instance.Records[(int)_value].enumValue;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if (IsValid()) return DBSingleton<GachaMessageData>.Instance.Records[(int)_value].enumName;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if (IsValid()) return DBSingleton<GachaMessageData>.Instance.Records[(int)_value].name;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }

		public string text {
			get {
				// Text of the record at index _value, or an empty string after an assert when out
				// of range.
				if (IsValid()) return DBSingleton<GachaMessageData>.Instance.Records[(int)_value].text;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetText() { return text; }

		public ExtraVoiceID voice {
			get {
				// The voice column is a number cast into ExtraVoiceID.Def without a check, so the
				// result may fail its own IsValid. An invalid message key yields ExtraVoiceID
				// Invalid without asserting.
				if (IsValid()) return new ExtraVoiceID((ExtraVoiceID.Def)DBSingleton<GachaMessageData>.Instance.Records[(int)_value].voice);
				else return new ExtraVoiceID(ExtraVoiceID.Def.Invalid);
			}
		}
		public ExtraVoiceID GetVoice() { return voice; }

		public static int getEnd() { return DBSingleton<GachaMessageData>.Instance.Records.Count; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public GachaMessageID(Def val)
		{
			_value = val;
		}
		public GachaMessageID(GachaMessageID val)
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
		public static GachaMessageID operator ++(GachaMessageID v1)
		{
			// Works on a by-value copy that C# stores back for x++; no bound is applied, so D plus
			// one gives 5.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static GachaMessageID operator --(GachaMessageID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(GachaMessageID v1, GachaMessageID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(GachaMessageID v1, GachaMessageID v2)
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
			GachaMessageID id = ((GachaMessageID)obj);
			return (GetValue() == id.GetValue());
		}
		public bool Equals(GachaMessageID id)
		{
			// Enum comparison, equivalent to the int comparison used by operator ==.
			return (_value == id.GetEnum());
		}
		public override int GetHashCode()
		{
			// Hash is the int value, consistent with both Equals overloads.
			return GetValue();
		}
		public static bool operator <(GachaMessageID v1, GachaMessageID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(GachaMessageID v1, GachaMessageID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(GachaMessageID v1, GachaMessageID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(GachaMessageID v1, GachaMessageID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if (_value < Def.Begin) _value = Begin;
			// High values clamp to D (4) regardless of how many records exist; 8 becomes 4, and
			// the line above turns -3 into 0.
			if (_value >= (Def)getEnd()) _value = D;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			// Mirrors Clamp on a local copy and leaves _value as it was.
			int val = (int)_value;
			if (val < 0) val = (int)Begin;
			if (val >= getEnd()) val = (int)D;
			return val;
		}
		/// <summary>
		/// Visits indexes 0 through record count minus one, each wrapped as a key; with no records
		/// nothing runs.
		/// </summary>
		public static void for_each(System.Action<GachaMessageID> act) { for (Def id = Begin; (int)id < getEnd(); ++id) { act((GachaMessageID)id); } }
		//! @brief enumnameでレコードIDを検索する
		//! @param[in] enumname 検索対象のenumname
		//! @return 見つけたレコードのデータIDを返す
		//! @retval 0以上 見つけたレコードのデータID
		//! @retval -1 見つからなかった
		public static int FindID(string enumname) { return DBSingleton<GachaMessageData>.Instance.Records.FindIndex(x=>x.enumName==enumname); }
		/// <summary>
		/// Instance form of FindID that ignores this key. Ordinal string match returns the first
		/// index whose enumName equals the argument.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
