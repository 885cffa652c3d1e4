/*
 * Holds an emblem category row index in a value type that reads its fields from the shared
 * CustomizeEmblemCategoryData singleton whenever asked. Every getter checks the index against the
 * loaded Records count first. On failure the text and number getters assert and return empty
 * defaults, while customize_filter_type returns an Invalid filter type. Clamping maps negatives to
 * 0 and too-large indices to Emblem02 (1), so when the table holds the two rows Def names, any int
 * lands on one of them.
 */
using System;
using DB.Base;

namespace DB
{
    public struct CustomizeEmblemCategoryID : System.IEquatable<CustomizeEmblemCategoryID>
    {
        /// <summary>
        /// Emblem01 and Begin share 0, Emblem02 is 1, End=2 marks one past the named rows, and
        /// Invalid is -1.
        /// </summary>
        public enum Def
        {
          Begin=0, /// はじめ
            Emblem01=0, /// 国旗1枠目
            Emblem02=1, /// 国旗2枠目
            End=2, /// おわり
          Invalid=-1
        }

        /// <summary>
        /// Index into CustomizeEmblemCategoryData.Records; any int, including -1, can be stored.
        /// </summary>
        private Def _value;
        public static readonly Def Begin=Def.Begin; /// はじめ
        public static readonly Def Emblem01=Def.Begin; /// 国旗1枠目
        public static readonly Def Emblem02=Def.Emblem02; /// 国旗2枠目
        public static readonly Def End=Def.End; /// おわり
        public static readonly Def Invalid=Def.Invalid;

        public static implicit operator CustomizeEmblemCategoryID(Def id) { return new CustomizeEmblemCategoryID(id); }
        /// <summary>
        /// 7 converts to a struct holding 7 without complaint; call IsValid or SetClampValue before
        /// reading fields from such a value.
        /// </summary>
        public static implicit operator CustomizeEmblemCategoryID(int id) { return new CustomizeEmblemCategoryID((Def)id); }
        public static implicit operator int(CustomizeEmblemCategoryID id) { return id.GetValue(); }

        
        /// <summary>
        /// With a bad index the assertion fires under DEBUG and the getter still returns 0, which
        /// is also a plausible enumValue, so test IsValid rather than the result.
        /// </summary>
        public int enum_value
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeEmblemCategoryData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }
        
        public string enum_name
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeEmblemCategoryData>.Instance.Records[(int)_value].enumName;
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
                   return DBSingleton<CustomizeEmblemCategoryData>.Instance.Records[(int)_value].name;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return "";
                }
            }
        }
        public string GetName() { return name; }
        
        /// <summary>
        /// The row's stored filter number is cast straight into CustomizeFilterTypeID.Def without a
        /// range check of its own.
        /// </summary>
        public CustomizeFilterTypeID customize_filter_type
        {
            get{ 
                if(IsValid()) {
                return new CustomizeFilterTypeID((CustomizeFilterTypeID.Def)DBSingleton<CustomizeEmblemCategoryData>.Instance.Records[(int)_value].customizeFilterType);
            }
            else return new CustomizeFilterTypeID(CustomizeFilterTypeID.Def.Invalid);
            }
        }
        public CustomizeFilterTypeID GetCustomizeFilterType() { return customize_filter_type; }
       
        public static int getEnd()
        {
            return DBSingleton<CustomizeEmblemCategoryData>.Instance.Records.Count;
        }
        
        public bool IsValid()
        {
            return (0<=(int)_value) && ((int)_value < getEnd());
        }
        
        /// <summary>
        /// With two rows only index 1 (Emblem02) is active; Emblem01 at 0 is valid but never
        /// active.
        /// </summary>
        public bool IsActive()
        {
            return (0<(int)_value) && ((int)_value < getEnd());
        }
      
        public CustomizeEmblemCategoryID(Def val)
        {
            _value = val;
        }
        public CustomizeEmblemCategoryID(CustomizeEmblemCategoryID val)
        {
            _value = val._value;
        }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        public static CustomizeEmblemCategoryID operator ++(CustomizeEmblemCategoryID v1)
        {
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        /// <summary>
        /// Stepping down from Emblem01 gives -1, the Invalid value, with no wrap or bound check;
        /// the caller's variable is updated through the returned copy.
        /// </summary>
        public static CustomizeEmblemCategoryID operator --(CustomizeEmblemCategoryID v1)
        {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        /// <summary>
        /// Compares raw indices, so two out-of-range values such as 5 and 5 are equal even though
        /// neither names a row.
        /// </summary>
        public static bool operator ==(CustomizeEmblemCategoryID v1,CustomizeEmblemCategoryID v2)
        {
            return v1.GetValue()==v2.GetValue();
        }
        public static bool operator !=(CustomizeEmblemCategoryID v1,CustomizeEmblemCategoryID v2)
        {
            return !(v1==v2);
        }
        public override bool Equals(Object obj)
        {
            if(obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var p=(CustomizeEmblemCategoryID)obj;
            return GetValue()==p.GetValue();
        }
        public bool Equals(CustomizeEmblemCategoryID id)
        {
            return _value==id.GetEnum();
        }
        /// <summary>
        /// The index is its own hash, matching == and Equals, which compare only the index.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(CustomizeEmblemCategoryID v1,CustomizeEmblemCategoryID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CustomizeEmblemCategoryID v1,CustomizeEmblemCategoryID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(CustomizeEmblemCategoryID v1,CustomizeEmblemCategoryID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CustomizeEmblemCategoryID v1,CustomizeEmblemCategoryID v2)
        {
            return v2 <= v1;
        }
        /// <summary>
        /// With two rows, -1 becomes 0 and 9 becomes Emblem02 (1); the upper fallback is the fixed
        /// Emblem02 value, which is the last row when the table has two.
        /// </summary>
        public void Clamp()
        {
            if((int)_value<0) {
               _value=0;
            }
            if(!((int)_value<getEnd())) {
              _value=Def.Emblem02;
            }
        }
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Same mapping as Clamp on a copy: 9 gives 1, -1 gives 0, and _value is left alone.
        /// </summary>
        public int GetClampValue()
        {
            var a=(int)_value;
            if(a<0) {
               a=0;
            }
            if(!(a<getEnd())) {
               a=1;
            }
            return a;
        }
        /// <summary>
        /// Calls act once per loaded row in index order, so for two rows it sees Emblem01 then
        /// Emblem02.
        /// </summary>
        public static void for_each(Action<CustomizeEmblemCategoryID> act)
        {
            for(Def a=Begin; a<(Def)getEnd(); a=a+1) {
                act((CustomizeEmblemCategoryID)a);
            }
        }
        public static int FindID(string enumname)
        {
            // Returns the first row whose enumName matches, or -1 (equal to Invalid) if none does.
            return DBSingleton<CustomizeEmblemCategoryData>.Instance.Records.FindIndex(x => x.enumName==enumname);
        }
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
    }
}
