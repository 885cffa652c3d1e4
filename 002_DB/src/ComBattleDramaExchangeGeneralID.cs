/*
 * Wraps a row number of the ComBattleDramaExchangeGeneralData table and exposes that row's
 * columns, including two general ids stored as plain ints. Every getter checks the stored number
 * against the live record count before it indexes Records in the DBSingleton instance. Bad numbers
 * assert in debug builds and return 0 or an empty string. The equality, ordering and clamp members
 * compare and limit that single integer.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct ComBattleDramaExchangeGeneralID : IEquatable<ComBattleDramaExchangeGeneralID>
	{

		/// <summary>
		/// Exchange00 shares 0 with Begin and there is no None member, so the first real row is
		/// also the default value of the struct.
		/// </summary>
		public enum Def
		{
			Begin = 0,

			Exchange00 = Begin,
			Exchange01,
			Exchange02,
			Exchange03,

			End,
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def Exchange00 = Def.Begin;
		public static readonly Def Exchange01 = Def.Exchange01;
		public static readonly Def Exchange02 = Def.Exchange02;
		public static readonly Def Exchange03 = Def.Exchange03;

		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		Def _value;

		public static implicit operator ComBattleDramaExchangeGeneralID(Def id) { return new ComBattleDramaExchangeGeneralID(id); }
		/// <summary>
		/// No range check on the int; IsValid is applied only when a column is read.
		/// </summary>
		public static implicit operator ComBattleDramaExchangeGeneralID(int id) { return new ComBattleDramaExchangeGeneralID((Def)id); }
		public static implicit operator int(ComBattleDramaExchangeGeneralID id) { return id.GetValue(); }

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records[(int)_value].enumValue;
				}

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records[(int)_value].enumName;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }
		public string name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records[(int)_value].name;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName() { return name; }
		public int base_general_id
		{
			get
			{
				if (IsValid())
				{
					// Returned as a raw int and not wrapped in any ID type, so no validity check
					// is done on the general it names.
					return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records[(int)_value].baseGeneralId;
				}

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetBaseGeneralID() { return base_general_id; }
		public int exchange_general_id
		{
			get
			{
				if (IsValid())
				{
					// Also a raw int, read from the same row as base_general_id.
					return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records[(int)_value].exchangeGeneralId;
				}

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetExchangeGeneralID() { return exchange_general_id; }

		/// <summary>
		/// Validity and iteration follow the loaded row count rather than Def.End.
		/// </summary>
		static public int getEnd() { return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records.Count; }

		public bool IsValid() { var _v = (int)_value; return (_v >= 0 && _v < getEnd()); }
		/// <summary>
		/// Since 0 is Exchange00, this reports the first exchange row as inactive even though it is
		/// a real row.
		/// </summary>
		public bool IsActive() { var _v = (int)_value; return (_v > 0 && _v < getEnd()); }

		public ComBattleDramaExchangeGeneralID(Def val) { _value = val; }
		public ComBattleDramaExchangeGeneralID(ComBattleDramaExchangeGeneralID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// Changes and returns the copy passed in; Exchange03 incremented gives 4 and Exchange00
		/// decremented gives -1, unchecked.
		/// </summary>
		public static ComBattleDramaExchangeGeneralID operator ++(ComBattleDramaExchangeGeneralID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static ComBattleDramaExchangeGeneralID operator --(ComBattleDramaExchangeGeneralID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(ComBattleDramaExchangeGeneralID v1, ComBattleDramaExchangeGeneralID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(ComBattleDramaExchangeGeneralID v1, ComBattleDramaExchangeGeneralID v2) { return !(v1 == v2); }

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType()) return false;
			var id = (ComBattleDramaExchangeGeneralID)obj;
			return (GetValue() == id.GetValue());
		}

		/// <summary>
		/// Compares the enum values, which gives the same result as comparing the numbers in
		/// Equals(object).
		/// </summary>
		public bool Equals(ComBattleDramaExchangeGeneralID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(ComBattleDramaExchangeGeneralID v1, ComBattleDramaExchangeGeneralID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(ComBattleDramaExchangeGeneralID v1, ComBattleDramaExchangeGeneralID v2) { return v2 < v1; }
		public static bool operator <=(ComBattleDramaExchangeGeneralID v1, ComBattleDramaExchangeGeneralID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(ComBattleDramaExchangeGeneralID v1, ComBattleDramaExchangeGeneralID v2) { return v2 <= v1; }

		public void Clamp()
		{
			// With 4 rows, -1 becomes Exchange00 (0) and 9 becomes Exchange03 (3).
			if ((int)_value < 0)
				_value = Def.Begin;

			if ((int)_value >= getEnd())
				_value = Def.Exchange03;
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			int ret = (int)_value;

			if (ret < 0)
				ret = 0;

			// 3 is the number of Exchange03; the stored value itself is not changed.
			if (ret >= getEnd())
				ret = 3;

			return ret;
		}

		public static void for_each(Action<ComBattleDramaExchangeGeneralID> act)
		{
			// Calls act once per loaded row from Exchange00 upward; an empty table makes no calls.
			for (Def i = Begin; (int)i < getEnd(); ++i)
			{
				act((ComBattleDramaExchangeGeneralID)i);
			}
		}

		public static int FindID(string enumname)
		{
			// First record whose enumName matches exactly; -1 when none match, the same number as
			// Invalid.
			return DBSingleton<ComBattleDramaExchangeGeneralData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
