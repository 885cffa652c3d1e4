using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// CutsceneStage Data struct
	/// </summary>
	public struct CutsceneStageID 
	{
		#region Enum

		/// <sammary>
		/// To suppress error, keep CutsceneStageID first record(.Begin). 
		/// </sammary>
		public static Def Begin = Def.Begin;					// ENUM0000
		public static Def ENUM0000 = Def.Begin;				// ENUM0000
		public static Def ENUM0001 = Def.ENUM0001;			// ENUM0001
		public static Def ENUM0002 = Def.ENUM0002;			// ENUM0002
		public static Def ENUM0003 = Def.ENUM0003;			// ENUM0003
		public static Def ENUM0004 = Def.ENUM0004;			// ENUM0004
		public static Def End = Def.End;					// Limitter of for_each operator. 
		public static Def Invalid = Def.Invalid;				// Invalid value

		/// <summary>
		/// Record Def.
		/// </summary>
		public enum Def
		{
			Begin = 0,					//  ENUM0000
			ENUM0000 = 0,
			ENUM0001 = 1,
			ENUM0002 = 2,
			ENUM0003 = 3,
			ENUM0004 = 4,
			/// <summary>
			/// Takes 5, one past ENUM0004.
			/// </summary>
			End,						//  Don't use. limitter of for_each operator.
			Invalid = -1,				//  Invalid Record Value
		}
		#endregion

		#region Members
		/// <summary>
		/// A default-constructed ID holds 0, ENUM0000, not Invalid.
		/// </summary>
		Def _value;			// Record Index 

		#endregion

		#region Operators
		// cast from Def
		public static implicit operator CutsceneStageID(Def id)
		{
			return new CutsceneStageID(id);
		}

		// cast from int
		public static implicit operator CutsceneStageID(int id)
		{
			// Any int converts unchecked; test the result with IsValid.
			return new CutsceneStageID((Def)id);
		}

		// cast to int
		public static implicit operator int(CutsceneStageID id)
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
					return DBSingleton<CutsceneStageData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Compiled out without DEBUG, leaving only the fallback 0.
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
					return DBSingleton<CutsceneStageData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CutsceneStageData>.Instance.Records[(int)_value].name;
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
		 * Accessors for Field:file_name.
		 */
		public string file_name
		{
			get
			{
				if (IsValid() == true) {
					// An out-of-range ID yields an empty file name, not an exception.
					return DBSingleton<CutsceneStageData>.Instance.Records[(int)_value].fileName;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetFileName()
		{
			return file_name;
		}
		#endregion

		#region Common Operations
		public static int getEnd()
		{
			return DBSingleton<CutsceneStageData>.Instance.Records.Count;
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
			// 0 is valid but never active.
			return (0 < (int)_value && (int)_value < getEnd());
		}

		// Constructor.
		public CutsceneStageID(Def val)
		{
			_value = val;
		}

		// Copy constructor.
		public CutsceneStageID(CutsceneStageID val)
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
		public static CutsceneStageID operator ++(CutsceneStageID v1)
		{
			// Only the operand copy changes. There is no bound at End.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		// decrement
		public static CutsceneStageID operator --(CutsceneStageID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		// equal operator
		public static bool operator ==(CutsceneStageID v1, CutsceneStageID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}

		// not equal operator
		public static bool operator !=(CutsceneStageID v1, CutsceneStageID v2)
		{
			return !(v1 == v2);
		}

		// override equals base func
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// This struct does not implement IEquatable, so generic collections compare through
			// this override and box each value.
			if (GetType() != obj.GetType())
				return false;

			CutsceneStageID o = (CutsceneStageID)obj;

			return (GetValue() == o.GetValue());
		}

		// override get hashcode base func
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		// less than operator
		public static bool operator <(CutsceneStageID v1, CutsceneStageID v2)
		{
			return (v1.GetValue() < v2.GetValue());
		}
		
		// greater than operator
		public static bool operator >(CutsceneStageID v1, CutsceneStageID v2)
		{
			return (v2 < v1);
		}

		// less than or equal operator
		public static bool operator <=(CutsceneStageID v1, CutsceneStageID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}

		// greater than or equal operator
		public static bool operator >=(CutsceneStageID v1, CutsceneStageID v2)
		{
			return (v2 <= v1);
		}


		/// <summary>
		/// Regulate a value in Clamp(Begin, ENUM0004).
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			// Still tested after a negative value became 0, so with no records even -1 ends as
			// ENUM0004.
			if ((int)_value >= getEnd())
			{
				// Always 4, whatever the record count. With 10 records, 12 becomes 4.
				_value = Def.ENUM0004;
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
			// Local copy only; _value is untouched.
			int v = (int)_value;
			if (v < 0)
			{
				v = 0;
			}
			if (v >= getEnd())
			{
				v = (int)Def.ENUM0004;
			}
			return v;
		}

		/// <summary>
		/// Iteration helper method.
		/// </summary>
		public static void for_each(Action<CutsceneStageID> act)
		{
			// Starts from the static Begin field, which is not readonly in this type, so the first
			// index visited is whatever that field holds now. Stops at the loaded record count.
			for (Def t = Begin; (int)t < getEnd(); t++)
			{
				act((CutsceneStageID)t);
			}
		}
		#endregion
	}
}
