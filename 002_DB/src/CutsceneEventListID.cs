using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// CutsceneEventList data struct
	/// </summary>
	public struct CutsceneEventListID : IEquatable<CutsceneEventListID>
	{
		#region Enum

		/// <sammary>
		/// To suppress error, keep CutsceneEventListID first record(.Begin).
		/// </sammary>
		public static readonly Def Begin = Def.Begin;					// ENUM0000
		public static readonly Def ENUM0000 = Def.Begin;				// ENUM0000
		public static readonly Def ENUM0001 = Def.ENUM0001;			// ENUM0001
		public static readonly Def ENUM0002 = Def.ENUM0002;			// ENUM0002
		public static readonly Def ENUM0003 = Def.ENUM0003;			// ENUM0003
		public static readonly Def ENUM0004 = Def.ENUM0004;			// ENUM0004
		public static readonly Def ENUM0005 = Def.ENUM0005;			// ENUM0005
		public static readonly Def ENUM0006 = Def.ENUM0006;			// ENUM0006
		public static readonly Def ENUM0007 = Def.ENUM0007;			// ENUM0007
		public static readonly Def ENUM0008 = Def.ENUM0008;			// ENUM0008
		public static readonly Def ENUM0009 = Def.ENUM0009;			// ENUM0009
		public static readonly Def ENUM0010 = Def.ENUM0010;			// ENUM0010
		public static readonly Def ENUM0011 = Def.ENUM0011;			// ENUM0011
		public static readonly Def ENUM0012 = Def.ENUM0012;			// ENUM0012
		public static readonly Def ENUM0013 = Def.ENUM0013;			// ENUM0013
		public static readonly Def ENUM0014 = Def.ENUM0014;			// ENUM0014
		public static readonly Def ENUM0015 = Def.ENUM0015;			// ENUM0015
		public static readonly Def ENUM0016 = Def.ENUM0016;			// ENUM0016
		public static readonly Def ENUM0017 = Def.ENUM0017;			// ENUM0017
		public static readonly Def ENUM0018 = Def.ENUM0018;			// ENUM0018
		public static readonly Def ENUM0019 = Def.ENUM0019;			// ENUM0019
		public static readonly Def ENUM0020 = Def.ENUM0020;			// ENUM0020
		public static readonly Def ENUM0021 = Def.ENUM0021;			// ENUM0021
		public static readonly Def ENUM0022 = Def.ENUM0022;			// ENUM0022
		public static readonly Def ENUM0023 = Def.ENUM0023;			// ENUM0023
		public static readonly Def ENUM0024 = Def.ENUM0024;			// ENUM0024
		public static readonly Def ENUM0025 = Def.ENUM0025;			// ENUM0025
		public static readonly Def ENUM0026 = Def.ENUM0026;			// ENUM0026
		public static readonly Def ENUM0027 = Def.ENUM0027;			// ENUM0027
		public static readonly Def End = Def.End;					// Limitter of for_each operator.
		public static readonly Def Invalid = Def.Invalid;				// Invalid value

		/// <summary>
		/// Record Def.
		/// </summary>
		public enum Def
		{
			Begin = 0,					//  ENUM0000
			/// <summary>
			/// Shares 0 with Begin, so Enum.ToString on 0 may return either name.
			/// </summary>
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
			ENUM0011 = 11,
			ENUM0012 = 12,
			ENUM0013 = 13,
			ENUM0014 = 14,
			ENUM0015 = 15,
			ENUM0016 = 16,
			ENUM0017 = 17,
			ENUM0018 = 18,
			ENUM0019 = 19,
			ENUM0020 = 20,
			ENUM0021 = 21,
			ENUM0022 = 22,
			ENUM0023 = 23,
			ENUM0024 = 24,
			ENUM0025 = 25,
			ENUM0026 = 26,
			ENUM0027 = 27,
			/// <summary>
			/// Takes 28, one past ENUM0027. The explicit -1 on Invalid does not affect it.
			/// </summary>
			End,						//  Don't use. limitter of for_each operator.
			Invalid = -1,				//  Invalid Record Value
		}
		#endregion

		#region Members
		/// <summary>
		/// A default-constructed ID holds 0, the first record, which is valid whenever the table is
		/// not empty.
		/// </summary>
		private Def _value;			// Record Index

		#endregion

		#region Operators
		public static implicit operator CutsceneEventListID(Def id)
		{
			return new CutsceneEventListID(id);
		}
		/// <summary>
		/// No range check. Any int converts, including negatives and values past the table.
		/// </summary>
		public static implicit operator CutsceneEventListID(int id)
		{
			return new CutsceneEventListID((Def)id);
		}
		public static implicit operator int(CutsceneEventListID id)
		{
			return id.GetValue();
		}
		#endregion

		#region Record Accessors
		/* 
		 * Accessors for Enum field:value.
		 */
		public int enum_value
		{
			get
			{
				// Bounded by the loaded record count, so a table shorter than Def.End makes the
				// higher names invalid.
				if (IsValid() == true) {
					return DBSingleton<CutsceneEventListData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Without DEBUG this assert vanishes and the caller silently receives 0.
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()
		{
			return enum_value;
		}

		/* 
		 * Accessors for Enum field:name.
		 */
		public string enum_name
		{
			get
			{
				if (IsValid() == true) {
					return DBSingleton<CutsceneEventListData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()
		{
			return enum_name;
		}

		/* 
		 * Accessors for localized field:name.
		 */
		public string name
		{
			get
			{
				if (IsValid() == true) {
					return DBSingleton<CutsceneEventListData>.Instance.Records[(int)_value].name;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()
		{
			return name;
		}

		/* 
		 * Accessors for Field:cutscene_event.
		 */
		public CutsceneEventID cutscene_event
		{
			get
			{
				if (IsValid() == true) {
					// The stored number becomes an event ID unchecked. A value outside the event
					// table gives an ID that fails IsValid.
					return new CutsceneEventID((CutsceneEventID.Def)(DBSingleton<CutsceneEventListData>.Instance.Records[(int)_value].cutsceneEvent));
				}
				else
					return new CutsceneEventID(CutsceneEventID.Def.Invalid);
			}
		}
		public CutsceneEventID GetCutsceneEvent()
		{
			return cutscene_event;
		}

		/* 
		 * Accessors for Field:strat_cutscene_type.
		 */
		public StratCutsceneTypeID strat_cutscene_type
		{
			get
			{
				if (IsValid() == true) {
					return new StratCutsceneTypeID((StratCutsceneTypeID.Def)(DBSingleton<CutsceneEventListData>.Instance.Records[(int)_value].stratCutsceneType));
				}
				else
					return new StratCutsceneTypeID(StratCutsceneTypeID.Def.Invalid);
			}
		}
		public StratCutsceneTypeID GetStratCutsceneType()
		{
			return strat_cutscene_type;
		}

		/* 
		 * Accessors for Number field:sort_order.
		 */
		public int sort_order
		{
			get
			{
				if (IsValid() == true) {
					// A stored field separate from the record index. for_each and the comparison
					// operators go by index, not by this value.
					return DBSingleton<CutsceneEventListData>.Instance.Records[(int)_value].sortOrder;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetSortOrder()
		{
			return sort_order;
		}
		#endregion

		#region Common Operations

		public static int getEnd()
		{
			return DBSingleton<CutsceneEventListData>.Instance.Records.Count;
		}

		/// <summary>
		/// true if value is correct
		/// </summary>
		public bool IsValid()
		{
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		/// <summary>
		/// true if value is not NONE and correct
		/// </summary>
		public bool IsActive()
		{
			// Index 0 counts as valid but not active.
			return (0 < (int)_value && (int)_value < getEnd());
		}

		// Constructor.
		public CutsceneEventListID(Def val)
		{
			_value = val;
		}

		// Copy constructor.
		public CutsceneEventListID(CutsceneEventListID val)
		{
			_value = val._value;
		}

		/// <summary>
		/// Set value with int value
		/// </summary>
		public void SetValue(int value)
		{
			_value = (Def)value;
		}
		/// <summary>
		/// get value
		/// </summary>
		public int GetValue()
		{
			return (int)_value;
		}

		/// <summary>
		/// set value just only enum
		/// </summary>
		public void SetEnum(Def value)
		{
			_value = value;
		}
		/// <summary>
		/// get enum value
		/// </summary>
		public Def GetEnum()
		{
			return _value;
		}

		// increment
		public static CutsceneEventListID operator ++(CutsceneEventListID v1)
		{
			// Changes only the operand copy. The language writes the result back, with no wrap or
			// bound at End.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// decrement
		public static CutsceneEventListID operator --(CutsceneEventListID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		// equal operator
		public static bool operator ==(CutsceneEventListID v1, CutsceneEventListID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}

		// not equal operator
		public static bool operator !=(CutsceneEventListID v1, CutsceneEventListID v2)
		{
			return !(v1 == v2);
		}

		// override equals base func
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// Exact type match is required, so a boxed int or Def with the same number is not
			// equal.
			if (GetType() != obj.GetType())
				return false;

			CutsceneEventListID o = (CutsceneEventListID)obj;

			return (GetValue() == o.GetValue());
		}

		public bool Equals(CutsceneEventListID id)
		{
			return this._value == id.GetEnum();
		}

		// override get hashcode base func
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		// less than operator
		public static bool operator <(CutsceneEventListID v1, CutsceneEventListID v2)
		{
			// Compares raw indices, so Invalid (-1) is less than ENUM0000.
			return (v1.GetValue() < v2.GetValue());
		}

		// greater than operator
		public static bool operator >(CutsceneEventListID v1, CutsceneEventListID v2)
		{
			return (v2 < v1);
		}

		// less than or equal operator
		public static bool operator <=(CutsceneEventListID v1, CutsceneEventListID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}

		// greater than or equal operator
		public static bool operator >=(CutsceneEventListID v1, CutsceneEventListID v2)
		{
			return (v2 <= v1);
		}


		/// <summary>
		/// Regulate a value in Clamp(Begin, ENUM0027).
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			// Runs even after the first test reset the value, so an empty table sends any input to
			// ENUM0027.
			if ((int)_value >= getEnd())
			{
				// Fixed at 27 regardless of record count. With 40 records, 50 becomes 27.
				_value = Def.ENUM0027;
			}
		}
		/// <summary>
		/// Set value with clamping int value. 
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Get value with clamping int value. 
		/// </summary>
		public int GetClampValue()
		{
			// Returns the clamped number without storing it.
			int v = (int)_value;
			if (v < 0)
			{
				v = 0;
			}
			if (v >= getEnd())
			{
				v = (int)Def.ENUM0027;
			}
			return v;
		}
		/// <summary>
		/// Iteration helper method.
		/// </summary>
		public static void for_each(Action<CutsceneEventListID> act)
		{
			// Bounded by getEnd(), not Def.End. The count is reread on every iteration.
			for (Def i = Begin; (int)i < getEnd(); i++)
			{
				act((CutsceneEventListID)i);
			}
		}

		public static int FindID( string enumname )
		{
			// Case-sensitive exact match returning the first hit. A missing name yields -1, equal
			// to Invalid.
			return DBSingleton<CutsceneEventListData>.Instance.Records.FindIndex( x=>x.enumName == enumname );
		}

		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
		#endregion
	}
}
