/*
 * Gives typed access by index to the rows stored in DBSingleton<TestmodeMainteDoneData>, with one
 * property per column. A single Def field is the only state. It is checked against the current
 * record count before every read, and when out of range it yields 0, "", false, or an Invalid ID
 * of the referenced table. The conversion, comparison and stepping operators all work on the raw
 * index, and Clamp maps out-of-range values onto Begin or Done. Iteration and name lookup read the
 * singleton table directly, so it must be loaded first.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
	public struct TestmodeMainteDoneID : IEquatable<TestmodeMainteDoneID>, ITestModePageController {
		
		/// <summary>
		/// Begin and ENUM0000 share index 0, and Done is index 3. End and Invalid mark the bounds
		/// but are never compared with the loaded record count.
		/// </summary>
		public enum Def : int {
			Begin = 0,
			ENUM0000 = 0,
			ENUM0001 = 1,
			ENUM0002 = 2,
			Done = 3,
			End = 4,
			Invalid = -1,
		}




		/// <summary>
		/// These static mirrors of the Def members let callers write TestmodeMainteDoneID.Done
		/// where an ID is expected.
		/// </summary>
		public readonly static Def Begin = Def.Begin;
		public readonly static Def ENUM0000 = Def.ENUM0000;
		public readonly static Def ENUM0001 = Def.ENUM0001;
		public readonly static Def ENUM0002 = Def.ENUM0002;
		public readonly static Def Done = Def.Done;
		public readonly static Def End = Def.End;
		public readonly static Def Invalid = Def.Invalid;

		/// <summary>
		/// This is the record index. A struct's default value is 0, which is Begin.
		/// </summary>
		Def _value;

		public static implicit operator TestmodeMainteDoneID(Def id)
		{
			return new TestmodeMainteDoneID(id);
		}
		/// <summary>
		/// The int is cast to Def unchecked, so -5 or 100 is stored as is, and only the getters'
		/// IsValid test rejects it.
		/// </summary>
		public static implicit operator TestmodeMainteDoneID(int id)
		{
			return new TestmodeMainteDoneID((Def)id);
		}

		public static implicit operator int(TestmodeMainteDoneID id)
		{
			return id.GetValue();
		}
		
		public int enum_value
		{
			get
			{
				// The plain-valued getters share this shape. When the check fails, the debug-only
				// assertion fires and the getter returns 0 or "" rather than throwing.
				if(IsValid())
				{
					return DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue()
		{
			return enum_value;
		}
		public string enum_name
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].enumName;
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
		public string name
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].name;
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
		public TestmodeItemID item
		{
			get
			{
				if(IsValid())
				{
					// The record's integer is reinterpreted as a TestmodeItemID.Def, so the two
					// tables have to agree on numbering.
					return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].item);
				}
				// For a bad index, the reference-typed getters quietly return the target's
				// Invalid, with no assertion.
				return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}

		public TestmodeItemID GetItem()
		{
			return item;
		}
		public int x
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].x;
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetX()
		{
			return x;
		}
		public int y
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].y;
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetY()
		{
			return y;
		}
		public TestmodeActionID action
		{
			get
			{
				if(IsValid())
				{
					return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].action);
				}
				return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}

		public TestmodeActionID GetAction()
		{
			return action;
		}
		public TestmodeParameterID param
		{
			get
			{
				if(IsValid())
				{
					return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].param);
				}
				return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}

		public TestmodeParameterID GetParam()
		{
			return param;
		}
		public TestmodePageDataID nextpage
		{
			get
			{
				if(IsValid())
				{
					return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].nextpage);
				}
				return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}

		public TestmodePageDataID GetNextpage()
		{
			return nextpage;
		}
		public bool unselect_flag
		{
			get
			{
				if(IsValid())
				{
					// A stored value of 1 means true; every other stored value reads as false.
					return (DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].unselectFlag == 1);
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsUnselect()
		{
			return unselect_flag;
		}
		public bool default_cursor_flag
		{
			get
			{
				if(IsValid())
				{
					return (DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].defaultCursorFlag == 1);
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsDefaultCursor()
		{
			return default_cursor_flag;
		}
		public bool comment_flag
		{
			get
			{
				if(IsValid())
				{
					return (DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].commentFlag == 1);
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsComment()
		{
			return comment_flag;
		}
		public int horizonal_layout_num
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].horizonalLayoutNum;
				}
				else
				{					
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetHorizonalLayoutNum()
		{
			return horizonal_layout_num;
		}
		public TestmodeLayoutID base_layout
		{
			get
			{
				if(IsValid())
				{
					return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].baseLayout);
				}
				return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}

		public TestmodeLayoutID GetBaseLayout()
		{
			return base_layout;
		}
		public TestmodeLineLayoutID line_layout
		{
			get
			{
				if(IsValid())
				{
					return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].lineLayout);
				}
				return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}

		public TestmodeLineLayoutID GetLineLayout()
		{
			return line_layout;
		}
		public TestmodeItemDisptypeID display_type
		{
			get
			{
				if(IsValid())
				{
					return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeMainteDoneData>.Instance.Records[(int)_value].displayType);
				}
				return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}

		public TestmodeItemDisptypeID GetDisplayType()
		{
			return display_type;
		}
		


		static public int getEnd() 
		{ 
			// The count is taken from the loaded list each time, so End (4) only matches when
			// exactly four records are present.
			return DBSingleton<TestmodeMainteDoneData>.Instance.Records.Count; 
		}
		
		public bool IsValid()
		{
			// Example: with 4 records, 0 through 3 are valid and 4 is rejected.
			return ( (int)Begin <= (int)_value && (int)_value < getEnd() );
		}
		public bool IsActive()
		{
			// Index 0 is treated as not active; with 4 records, only 1, 2 and 3 pass.
			return ( (int)Begin < (int)_value && (int)_value < getEnd() );
		}
		
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TestmodeMainteDoneID(Def val)
		{
			this._value = val;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TestmodeMainteDoneID(TestmodeMainteDoneID val)
		{
			this._value = val._value;
		}
		
		

		/// <summary>
		/// EnumTypeの値を変更する。
		/// </summary>
		public void SetValue(int value)
		{
			this._value = (Def)value;
		}

		/// <summary>
		/// 現在のEnumTypeの値を返す。
		/// </summary>
		public int GetValue()
		{
			return (int)this._value;
		}

		/// <summary>
		/// EnumTypeの値を変更する。
		/// </summary>
		public void SetEnum(Def value)
		{
			this._value = value;
		}

		/// <summary>
		/// 現在のEnumTypeの値を返す。
		/// </summary>
		public Def GetEnum()
		{
			return this._value;
		}

		/// <summary>
		/// インクリメント
		/// </summary>
		public static TestmodeMainteDoneID operator ++(TestmodeMainteDoneID v1)
		{
			// The operator works on a copy of the argument and returns it. There is no wrap or
			// bound, so Done (3) incremented becomes End (4), which then fails IsValid.
			v1.SetValue(v1.GetValue() + 1);
			
			return v1;
		}
		
		/// <summary>
		/// デクリメント
		/// </summary>
		public static TestmodeMainteDoneID operator --(TestmodeMainteDoneID v1)
		{
			v1.SetValue( v1.GetValue() - 1 );
			
			return v1;
		}

		/// <summary>
		/// EQUAL
		/// </summary>
		public static bool operator == (TestmodeMainteDoneID v1, TestmodeMainteDoneID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		
		
		/// <summary>
		/// NOT-EQUAL
		/// </summary>
		public static bool operator != (TestmodeMainteDoneID v1, TestmodeMainteDoneID v2)
		{
			return !(v1 == v2);
		}



		/// <summary>
		/// オブジェクト比較EQUAL
		/// </summary>
		public override bool Equals(object obj)
		{
			// The type must match exactly, so a boxed int 3 does not equal an ID holding 3.
			if(obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			TestmodeMainteDoneID objid = (TestmodeMainteDoneID)obj;
			return (this.GetValue() == objid.GetValue());
		}
		
		/// <summary>
		/// オブジェクト比較EQUAL
		/// </summary>
		public bool Equals(TestmodeMainteDoneID id)
		{
			// This compares the enums directly, giving the same result as ==, which compares their
			// integer values.
			return (this._value == id.GetEnum());
		}
		
		/// <summary>
		/// GetHashCodeの実体
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		/// <summary>
		/// LESS THAN
		/// </summary>
		public static bool operator < (TestmodeMainteDoneID v1, TestmodeMainteDoneID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		/// <summary>
		/// LARGER THAN
		/// </summary>
		public static bool operator > (TestmodeMainteDoneID v1, TestmodeMainteDoneID v2)
		{
			return v2 < v1;
		}		
		/// <summary>
		/// LESS THAN OR EQUAL
		/// </summary>
		public static bool operator <= (TestmodeMainteDoneID v1, TestmodeMainteDoneID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		/// <summary>
		/// LARGER THAN OR EQUAL
		/// </summary>
		public static bool operator >= (TestmodeMainteDoneID v1, TestmodeMainteDoneID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 範囲チェック、外の値なら範囲内の値を設定
		/// </summary>
		public void Clamp()
		{
			// A value below 0 resets to Begin. A value at or above the record count resets to Done
			// (3). Example: 7 with 4 records becomes 3.
			if((int)this._value < (int)Begin)
				this._value = Def.Begin;
			if(!((int)this._value < getEnd()))
				this._value = Def.Done;
		}
		/// <summary>
		/// 現在のEnumTypeの値を変更する。
		/// レコードの数をオーバーしていたら、オーバーしないように配置
		/// </summary>
		public void SetClampValue(int value)
		{
			this.SetValue(value);
			this.Clamp();
		}
		/// <summary>
		/// 現在のEnumTypeの値を返す。
		/// レコードの数をオーバーしていたら、オーバーしないように配置
		/// </summary>
		public int GetClampValue()
		{
			int val = (int)this._value;
			// This reports the clamped number without storing it. The literal 0 here equals Begin.
			if(! (0 <= val) ) val = (int)Begin;
			if(! (val < getEnd()) ) val = (int)Done;
			
			return val;
		}

		/// <summary>
		/// レコード全てにAction(ラムダ式)を呼び出す
		/// </summary>
		public static void for_each(Action<TestmodeMainteDoneID> act)
		{
			// The loop calls the action once per loaded record, from index 0 up to the count, and
			// takes the bound from getEnd rather than End.
			for(Def idx = Begin; idx < (Def)getEnd() ; ++idx)
			{
				act((TestmodeMainteDoneID)idx);
			}
		}
		
		/// <summary>
		/// Stringから対応するレコードのインデックスを求める
		/// </summary>
		public static int FindID(string enumname)
		{
			// The first record with a matching enumName wins. If none matches, -1 comes back,
			// which equals Invalid.
			return DBSingleton<TestmodeMainteDoneData>.Instance.Records.FindIndex( x => x.enumName == enumname);
		}

		/// <summary>
		/// Stringから対応するレコードのインデックスを求める(Interface)
		/// </summary>
		public int IFindID(string enumname)
		{
			// This forwards to the static FindID; the current value plays no part in the lookup.
			return FindID(enumname);
		}

	}


}
