// auto generated file, edit is unnecessary
namespace DB
{
	public struct NameEntryKanjiListID : System.IEquatable<NameEntryKanjiListID>
	{
		/// <summary>
		/// Members count up from zero: a shares 0 with Begin, and nn lands on 45, so End is 46 and
		/// Invalid is -1.
		/// </summary>
		public enum Def : int
		{
			Begin,
			a = Begin,
			i,
			u,
			e,
			o,
			ka,
			ki,
			ku,
			ke,
			ko,
			sa,
			si,
			su,
			se,
			so,
			ta,
			ti,
			tu,
			te,
			to,
			na,
			ni,
			nu,
			ne,
			no,
			ha,
			hi,
			hu,
			he,
			ho,
			ma,
			mi,
			mu,
			me,
			mo,
			ya,
			yu,
			yo,
			ra,
			ri,
			ru,
			re,
			ro,
			wa,
			wo,
			nn,
			End,
			
			Invalid = -1,
		}

        /// <summary>
        /// This is the single field. Any int cast to Def can land here, since nothing checks the
        /// range on assignment.
        /// </summary>
        private Def _value;

        /// <summary>
        /// These are static copies of the enum members. The field a reads Def.Begin, which has the
        /// same value, 0.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def a = Def.Begin;
        public static readonly Def i = Def.i;
        public static readonly Def u = Def.u;
        public static readonly Def e = Def.e;
        public static readonly Def o = Def.o;
        public static readonly Def ka = Def.ka;
        public static readonly Def ki = Def.ki;
        public static readonly Def ku = Def.ku;
        public static readonly Def ke = Def.ke;
        public static readonly Def ko = Def.ko;
        public static readonly Def sa = Def.sa;
        public static readonly Def si = Def.si;
        public static readonly Def su = Def.su;
        public static readonly Def se = Def.se;
        public static readonly Def so = Def.so;
        public static readonly Def ta = Def.ta;
        public static readonly Def ti = Def.ti;
        public static readonly Def tu = Def.tu;
        public static readonly Def te = Def.te;
        public static readonly Def to = Def.to;
        public static readonly Def na = Def.na;
        public static readonly Def ni = Def.ni;
        public static readonly Def nu = Def.nu;
        public static readonly Def ne = Def.ne;
        public static readonly Def no = Def.no;
        public static readonly Def ha = Def.ha;
        public static readonly Def hi = Def.hi;
        public static readonly Def hu = Def.hu;
        public static readonly Def he = Def.he;
        public static readonly Def ho = Def.ho;
        public static readonly Def ma = Def.ma;
        public static readonly Def mi = Def.mi;
        public static readonly Def mu = Def.mu;
        public static readonly Def me = Def.me;
        public static readonly Def mo = Def.mo;
        public static readonly Def ya = Def.ya;
        public static readonly Def yu = Def.yu;
        public static readonly Def yo = Def.yo;
        public static readonly Def ra = Def.ra;
        public static readonly Def ri = Def.ri;
        public static readonly Def ru = Def.ru;
        public static readonly Def re = Def.re;
        public static readonly Def ro = Def.ro;
        public static readonly Def wa = Def.wa;
        public static readonly Def wo = Def.wo;
        public static readonly Def nn = Def.nn;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// These accessors read the NameEntryKanjiListData record whose list position equals the
        /// ID. When IsValid fails, they assert in debug builds and fall back to 0 or an empty
        /// string.
        /// </summary>
        public int enum_value { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.NameEntryKanjiListData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.NameEntryKanjiListData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.NameEntryKanjiListData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// The record's data string is returned exactly as stored, with no parsing here.
        /// </summary>
        public string data { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.NameEntryKanjiListData>.Instance.Records[(int)_value].data; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetData() { return data; }

		// with begin/end check
		public static int getEnd()
		{
			// The bounds come from the number of loaded NameEntryKanjiListData records, not from
			// Def.End.
			return global::DB.Base.DBSingleton<global::DB.Base.NameEntryKanjiListData>.Instance.Records.Count;
		}
        public bool IsValid()
        {
            // With 46 records loaded, 0 (a) through 45 (nn) pass, and -1 or 46 fail.
            return Def.Begin <= _value && _value < (Def)getEnd();
        }
        public bool IsActive()
        {
            // Index 0 is excluded, so a counts as valid but not as active.
            return Def.Begin < _value && _value < (Def)getEnd();
        }
		// without begin/end check
		public NameEntryKanjiListID(Def val)
		{
			this._value = val;
		}

		public NameEntryKanjiListID(NameEntryKanjiListID val)
		{
			this._value = val._value;
		}

		/// <summary>
		/// The value is stored unchecked; SetClampValue is the checked variant.
		/// </summary>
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

		/// <summary>
		/// This works on a copy of the struct and returns it. It can step past nn or below a
		/// without complaint.
		/// </summary>
		public static NameEntryKanjiListID operator ++(NameEntryKanjiListID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static NameEntryKanjiListID operator --(NameEntryKanjiListID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


        public static implicit operator NameEntryKanjiListID(Def id)
        {
            return new NameEntryKanjiListID(id);
        }
        /// <summary>
        /// Any int is accepted unchecked, so pair this conversion with IsValid or Clamp before
        /// reading record data.
        /// </summary>
        public static implicit operator NameEntryKanjiListID(int id)
        {
            return new NameEntryKanjiListID((Def)id);
        }
        public static implicit operator int(NameEntryKanjiListID id)
        {
            return id.GetValue();
        }
        public static bool operator ==(NameEntryKanjiListID v1, NameEntryKanjiListID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=(NameEntryKanjiListID v1, NameEntryKanjiListID v2)
        {
            return !(v1 == v2);
        }

        /// <summary>
        /// The exact runtime type is required, so a boxed int or Def holding the same number is not
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            NameEntryKanjiListID p = (NameEntryKanjiListID)obj;
            return GetValue() == p.GetValue();
        }

        public bool Equals(NameEntryKanjiListID id)
        {
            return _value == id.GetEnum();
        }

        /// <summary>
        /// The raw number is used as the hash, which keeps it consistent with both Equals
        /// overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(NameEntryKanjiListID v1, NameEntryKanjiListID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(NameEntryKanjiListID v1, NameEntryKanjiListID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(NameEntryKanjiListID v1, NameEntryKanjiListID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(NameEntryKanjiListID v1, NameEntryKanjiListID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// Negative values snap to a (0). Values at or beyond the record count snap to nn (45), the
        /// last declared member, regardless of how many records exist.
        /// </summary>
        public void Clamp()
        {
            if((int)_value < 0) _value = Def.Begin;
            if(!((int)_value < getEnd())) _value = Def.nn;
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// The field is left untouched. The 45 is the ordinal of nn, matching Clamp. For example,
        /// -1 yields 0, and 46 yields 45 when 46 records are loaded.
        /// </summary>
        public int GetClampValue()
        {
            var value = (int)_value;
            if(value < 0) { value = 0; }
            if(!(value < getEnd())) { value = 45; }
            return value;
        }

        public static void for_each(System.Action<NameEntryKanjiListID> act)
        {
            // Indices from 0 to the record count minus one are visited in order; an empty table
            // means no calls.
            for(var value = Begin; value < (Def)getEnd(); value = (Def)((int)value + 1))
            {
                act.Invoke(value);
            }
        }

        public static int FindID(string enumname)
		{
			// This returns the first record whose enumName equals the argument exactly, using
			// ordinal comparison, or -1 (Def.Invalid) when there is none.
			return global::DB.Base.DBSingleton<global::DB.Base.NameEntryKanjiListData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

        /// <summary>
        /// This delegates to the static FindID; the instance value is ignored.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
