/*
 * Gives each customize category an index-backed value type whose getters read the matching
 * CustomizeCategoryData row from the shared singleton and turn its stored header, frame and button
 * numbers into typed IDs. IsValid bounds the index by the loaded Records count, and each getter
 * checks it before touching the list. Invalid indices assert and return 0 or an empty string from
 * the scalar getters, while the three ID getters return Invalid without asserting. Clamping sends
 * an index that is too large to Flag, the last named category, and sends a negative one to 0.
 */
using System;
using DB.Base;

namespace DB
{
    public struct CustomizeCategoryID : System.IEquatable<CustomizeCategoryID>
    {
        /// <summary>
        /// Begin and GeneralCard share 0, the seven other categories take 1 through 7, End is 8 and
        /// Invalid is -1.
        /// </summary>
        public enum Def
        {
          Begin=0, /// はじめ
            GeneralCard=0, /// 一般兵科カード
            Soldier=1, /// 兵科カード
            Title=2, /// 称号
            Avatar=3, /// アバター
            Favorite=4, /// よく使う情報
            SystemVoice=5, /// 司令部ボイス
            BattleBgm=6, /// 戦歴背景
            Flag=7, /// フラグ
            End=8, /// おわり
          Invalid=-1
        }

        /// <summary>
        /// Row index into CustomizeCategoryData.Records; a default struct holds 0, which is
        /// GeneralCard.
        /// </summary>
        private Def _value;
        public static readonly Def Begin=Def.Begin; /// はじめ
        public static readonly Def GeneralCard=Def.Begin; /// 一般兵科カード
        public static readonly Def Soldier=Def.Soldier; /// 兵科カード
        public static readonly Def Title=Def.Title; /// 称号
        public static readonly Def Avatar=Def.Avatar; /// アバター
        public static readonly Def Favorite=Def.Favorite; /// よく使う情報
        public static readonly Def SystemVoice=Def.SystemVoice; /// 司令部ボイス
        public static readonly Def BattleBgm=Def.BattleBgm; /// 戦歴背景
        public static readonly Def Flag=Def.Flag; /// フラグ
        public static readonly Def End=Def.End; /// おわり
        public static readonly Def Invalid=Def.Invalid;

        public static implicit operator CustomizeCategoryID(Def id) { return new CustomizeCategoryID(id); }
        public static implicit operator CustomizeCategoryID(int id) { return new CustomizeCategoryID((Def)id); }
        /// <summary>
        /// Lets the struct be used wherever an int index is expected, returning the raw value even
        /// when it is out of range.
        /// </summary>
        public static implicit operator int(CustomizeCategoryID id) { return id.GetValue(); }

        
        public int enum_value
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeCategoryData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }
        
        /// <summary>
        /// enum_name is the text FindID matches against, so passing this value's enum_name to
        /// FindID leads back to this index unless an earlier row has the same name.
        /// </summary>
        public string enum_name
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeCategoryData>.Instance.Records[(int)_value].enumName;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return "";
                }
            }
        }
        public string GetEnumName() { return enum_name; }
        
        public string name
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeCategoryData>.Instance.Records[(int)_value].name;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return "";
                }
            }
        }
        public string GetName() { return name; }
        
        /// <summary>
        /// Each of these three getters casts the row's stored number straight into the target ID's
        /// Def with no check of its own, and returns that type's Invalid on a bad index instead of
        /// asserting.
        /// </summary>
        public CommonHeaderID common_header_id
        {
            get{ 
                if(IsValid()) {
                return new CommonHeaderID((CommonHeaderID.Def)DBSingleton<CustomizeCategoryData>.Instance.Records[(int)_value].commonHeaderId);
            }
            else return new CommonHeaderID(CommonHeaderID.Def.Invalid);
            }
        }
        public CommonHeaderID GetCommonHeaderID() { return common_header_id; }
        
        public CommonFrameID common_frame_id
        {
            get{ 
                if(IsValid()) {
                return new CommonFrameID((CommonFrameID.Def)DBSingleton<CustomizeCategoryData>.Instance.Records[(int)_value].commonFrameId);
            }
            else return new CommonFrameID(CommonFrameID.Def.Invalid);
            }
        }
        public CommonFrameID GetCommonFrameID() { return common_frame_id; }
        
        public CommonFrameButtonID common_button_id
        {
            get{ 
                if(IsValid()) {
                return new CommonFrameButtonID((CommonFrameButtonID.Def)DBSingleton<CustomizeCategoryData>.Instance.Records[(int)_value].commonButtonId);
            }
            else return new CommonFrameButtonID(CommonFrameButtonID.Def.Invalid);
            }
        }
        public CommonFrameButtonID GetCommonButtonID() { return common_button_id; }
       
        public static int getEnd()
        {
            return DBSingleton<CustomizeCategoryData>.Instance.Records.Count;
        }
        
        public bool IsValid()
        {
            return (0<=(int)_value) && ((int)_value < getEnd());
        }
        
        /// <summary>
        /// Index 0, GeneralCard, is valid but never active; with 8 rows only 1 through 7 are
        /// active.
        /// </summary>
        public bool IsActive()
        {
            return (0<(int)_value) && ((int)_value < getEnd());
        }
      
        public CustomizeCategoryID(Def val)
        {
            _value = val;
        }
        public CustomizeCategoryID(CustomizeCategoryID val)
        {
            _value = val._value;
        }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        public static CustomizeCategoryID operator ++(CustomizeCategoryID v1)
        {
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static CustomizeCategoryID operator --(CustomizeCategoryID v1)
        {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        public static bool operator ==(CustomizeCategoryID v1,CustomizeCategoryID v2)
        {
            return v1.GetValue()==v2.GetValue();
        }
        public static bool operator !=(CustomizeCategoryID v1,CustomizeCategoryID v2)
        {
            return !(v1==v2);
        }
        /// <summary>
        /// The GetType check makes a boxed int or any other ID type unequal even with the same
        /// number, so only a boxed CustomizeCategoryID compares by index.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if(obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var p=(CustomizeCategoryID)obj;
            return GetValue()==p.GetValue();
        }
        /// <summary>
        /// Comparing the Def values gives the same answer as comparing GetValue, which keeps both
        /// Equals overloads and == in agreement.
        /// </summary>
        public bool Equals(CustomizeCategoryID id)
        {
            return _value==id.GetEnum();
        }
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(CustomizeCategoryID v1,CustomizeCategoryID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        /// <summary>
        /// Defined by swapping the operands of &lt;, so &gt; and &lt; can never both hold; &gt;= is
        /// built from &lt;= the same way.
        /// </summary>
        public static bool operator >(CustomizeCategoryID v1,CustomizeCategoryID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(CustomizeCategoryID v1,CustomizeCategoryID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CustomizeCategoryID v1,CustomizeCategoryID v2)
        {
            return v2 <= v1;
        }
        /// <summary>
        /// With 8 rows, -3 becomes 0 and 12 becomes Flag (7); the upper fallback is the fixed Flag
        /// value rather than getEnd()-1, and it matches the last row when the table holds 8
        /// records.
        /// </summary>
        public void Clamp()
        {
            if((int)_value<0) {
               _value=0;
            }
            if(!((int)_value<getEnd())) {
              _value=Def.Flag;
            }
        }
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Mirrors Clamp on a local copy, returning 7 for an index that is too large and 0 for a
        /// negative one without changing _value.
        /// </summary>
        public int GetClampValue()
        {
            var a=(int)_value;
            if(a<0) {
               a=0;
            }
            if(!(a<getEnd())) {
               a=7;
            }
            return a;
        }
        /// <summary>
        /// Visits 0 through getEnd()-1; the loop compares Def values against the cast count, so it
        /// ends at the loaded count rather than at End.
        /// </summary>
        public static void for_each(Action<CustomizeCategoryID> act)
        {
            for(Def a=Begin; a<(Def)getEnd(); a=a+1) {
                act((CustomizeCategoryID)a);
            }
        }
        /// <summary>
        /// Returns -1 when no row has that enumName.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<CustomizeCategoryData>.Instance.Records.FindIndex(x => x.enumName==enumname);
        }
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
    }
}
