/*
 * Typed index into the FlagColorData record table, built the same way as FlagClothBaseID. Each
 * getter checks the index against the live record count before reading Records, and asserts and
 * returns 0, an empty string or false when the index is out of range. Named colours in Def map
 * directly to indices. Clamp and GetClampValue pull values into range with Gold (11) as the upper
 * fallback, and FindID maps a stored enum name back to an index.
 */
namespace DB {
	using System;
    using DB.Base;

	/// <summary>
	/// A default instance holds Original (0), which is valid when any record exists but is never
	/// active.
	/// </summary>
	public struct FlagColorID : IEquatable<FlagColorID>
	{
      FlagColorID.Def _value;

#region implicit operator

      public static implicit operator FlagColorID(FlagColorID.Def id)
      {
         return new FlagColorID(id);
      }

      /// <summary>
      /// No range check; an out-of-range int surfaces later through IsValid or a getter's assert.
      /// </summary>
      public static implicit operator FlagColorID(int id)
      {
         return new FlagColorID((FlagColorID.Def)id);
      }

      public static implicit operator int(FlagColorID id)
      {
         return id.GetValue();
      }

      #endregion   // implicit operator 

#region accessor get_function_field
      public int enum_value{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records[ (int)_value ].enumValue;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
      public int GetEnumValue()
      {
          return this.enum_value;
      }
		public string enum_name{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records[ (int)_value ].enumName;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
      public string GetEnumName()
      {
          return this.enum_name;
      }
		public string name{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records[ (int)_value ].name;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
      public string GetName()
      {
          return this.name;
      }
		/// <summary>
		/// Returns the record's flagColor as an unsigned 32-bit value, or 0 when the index is
		/// invalid.
		/// </summary>
		public uint flag_color{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records[ (int)_value ].flagColor;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
      public uint GetFlagColor()
      {
          return this.flag_color;
      }
		/// <summary>
		/// True only when metalicFlag equals exactly 1.
		/// </summary>
		public bool metalic_flag{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records[ (int)_value ].metalicFlag == 1;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
      public bool IsMetalic()
      {
          return this.metalic_flag;
      }
		/// <summary>
		/// Read from the record's colorId field, separate from the wrapped index that GetValue
		/// returns.
		/// </summary>
		public int color_id{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records[ (int)_value ].colorId;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
      public int GetColorID()
      {
          return this.color_id;
      }
#endregion   // accessor get_function_field

      /// <summary>
      /// Exclusive bound from the live record count; Def.End (12) is never consulted.
      /// </summary>
      public static int getEnd(){
         return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records.Count;
      }

      public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < FlagColorID.getEnd();
		}

		/// <summary>
		/// Excludes index 0, so Original is valid but not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < FlagColorID.getEnd();
		}

		public FlagColorID(FlagColorID.Def val) { _value = val; }

		public FlagColorID(FlagColorID val) { _value = val._value; }

		public void SetValue(int value)
		{
         _value = (FlagColorID.Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(FlagColorID.Def value)
		{
			_value = value;
		}

		public FlagColorID.Def GetEnum()
		{
			return _value;
		}

#region arithmetic operator

		/// <summary>
		/// Unbounded: ++ on Gold gives 12 (End), which fails IsValid with 12 records.
		/// </summary>
		public static FlagColorID operator ++(FlagColorID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static FlagColorID operator --(FlagColorID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(FlagColorID v1, FlagColorID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(FlagColorID v1, FlagColorID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Requires an exact type match; a boxed int of equal value returns false.
			if (obj == null || GetType() != obj.GetType())
				return false;

			FlagColorID p = (FlagColorID)obj;
			return (GetValue() == p.GetValue());
		}

		public bool Equals(FlagColorID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return this.GetValue();
		}

		public static bool operator <(FlagColorID v1, FlagColorID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(FlagColorID v1, FlagColorID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(FlagColorID v1, FlagColorID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >=(FlagColorID v1, FlagColorID v2)
        {
            return v2 <= v1;
        }
#endregion   // arithmetic operator

        /// <summary>
        /// Negatives become Original/Begin (0), and values at or past the record count become Gold
        /// (11). With 12 records, 15 clamps to 11 and -3 to 0; with an empty table, a negative
        /// value goes to 0 and then to 11.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < 0)
            {
                _value = FlagColorID.Begin;
            }
            if ((int)_value >= FlagColorID.getEnd())
            {
                _value = FlagColorID.Gold;
            }
        }

        public void SetClampValue(int value)
        {
            this.SetValue(value);
            this.Clamp();
        }

        /// <summary>
        /// Same bounds as Clamp, without changing _value.
        /// </summary>
        public int GetClampValue()
        {
            int temp = (int)_value;
            if (temp < 0)
            {
                temp = 0;
            }
            if (temp >= FlagColorID.getEnd())
            {
                temp = 11;
            }
            return temp;
        }

        public static void for_each(Action<FlagColorID> act)
        {
            // Makes one callback per index below the record count, starting at 0.
            for (Def data = FlagColorID.Begin; (int)data < FlagColorID.getEnd(); ++data)
            {
                act((FlagColorID)data);
            }
        }


#region enum_find_function
      /// <summary>
      /// Exact, case-sensitive match on enumName, where the first hit wins; a miss returns -1, the
      /// value of Invalid.
      /// </summary>
      public static int FindID(string enumname){
         return DB.Base.DBSingleton<DB.Base.FlagColorData>.Instance.Records.FindIndex(x => x.enumName == enumname);
      }

      public int IFindID(string enumname){
			return FlagColorID.FindID(enumname);
      }
#endregion   // enum_find_function

		public static readonly FlagColorID.Def Begin = FlagColorID.Def.Begin;
		public static readonly FlagColorID.Def Original = FlagColorID.Def.Original;
		public static readonly FlagColorID.Def Blue = FlagColorID.Def.Blue;
		public static readonly FlagColorID.Def Red = FlagColorID.Def.Red;
		public static readonly FlagColorID.Def Green = FlagColorID.Def.Green;
		public static readonly FlagColorID.Def Black = FlagColorID.Def.Black;
		public static readonly FlagColorID.Def Purple = FlagColorID.Def.Purple;
		public static readonly FlagColorID.Def Orange = FlagColorID.Def.Orange;
		public static readonly FlagColorID.Def Yellow = FlagColorID.Def.Yellow;
		public static readonly FlagColorID.Def White = FlagColorID.Def.White;
		public static readonly FlagColorID.Def LightBlue = FlagColorID.Def.LightBlue;
		public static readonly FlagColorID.Def Silver = FlagColorID.Def.Silver;
		public static readonly FlagColorID.Def Gold = FlagColorID.Def.Gold;
		public static readonly FlagColorID.Def End = FlagColorID.Def.End;
		public static readonly FlagColorID.Def Invalid = FlagColorID.Def.Invalid;

		/// <summary>
		/// Begin and Original share 0, End is 12 (one past Gold), and Invalid is -1.
		/// </summary>
		public enum Def {
			Begin	= 0,
			Original	= 0,
			Blue	= 1,
			Red	= 2,
			Green	= 3,
			Black	= 4,
			Purple	= 5,
			Orange	= 6,
			Yellow	= 7,
			White	= 8,
			LightBlue	= 9,
			Silver	= 10,
			Gold	= 11,
			End	= 12,
			Invalid	= -1,
		}
	}
}
