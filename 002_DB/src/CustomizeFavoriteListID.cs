/*
 * Represents a favorite-list row index as a value type and reads the matching
 * CustomizeFavoriteListData row from the shared singleton each time a field is asked for, so
 * values follow whatever table is loaded. Validity is always judged against the live Records
 * count, not Def.End. Record getters assert and return defaults on a bad index, except the
 * category getter, which returns Invalid silently. The flag getters turn stored numbers into
 * bools, and Clamp, SetClampValue and GetClampValue send any out-of-range index back to 0.
 */
using System;
using DB.Base;

namespace DB
{
    public struct CustomizeFavoriteListID : System.IEquatable<CustomizeFavoriteListID>,ICustomizeList
    {
        /// <summary>
        /// Favorite and Begin share 0, End is 1 and Invalid is -1; nothing here limits indices to
        /// these names.
        /// </summary>
        public enum Def
        {
          Begin=0, /// はじめ
            Favorite=0, /// 自身が設定しているもの
            End=1, /// おわり
          Invalid=-1
        }

        /// <summary>
        /// Row index into CustomizeFavoriteListData.Records, held as Def; a default struct holds 0,
        /// Favorite.
        /// </summary>
        private Def _value;
        public static readonly Def Begin=Def.Begin; /// はじめ
        public static readonly Def Favorite=Def.Begin; /// 自身が設定しているもの
        public static readonly Def End=Def.End; /// おわり
        public static readonly Def Invalid=Def.Invalid;

        public static implicit operator CustomizeFavoriteListID(Def id) { return new CustomizeFavoriteListID(id); }
        public static implicit operator CustomizeFavoriteListID(int id) { return new CustomizeFavoriteListID((Def)id); }
        /// <summary>
        /// Returns the raw index without a range check, so an Invalid value converts to -1.
        /// </summary>
        public static implicit operator int(CustomizeFavoriteListID id) { return id.GetValue(); }

        
        public int enum_value
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeFavoriteListData>.Instance.Records[(int)_value].enumValue;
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
                   return DBSingleton<CustomizeFavoriteListData>.Instance.Records[(int)_value].enumName;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return "";
                }
            }
        }
        public string GetEnumName() { return enum_name; }
        
        /// <summary>
        /// Reads the row's name field, which is separate from enum_name; a bad index asserts and
        /// returns an empty string.
        /// </summary>
        public string name
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeFavoriteListData>.Instance.Records[(int)_value].name;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return "";
                }
            }
        }
        public string GetName() { return name; }
        
        public CustomizeListCategoryID customize_list_category
        {
            get{ 
                if(IsValid()) {
                return new CustomizeListCategoryID((CustomizeListCategoryID.Def)DBSingleton<CustomizeFavoriteListData>.Instance.Records[(int)_value].customizeListCategory);
            }
            else return new CustomizeListCategoryID(CustomizeListCategoryID.Def.Invalid);
            }
        }
        public CustomizeListCategoryID GetCustomizeListCategory() { return customize_list_category; }
        
        /// <summary>
        /// subCategoryFlag and displayFlag are stored as numbers; only exactly 1 reads as true, so
        /// a stored 2 reads as false.
        /// </summary>
        public bool sub_category_flag
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeFavoriteListData>.Instance.Records[(int)_value].subCategoryFlag==1;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return false;
                }
            }
        }
        public bool IsSubCategory() { return sub_category_flag; }
        
        public bool display_flag
        {
            get{ 
                if(IsValid()) {
                   return DBSingleton<CustomizeFavoriteListData>.Instance.Records[(int)_value].displayFlag==1;
                }
                else {
                  System.Diagnostics.Debug.Assert (false,"Invalid Record Access");
                  return false;
                }
            }
        }
        public bool IsDisplay() { return display_flag; }
        
        public static int getEnd()
        {
            return DBSingleton<CustomizeFavoriteListData>.Instance.Records.Count;
        }
        
        public bool IsValid()
        {
            return (0<=(int)_value) && ((int)_value < getEnd());
        }
        
        /// <summary>
        /// Index 0, the only named row, is valid but never active; a row counts as active only from
        /// index 1 up, so a 1-row table has none.
        /// </summary>
        public bool IsActive()
        {
            return (0<(int)_value) && ((int)_value < getEnd());
        }
      
        public CustomizeFavoriteListID(Def val)
        {
            _value = val;
        }
        public CustomizeFavoriteListID(CustomizeFavoriteListID val)
        {
            _value = val._value;
        }

        /// <summary>
        /// Casts without checking, so SetValue(3) stores 3 even when there is a single row;
        /// SetClampValue keeps the index in range instead.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        /// <summary>
        /// No bound check: from Favorite, ++ gives 1, which IsValid rejects on a 1-row table.
        /// </summary>
        public static CustomizeFavoriteListID operator ++(CustomizeFavoriteListID v1)
        {
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static CustomizeFavoriteListID operator --(CustomizeFavoriteListID v1)
        {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        public static bool operator ==(CustomizeFavoriteListID v1,CustomizeFavoriteListID v2)
        {
            return v1.GetValue()==v2.GetValue();
        }
        public static bool operator !=(CustomizeFavoriteListID v1,CustomizeFavoriteListID v2)
        {
            return !(v1==v2);
        }
        /// <summary>
        /// A boxed int is never equal here because GetType differs, even when it holds the same
        /// index.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if(obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var p=(CustomizeFavoriteListID)obj;
            return GetValue()==p.GetValue();
        }
        public bool Equals(CustomizeFavoriteListID id)
        {
            return _value==id.GetEnum();
        }
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(CustomizeFavoriteListID v1,CustomizeFavoriteListID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CustomizeFavoriteListID v1,CustomizeFavoriteListID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(CustomizeFavoriteListID v1,CustomizeFavoriteListID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CustomizeFavoriteListID v1,CustomizeFavoriteListID v2)
        {
            return v2 <= v1;
        }
        /// <summary>
        /// Both out-of-range cases end at 0: with one row, -2 and 4 each become Favorite; on an
        /// empty table even 0 stays invalid.
        /// </summary>
        public void Clamp()
        {
            if((int)_value<0) {
               _value=0;
            }
            if(!((int)_value<getEnd())) {
              _value=0;
            }
        }
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Returns what Clamp would store but leaves _value unchanged.
        /// </summary>
        public int GetClampValue()
        {
            var a=(int)_value;
            if(a<0) {
               a=0;
            }
            if(!(a<getEnd())) {
               a=0;
            }
            return a;
        }
        /// <summary>
        /// getEnd is called again on each pass, so the loop runs once per loaded row, and not at
        /// all on an empty table.
        /// </summary>
        public static void for_each(Action<CustomizeFavoriteListID> act)
        {
            for(Def a=Begin; a<(Def)getEnd(); a=a+1) {
                act((CustomizeFavoriteListID)a);
            }
        }
        /// <summary>
        /// Matches by exact, case-sensitive string equality; returns -1 when nothing matches and
        /// the first index when names repeat.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<CustomizeFavoriteListData>.Instance.Records.FindIndex(x => x.enumName==enumname);
        }
        /// <summary>
        /// Instance form of FindID; the struct's own index plays no part.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
    }
}
