/*
 * Wraps a cutscene event index as a small value type that reads its row from the CutsceneEventData
 * singleton's Records list. The Def enum names the indices, but every range check (IsValid,
 * IsActive, Clamp, for_each) measures against Records.Count through getEnd, so validity follows
 * the loaded data rather than Def.End. Field accessors check IsValid first. On a good index they
 * return the row's field; on a bad one they assert in debug builds and fall back to 0, an empty
 * string or an Invalid ID. Conversions, comparisons, equality and hashing all work on the plain
 * int held in _value.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// CutsceneEvent data struct
	/// </summary>
	public struct CutsceneEventID : IEquatable<CutsceneEventID>
	{
		#region Enum

		/// <sammary>
		/// To suppress error, keep CutsceneEventID first record(.Begin).
		/// </sammary>
		public static readonly Def Begin = Def.Begin;					// NONE
		/// <summary>
		/// NONE shares index 0 with Begin, so IsValid accepts it while IsActive rejects it.
		/// </summary>
		public static readonly Def NONE = Def.Begin;					// NONE
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def ENUM0011 = Def.ENUM0011;
		public static readonly Def ENUM0012 = Def.ENUM0012;
		public static readonly Def ENUM0013 = Def.ENUM0013;
		public static readonly Def ENUM0014 = Def.ENUM0014;
		public static readonly Def ENUM0015 = Def.ENUM0015;
		public static readonly Def ENUM0016 = Def.ENUM0016;
		public static readonly Def ENUM0017 = Def.ENUM0017;
		public static readonly Def ENUM0018 = Def.ENUM0018;
		public static readonly Def ENUM0019 = Def.ENUM0019;
		public static readonly Def ENUM0020 = Def.ENUM0020;
		public static readonly Def ENUM0021 = Def.ENUM0021;
		public static readonly Def ENUM0022 = Def.ENUM0022;
		public static readonly Def ENUM0023 = Def.ENUM0023;
		public static readonly Def ENUM0024 = Def.ENUM0024;
		public static readonly Def ENUM0025 = Def.ENUM0025;
		public static readonly Def End = Def.End;					// Limitter of for_each operator.
		public static readonly Def Invalid = Def.Invalid;				// Invalid value

		/// <summary>
		/// Record Def.
		/// </summary>
		public enum Def
		{
			Begin = 0,					//  NONE
			NONE = 0,					//  NONE
			ENUM0001 = 1,
			ENUM0002 = 2,
			/// <summary>
			/// Values follow declaration order, not the digits in the names: ENUM0004 is 3 and
			/// ENUM0003 is 5. Cast by Def value, never by the number in the name.
			/// </summary>
			ENUM0004 = 3,
			ENUM0005 = 4,
			ENUM0003 = 5,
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
			/// <summary>
			/// End takes the value after 25, so it is 26. for_each stops at Records.Count instead,
			/// so the two agree only when Records holds 26 rows.
			/// </summary>
			End,						//  Don't use. limitter of for_each operator.
			/// <summary>
			/// Invalid is -1, which IsValid rejects because it is below zero.
			/// </summary>
			Invalid = -1,				//  Invalid Record Value
		}
		#endregion

		#region Members
		/// <summary>
		/// Holds the index into Records. Nothing checks it on assignment, so any int may be stored
		/// here.
		/// </summary>
		private Def _value;			// Record Index

		#endregion

		#region Operators
		public static implicit operator CutsceneEventID(Def id)
		{
			return new CutsceneEventID(id);
		}
		/// <summary>
		/// Any int converts without a range check. For example, 99 is stored as is and is only
		/// rejected later by IsValid.
		/// </summary>
		public static implicit operator CutsceneEventID(int id)
		{
			return new CutsceneEventID((Def)id);
		}
		public static implicit operator int(CutsceneEventID id)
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
				if (IsValid() == true) {
					// The Def value is used directly as the list index, so row order in Records
					// must match the Def numbering.
					return DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert fires only in debug builds. Release callers silently get 0, the
					// same as a real enumValue of 0.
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
					return DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].name;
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
		 * Accessors for Field:resource_id.
		 */
		public string resource_id
		{
			get
			{
				if (IsValid() == true) {
					return DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].resourceId;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetResourceID()
		{
			return resource_id;
		}

		/* 
		 * Accessors for Field:stage.
		 */
		public CutsceneStageID stage
		{
			get
			{
				if (IsValid() == true) {
					// The stored stage number is cast straight to CutsceneStageID.Def with no
					// check against the stage data. Unlike the string accessors, an invalid event
					// returns Invalid here with no assert.
					return new CutsceneStageID((CutsceneStageID.Def)(DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].stage));
				}
				else
					return new CutsceneStageID(CutsceneStageID.Def.Invalid);
			}
		}
		public CutsceneStageID GetStage()
		{
			return stage;
		}

		/* 
		 * Accessors for Field:strat_cutscene_type.
		 */
		public StratCutsceneTypeID strat_cutscene_type
		{
			get
			{
				if (IsValid() == true) {
					return new StratCutsceneTypeID((StratCutsceneTypeID.Def)(DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].stratCutsceneType));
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
		 * Accessors for Field:resource_id_2.
		 */
		public string resource_id_2
		{
			get
			{
				if (IsValid() == true) {
					return DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].resourceId2;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetResourceID2()
		{
			return resource_id_2;
		}

		/* 
		 * Accessors for Field:resource_id_sound.
		 */
		public string resource_id_sound
		{
			get
			{
				if (IsValid() == true) {
					return DBSingleton<CutsceneEventData>.Instance.Records[(int)_value].resourceIdSound;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetResourceIDSound()
		{
			return resource_id_sound;
		}
		#endregion

		#region Common Operations

		public static int getEnd()
		{
			// Reads the singleton on every call, so each IsValid, Clamp or loop step depends on
			// the current Records count.
			return DBSingleton<CutsceneEventData>.Instance.Records.Count;
		}

		/// <summary>
		/// true if value is correct
		/// </summary>
		public bool IsValid()
		{
			// Example: with 26 records, 0 through 25 pass, while 26 and -1 fail.
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		/// <summary>
		/// true if value is not NONE and correct
		/// </summary>
		public bool IsActive()
		{
			// Same bounds as IsValid, except that 0 (NONE) also fails.
			return (0 < (int)_value && (int)_value < getEnd());
		}

		// Constructor.
		public CutsceneEventID(Def val)
		{
			_value = val;
		}

		// Copy constructor.
		public CutsceneEventID(CutsceneEventID val)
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
		public static CutsceneEventID operator ++(CutsceneEventID v1)
		{
			// No bound is applied. ++ from 25 gives 26, and -- from 0 gives -1, the Invalid value.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// decrement
		public static CutsceneEventID operator --(CutsceneEventID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		// equal operator
		public static bool operator ==(CutsceneEventID v1, CutsceneEventID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}

		// not equal operator
		public static bool operator !=(CutsceneEventID v1, CutsceneEventID v2)
		{
			return !(v1 == v2);
		}

		// override equals base func
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// Requires an exact CutsceneEventID, so a boxed int or Def with the same number
			// compares unequal here even though == would treat the converted value as equal.
			if (GetType() != obj.GetType())
				return false;

			CutsceneEventID o = (CutsceneEventID)obj;

			return (GetValue() == o.GetValue());
		}

		public bool Equals(CutsceneEventID id)
		{
			return this._value == id.GetEnum();
		}

		// override get hashcode base func
		public override int GetHashCode()
		{
			// The hash is the index itself, so values that compare equal always hash equally.
			return this.GetValue();
		}

		// less than operator
		public static bool operator <(CutsceneEventID v1, CutsceneEventID v2)
		{
			return (v1.GetValue() < v2.GetValue());
		}

		// greater than operator
		public static bool operator >(CutsceneEventID v1, CutsceneEventID v2)
		{
			return (v2 < v1);
		}

		// less than or equal operator
		public static bool operator <=(CutsceneEventID v1, CutsceneEventID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}

		// greater than or equal operator
		public static bool operator >=(CutsceneEventID v1, CutsceneEventID v2)
		{
			return (v2 <= v1);
		}


		/// <summary>
		/// Regulate a value in Clamp(Begin, ENUM0025).
		/// </summary>
		public void Clamp()
		{
			// Negative values, including Invalid, become Begin (0).
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			// Values at or past the record count become ENUM0025 (25). For example, with 26
			// records, 40 becomes 25.
			if ((int)_value >= getEnd())
			{
				_value = Def.ENUM0025;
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
			// Works on a local copy, so _value itself is left unchanged, unlike Clamp.
			int v = (int)_value;
			if (v < 0)
			{
				v = 0;
			}
			if (v >= getEnd())
			{
				v = (int)Def.ENUM0025;
			}
			return v;
		}
		/// <summary>
		/// Iteration helper method.
		/// </summary>
		public static void for_each(Action<CutsceneEventID> act)
		{
			// Starts at 0 and stops before Records.Count, so NONE is visited too and the End
			// constant plays no part.
			for (Def i = Begin; (int)i < getEnd(); i++)
			{
				act((CutsceneEventID)i);
			}
		}

		public static int FindID( string enumname )
		{
			// Returns the index of the first record whose enumName matches exactly, or -1 when
			// none does. Converted to an ID, -1 equals Invalid.
			return DBSingleton<CutsceneEventData>.Instance.Records.FindIndex( x=>x.enumName == enumname );
		}

		public int IFindID( string enumname )
		{
			// Instance form of FindID; it ignores this value.
			return FindID( enumname );
		}
		#endregion
	}
}
