/*
 * Wraps a row index into the NameEntryNgWordData table as a typed value, so callers can pass,
 * compare and step through rows instead of raw ints. The struct holds one Def enum value. Its read
 * properties use that value as an index into the Records of the shared DBSingleton instance and
 * return the row's enumValue, enumName, name or word field. Every range check measures against
 * Records.Count at the moment of the call rather than against the Def.End constant, so results
 * depend on how many records the singleton holds then. Implicit conversions to and from int and
 * Def, arithmetic and comparison operators, clamping helpers and a name search let the ID be used
 * like an enum while it stays a distinct type.
 */
namespace DB
{
	/// <summary> テーブル名 [NameEntryNgWordData]
    /// </summary>
	public struct NameEntryNgWordID : System.IEquatable<NameEntryNgWordID>{

		/// <summary>
		/// The only state is the row index as a Def. A default-constructed struct holds 0
		/// (Begin/word_0), which IsValid accepts once the table has any record but IsActive
		/// rejects. Invalid (-1) and any out-of-range cast fail both checks.
		/// </summary>
		private Def _value;

		#region データ参照
		/// <summary>
		/// Reads the enumValue column of the row at _value. IsValid is checked first, so an
		/// out-of-range index never reaches Records. On failure, Debug.Assert fires only in builds
		/// with DEBUG defined, and other builds silently get 0. Example: with 392 records, index
		/// 391 reads the last row, while 392 asserts and returns 0.
		/// </summary>
		public int enum_value { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.NameEntryNgWordData>.Instance.Records[(int)this._value].enumValue; } else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0x00000000; } } }

		/// <summary>
		/// Method form of enum_value, with the same assert-and-return-0 behaviour on an invalid
		/// index.
		/// </summary>
		public int GetEnumValue( ) { return this.enum_value;}
		/// <summary>
		/// Same guarded lookup as enum_value but for the enumName column. An invalid index yields
		/// the empty string, the same result as a row whose column is empty.
		/// </summary>
		public string enum_name { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.NameEntryNgWordData>.Instance.Records[(int)this._value].enumName; } else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } } }

		/// <summary>
		/// Method form of enum_name; an empty string may mean an invalid index.
		/// </summary>
		public string GetEnumName( ) { return this.enum_name;}
		/// <summary>
		/// Guarded read of the row's name column, giving an empty string when the index is out of
		/// range.
		/// </summary>
		public string name { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.NameEntryNgWordData>.Instance.Records[(int)this._value].name; } else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } } }

		/// <summary>
		/// Method form of name.
		/// </summary>
		public string GetName( ) { return this.name;}
		/// <summary>
		/// Guarded read of the row's word column, with the same out-of-range fallback to an empty
		/// string.
		/// </summary>
		public string word { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.NameEntryNgWordData>.Instance.Records[(int)this._value].word; } else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } } }

		/// <summary>
		/// Method form of word.
		/// </summary>
		public string GetWord( ) { return this.word;}
		/// <summary>
		/// Upper bound for every range check, read live from the singleton's record count rather
		/// than from Def.End. IsValid, IsActive, Clamp, GetClampValue and for_each all call it, and
		/// each guarded property calls it once through IsValid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.NameEntryNgWordData>.Instance.Records.Count;}
		/// <summary>
		/// Half-open range test: 0 &lt;= index &lt; Records.Count. Comparing Def values compares
		/// their underlying ints, so Invalid (-1) fails the lower bound, and with 392 records index
		/// 392 (End) fails the upper one. On an empty table no index is valid.
		/// </summary>
		public bool IsValid() { return 0 <= this._value && this._value < (Def)getEnd(); }
		/// <summary>
		/// Like IsValid but with a strict lower bound, so index 0 (Begin/word_0) is valid yet never
		/// active. With 392 records, the active indexes are 1 through 391.
		/// </summary>
		public bool IsActive() { return 0 < this._value && this._value < (Def)getEnd(); }

		#endregion 

 	
		/// <summary>
		/// Stores the enum value as given, with no range check. Validity is tested only when a
		/// property, IsValid or a clamp helper is used.
		/// </summary>
		public NameEntryNgWordID(Def	val) {this._value = val;}
		/// <summary>
		/// Copy constructor that copies the single field. Because the type is a struct, the result
		/// is an independent value.
		/// </summary>
		public NameEntryNgWordID(NameEntryNgWordID val) { this._value = val._value;}
		/// <summary>
		/// Lets a Def member be used wherever an ID is expected, for example passing Def.word_5 to
		/// a method that takes NameEntryNgWordID.
		/// </summary>
		public static implicit operator NameEntryNgWordID(Def id) {return new NameEntryNgWordID(id);}
	    /// <summary>
	    /// Any int converts without a check. For example, 1000 becomes an ID that IsValid rejects,
	    /// and -1 becomes Invalid.
	    /// </summary>
	    public static implicit operator NameEntryNgWordID(int id) {return new NameEntryNgWordID((Def)id);}
	    /// <summary>
	    /// Converts back to the raw index through GetValue, so an ID can index arrays or be
	    /// compared directly with ints.
	    /// </summary>
	    public static implicit operator int(NameEntryNgWordID id) { return id.GetValue();}
		
		// 代入用全種類別セット限定外部取得用
		public void	SetValue(int value) { this._value = (Def)value;}
		/// <summary>
		/// Returns the raw index as an int. SetValue casts any int in without a check, so this can
		/// return values outside the table's range.
		/// </summary>
		public int	GetValue() { return (int)this._value;}
		/// <summary>
		/// Typed setter. Like SetValue it stores without checking, so pair it with IsValid or Clamp
		/// when the value comes from outside.
		/// </summary>
		public void	SetEnum(Def value) { this._value = value;}
		/// <summary>
		/// Typed getter for the stored enum; Equals(NameEntryNgWordID) uses it to compare.
		/// </summary>
		public Def	GetEnum() { return this._value;}

		/// <summary> enumの仕組み的にインクリメント、デクリメントしないと使えないので、そのために定義
        /// </summary>
		public static NameEntryNgWordID	operator++(NameEntryNgWordID v1) { v1.SetValue(1 + v1.GetValue()); return v1;}
		/// <summary>
		/// Increment and decrement both change the operand copy the struct receives and return that
		/// copy, which the compiler then stores back for x++ or x--. No bounds apply: decrementing
		/// 0 gives -1, which equals Def.Invalid, and incrementing the last row's index steps past
		/// Records.Count.
		/// </summary>
		public static NameEntryNgWordID operator--(NameEntryNgWordID v1) { v1.SetValue(v1.GetValue() - 1); return v1;}

		/// <summary>
		/// Equality is by raw index only, so two IDs built from Def.Begin and Def.word_0 (both 0)
		/// are equal.
		/// </summary>
		public static bool	operator==(NameEntryNgWordID v1, NameEntryNgWordID v2) { return v1.GetValue() == v2.GetValue(); }
		/// <summary>
		/// Defined through == so the two operators always agree.
		/// </summary>
		public static bool	operator!=(NameEntryNgWordID v1, NameEntryNgWordID v2) { return !(v1 == v2); }
		/// <summary>
		/// Requires obj to be a boxed NameEntryNgWordID. A boxed Def or int with the same number
		/// compares unequal because GetType differs. For matching types it compares raw indexes,
		/// like ==.
		/// </summary>
		public override bool Equals(object obj) { if (obj == null || this.GetType() != obj.GetType()) {return false;}NameEntryNgWordID t=(NameEntryNgWordID)obj; return (this.GetValue() == t.GetValue());}
		/// <summary>
		/// Typed overload for IEquatable, which avoids boxing. Comparing the enum values gives the
		/// same result as comparing their ints, so it agrees with == and Equals(object).
		/// </summary>
		public bool Equals(NameEntryNgWordID id) { return this._value == id.GetEnum();}
		/// <summary>
		/// The hash is the index itself, which is consistent with Equals and ==, so distinct
		/// indexes never share a hash code in a dictionary or hash set.
		/// </summary>
		public override int GetHashCode() { return this.GetValue(); }
		/// <summary>
		/// Ordering follows the raw index, so IDs sort in table row order.
		/// </summary>
		public static bool operator<(NameEntryNgWordID v1, NameEntryNgWordID v2) { return v1.GetValue() < v2.GetValue(); }
		/// <summary>
		/// Reuses &lt; with the operands swapped.
		/// </summary>
		public static bool operator>(NameEntryNgWordID v1, NameEntryNgWordID v2) { return v2 < v1; }
		/// <summary>
		/// Non-strict ordering on the raw index.
		/// </summary>
		public static bool operator<=(NameEntryNgWordID v1, NameEntryNgWordID v2) { return v1.GetValue() <= v2.GetValue(); }
		/// <summary>
		/// Reuses &lt;= with the operands swapped.
		/// </summary>
		public static bool operator>=(NameEntryNgWordID v1, NameEntryNgWordID v2) { return v2 <= v1; }
		

		/// <summary> 最小値、最大値によるクランプ処理
        /// </summary>
		public void	Clamp(){	if(_value<Def.Begin)	{_value=Def.Begin;}	if(_value>=(Def)getEnd())	{_value=Def.word_392;}}
		/// <summary>
		/// Assigns the value and then clamps it. Clamp raises anything below Begin to 0 and
		/// replaces anything at or beyond Records.Count with word_392 (391), a fixed constant
		/// rather than Count - 1. Example with 392 records: -5 becomes 0, 500 becomes 391, and 200
		/// stays 200.
		/// </summary>
		public void SetClampValue(int value){this.SetValue(value);this.Clamp();}
		/// <summary>
		/// Returns the clamped index without changing the stored value, using the same bounds as
		/// Clamp: below 0 gives 0, and at or beyond Records.Count gives 391. Example: a stored -1
		/// (Invalid) reads as 0 here while _value stays -1.
		/// </summary>
		public int GetClampValue(){int val=(int)this._value;if(val<0){val=0;}if(val>=getEnd()){val=391;}return val;}


		#region static関連
		/// <summary>TypeSafeなViewer表示用</summary>
		public enum Def
		{
			/// <summary>
			/// Begin shares value 0 with word_0, so either name refers to the first row.
			/// </summary>
			Begin	= 0,	// 最初
			word_0 = 0,
			word_1 = 1,
			word_2 = 2,
			word_3 = 3,
			word_4 = 4,
			word_5 = 5,
			word_6 = 6,
			word_7 = 7,
			word_8 = 8,
			word_9 = 9,
			word_10 = 10,
			/// <summary>
			/// The names skip word_11, so from here on each name's number is one more than its
			/// value: word_12 is row 11 and word_392 is row 391. Code must use the enum values as
			/// row indexes, not the numbers in the names.
			/// </summary>
			word_12 = 11,
			word_13 = 12,
			word_14 = 13,
			word_15 = 14,
			word_16 = 15,
			word_17 = 16,
			word_18 = 17,
			word_19 = 18,
			word_20 = 19,
			word_21 = 20,
			word_22 = 21,
			word_23 = 22,
			word_24 = 23,
			word_25 = 24,
			word_26 = 25,
			word_27 = 26,
			word_28 = 27,
			word_29 = 28,
			word_30 = 29,
			word_31 = 30,
			word_32 = 31,
			word_33 = 32,
			word_34 = 33,
			word_35 = 34,
			word_36 = 35,
			word_37 = 36,
			word_38 = 37,
			word_39 = 38,
			word_40 = 39,
			word_41 = 40,
			word_42 = 41,
			word_43 = 42,
			word_44 = 43,
			word_45 = 44,
			word_46 = 45,
			word_47 = 46,
			word_48 = 47,
			word_49 = 48,
			word_50 = 49,
			word_51 = 50,
			word_52 = 51,
			word_53 = 52,
			word_54 = 53,
			word_55 = 54,
			word_56 = 55,
			word_57 = 56,
			word_58 = 57,
			word_59 = 58,
			word_60 = 59,
			word_61 = 60,
			word_62 = 61,
			word_63 = 62,
			word_64 = 63,
			word_65 = 64,
			word_66 = 65,
			word_67 = 66,
			word_68 = 67,
			word_69 = 68,
			word_70 = 69,
			word_71 = 70,
			word_72 = 71,
			word_73 = 72,
			word_74 = 73,
			word_75 = 74,
			word_76 = 75,
			word_77 = 76,
			word_78 = 77,
			word_79 = 78,
			word_80 = 79,
			word_81 = 80,
			word_82 = 81,
			word_83 = 82,
			word_84 = 83,
			word_85 = 84,
			word_86 = 85,
			word_87 = 86,
			word_88 = 87,
			word_89 = 88,
			word_90 = 89,
			word_91 = 90,
			word_92 = 91,
			word_93 = 92,
			word_94 = 93,
			word_95 = 94,
			word_96 = 95,
			word_97 = 96,
			word_98 = 97,
			word_99 = 98,
			word_100 = 99,
			word_101 = 100,
			word_102 = 101,
			word_103 = 102,
			word_104 = 103,
			word_105 = 104,
			word_106 = 105,
			word_107 = 106,
			word_108 = 107,
			word_109 = 108,
			word_110 = 109,
			word_111 = 110,
			word_112 = 111,
			word_113 = 112,
			word_114 = 113,
			word_115 = 114,
			word_116 = 115,
			word_117 = 116,
			word_118 = 117,
			word_119 = 118,
			word_120 = 119,
			word_121 = 120,
			word_122 = 121,
			word_123 = 122,
			word_124 = 123,
			word_125 = 124,
			word_126 = 125,
			word_127 = 126,
			word_128 = 127,
			word_129 = 128,
			word_130 = 129,
			word_131 = 130,
			word_132 = 131,
			word_133 = 132,
			word_134 = 133,
			word_135 = 134,
			word_136 = 135,
			word_137 = 136,
			word_138 = 137,
			word_139 = 138,
			word_140 = 139,
			word_141 = 140,
			word_142 = 141,
			word_143 = 142,
			word_144 = 143,
			word_145 = 144,
			word_146 = 145,
			word_147 = 146,
			word_148 = 147,
			word_149 = 148,
			word_150 = 149,
			word_151 = 150,
			word_152 = 151,
			word_153 = 152,
			word_154 = 153,
			word_155 = 154,
			word_156 = 155,
			word_157 = 156,
			word_158 = 157,
			word_159 = 158,
			word_160 = 159,
			word_161 = 160,
			word_162 = 161,
			word_163 = 162,
			word_164 = 163,
			word_165 = 164,
			word_166 = 165,
			word_167 = 166,
			word_168 = 167,
			word_169 = 168,
			word_170 = 169,
			word_171 = 170,
			word_172 = 171,
			word_173 = 172,
			word_174 = 173,
			word_175 = 174,
			word_176 = 175,
			word_177 = 176,
			word_178 = 177,
			word_179 = 178,
			word_180 = 179,
			word_181 = 180,
			word_182 = 181,
			word_183 = 182,
			word_184 = 183,
			word_185 = 184,
			word_186 = 185,
			word_187 = 186,
			word_188 = 187,
			word_189 = 188,
			word_190 = 189,
			word_191 = 190,
			word_192 = 191,
			word_193 = 192,
			word_194 = 193,
			word_195 = 194,
			word_196 = 195,
			word_197 = 196,
			word_198 = 197,
			word_199 = 198,
			word_200 = 199,
			word_201 = 200,
			word_202 = 201,
			word_203 = 202,
			word_204 = 203,
			word_205 = 204,
			word_206 = 205,
			word_207 = 206,
			word_208 = 207,
			word_209 = 208,
			word_210 = 209,
			word_211 = 210,
			word_212 = 211,
			word_213 = 212,
			word_214 = 213,
			word_215 = 214,
			word_216 = 215,
			word_217 = 216,
			word_218 = 217,
			word_219 = 218,
			word_220 = 219,
			word_221 = 220,
			word_222 = 221,
			word_223 = 222,
			word_224 = 223,
			word_225 = 224,
			word_226 = 225,
			word_227 = 226,
			word_228 = 227,
			word_229 = 228,
			word_230 = 229,
			word_231 = 230,
			word_232 = 231,
			word_233 = 232,
			word_234 = 233,
			word_235 = 234,
			word_236 = 235,
			word_237 = 236,
			word_238 = 237,
			word_239 = 238,
			word_240 = 239,
			word_241 = 240,
			word_242 = 241,
			word_243 = 242,
			word_244 = 243,
			word_245 = 244,
			word_246 = 245,
			word_247 = 246,
			word_248 = 247,
			word_249 = 248,
			word_250 = 249,
			word_251 = 250,
			word_252 = 251,
			word_253 = 252,
			word_254 = 253,
			word_255 = 254,
			word_256 = 255,
			word_257 = 256,
			word_258 = 257,
			word_259 = 258,
			word_260 = 259,
			word_261 = 260,
			word_262 = 261,
			word_263 = 262,
			word_264 = 263,
			word_265 = 264,
			word_266 = 265,
			word_267 = 266,
			word_268 = 267,
			word_269 = 268,
			word_270 = 269,
			word_271 = 270,
			word_272 = 271,
			word_273 = 272,
			word_274 = 273,
			word_275 = 274,
			word_276 = 275,
			word_277 = 276,
			word_278 = 277,
			word_279 = 278,
			word_280 = 279,
			word_281 = 280,
			word_282 = 281,
			word_283 = 282,
			word_284 = 283,
			word_285 = 284,
			word_286 = 285,
			word_287 = 286,
			word_288 = 287,
			word_289 = 288,
			word_290 = 289,
			word_291 = 290,
			word_292 = 291,
			word_293 = 292,
			word_294 = 293,
			word_295 = 294,
			word_296 = 295,
			word_297 = 296,
			word_298 = 297,
			word_299 = 298,
			word_300 = 299,
			word_301 = 300,
			word_302 = 301,
			word_303 = 302,
			word_304 = 303,
			word_305 = 304,
			word_306 = 305,
			word_307 = 306,
			word_308 = 307,
			word_309 = 308,
			word_310 = 309,
			word_311 = 310,
			word_312 = 311,
			word_313 = 312,
			word_314 = 313,
			word_315 = 314,
			word_316 = 315,
			word_317 = 316,
			word_318 = 317,
			word_319 = 318,
			word_320 = 319,
			word_321 = 320,
			word_322 = 321,
			word_323 = 322,
			word_324 = 323,
			word_325 = 324,
			word_326 = 325,
			word_327 = 326,
			word_328 = 327,
			word_329 = 328,
			word_330 = 329,
			word_331 = 330,
			word_332 = 331,
			word_333 = 332,
			word_334 = 333,
			word_335 = 334,
			word_336 = 335,
			word_337 = 336,
			word_338 = 337,
			word_339 = 338,
			word_340 = 339,
			word_341 = 340,
			word_342 = 341,
			word_343 = 342,
			word_344 = 343,
			word_345 = 344,
			word_346 = 345,
			word_347 = 346,
			word_348 = 347,
			word_349 = 348,
			word_350 = 349,
			word_351 = 350,
			word_352 = 351,
			word_353 = 352,
			word_354 = 353,
			word_355 = 354,
			word_356 = 355,
			word_357 = 356,
			word_358 = 357,
			word_359 = 358,
			word_360 = 359,
			word_361 = 360,
			word_362 = 361,
			word_363 = 362,
			word_364 = 363,
			word_365 = 364,
			word_366 = 365,
			word_367 = 366,
			word_368 = 367,
			word_369 = 368,
			word_370 = 369,
			word_371 = 370,
			word_372 = 371,
			word_373 = 372,
			word_374 = 373,
			word_375 = 374,
			word_376 = 375,
			word_377 = 376,
			word_378 = 377,
			word_379 = 378,
			word_380 = 379,
			word_381 = 380,
			word_382 = 381,
			word_383 = 382,
			word_384 = 383,
			word_385 = 384,
			word_386 = 385,
			word_387 = 386,
			word_388 = 387,
			word_389 = 388,
			word_390 = 389,
			word_391 = 390,
			/// <summary>
			/// Value of the last declared row. Clamp and GetClampValue return this number as their
			/// upper result.
			/// </summary>
			word_392 = 391,
			/// <summary>
			/// One past the last declared row. No range check in this struct uses it; the checks
			/// use Records.Count from getEnd instead.
			/// </summary>
			End		= 392,	// 最後
			/// <summary>
			/// Negative sentinel. It fails IsValid's lower bound and is the value reached by
			/// decrementing index 0.
			/// </summary>
			Invalid	=	 -1,
		};

		// 型固有メソッド
		public static void for_each(System.Action<NameEntryNgWordID> act)
        {
            // Steps the Def value with the enum's built-in ++ and stops at the live record count,
            // not at Def.End. It visits exactly indexes 0 to Count - 1 and runs the action zero
            // times on an empty table. The count is read again before each step.
            for (var i = Def.Begin; (int)i < getEnd(); ++i)
            {
                // Each call receives a fresh ID built through the implicit conversion. As a struct
                // it is passed by value, so the action cannot change the loop counter.
                act((NameEntryNgWordID)i);
            }
        }
        
		/// <summary>
		/// Static mirrors of the Def members, so callers can write NameEntryNgWordID.word_5 and
		/// rely on the implicit conversion from Def. They are readonly fields, not constants, so
		/// they cannot appear in switch case labels or attribute arguments, where Def members must
		/// be used instead.
		/// </summary>
		public static readonly	Def Begin 	= Def.Begin;		// 最初
		/// <summary>
		/// Initialised from Def.Begin rather than Def.word_0; both are 0, so the value is the same.
		/// </summary>
		public static readonly	Def word_0 = Def.Begin;
		public static readonly	Def word_1 = Def.word_1;
		public static readonly	Def word_2 = Def.word_2;
		public static readonly	Def word_3 = Def.word_3;
		public static readonly	Def word_4 = Def.word_4;
		public static readonly	Def word_5 = Def.word_5;
		public static readonly	Def word_6 = Def.word_6;
		public static readonly	Def word_7 = Def.word_7;
		public static readonly	Def word_8 = Def.word_8;
		public static readonly	Def word_9 = Def.word_9;
		public static readonly	Def word_10 = Def.word_10;
		public static readonly	Def word_12 = Def.word_12;
		public static readonly	Def word_13 = Def.word_13;
		public static readonly	Def word_14 = Def.word_14;
		public static readonly	Def word_15 = Def.word_15;
		public static readonly	Def word_16 = Def.word_16;
		public static readonly	Def word_17 = Def.word_17;
		public static readonly	Def word_18 = Def.word_18;
		public static readonly	Def word_19 = Def.word_19;
		public static readonly	Def word_20 = Def.word_20;
		public static readonly	Def word_21 = Def.word_21;
		public static readonly	Def word_22 = Def.word_22;
		public static readonly	Def word_23 = Def.word_23;
		public static readonly	Def word_24 = Def.word_24;
		public static readonly	Def word_25 = Def.word_25;
		public static readonly	Def word_26 = Def.word_26;
		public static readonly	Def word_27 = Def.word_27;
		public static readonly	Def word_28 = Def.word_28;
		public static readonly	Def word_29 = Def.word_29;
		public static readonly	Def word_30 = Def.word_30;
		public static readonly	Def word_31 = Def.word_31;
		public static readonly	Def word_32 = Def.word_32;
		public static readonly	Def word_33 = Def.word_33;
		public static readonly	Def word_34 = Def.word_34;
		public static readonly	Def word_35 = Def.word_35;
		public static readonly	Def word_36 = Def.word_36;
		public static readonly	Def word_37 = Def.word_37;
		public static readonly	Def word_38 = Def.word_38;
		public static readonly	Def word_39 = Def.word_39;
		public static readonly	Def word_40 = Def.word_40;
		public static readonly	Def word_41 = Def.word_41;
		public static readonly	Def word_42 = Def.word_42;
		public static readonly	Def word_43 = Def.word_43;
		public static readonly	Def word_44 = Def.word_44;
		public static readonly	Def word_45 = Def.word_45;
		public static readonly	Def word_46 = Def.word_46;
		public static readonly	Def word_47 = Def.word_47;
		public static readonly	Def word_48 = Def.word_48;
		public static readonly	Def word_49 = Def.word_49;
		public static readonly	Def word_50 = Def.word_50;
		public static readonly	Def word_51 = Def.word_51;
		public static readonly	Def word_52 = Def.word_52;
		public static readonly	Def word_53 = Def.word_53;
		public static readonly	Def word_54 = Def.word_54;
		public static readonly	Def word_55 = Def.word_55;
		public static readonly	Def word_56 = Def.word_56;
		public static readonly	Def word_57 = Def.word_57;
		public static readonly	Def word_58 = Def.word_58;
		public static readonly	Def word_59 = Def.word_59;
		public static readonly	Def word_60 = Def.word_60;
		public static readonly	Def word_61 = Def.word_61;
		public static readonly	Def word_62 = Def.word_62;
		public static readonly	Def word_63 = Def.word_63;
		public static readonly	Def word_64 = Def.word_64;
		public static readonly	Def word_65 = Def.word_65;
		public static readonly	Def word_66 = Def.word_66;
		public static readonly	Def word_67 = Def.word_67;
		public static readonly	Def word_68 = Def.word_68;
		public static readonly	Def word_69 = Def.word_69;
		public static readonly	Def word_70 = Def.word_70;
		public static readonly	Def word_71 = Def.word_71;
		public static readonly	Def word_72 = Def.word_72;
		public static readonly	Def word_73 = Def.word_73;
		public static readonly	Def word_74 = Def.word_74;
		public static readonly	Def word_75 = Def.word_75;
		public static readonly	Def word_76 = Def.word_76;
		public static readonly	Def word_77 = Def.word_77;
		public static readonly	Def word_78 = Def.word_78;
		public static readonly	Def word_79 = Def.word_79;
		public static readonly	Def word_80 = Def.word_80;
		public static readonly	Def word_81 = Def.word_81;
		public static readonly	Def word_82 = Def.word_82;
		public static readonly	Def word_83 = Def.word_83;
		public static readonly	Def word_84 = Def.word_84;
		public static readonly	Def word_85 = Def.word_85;
		public static readonly	Def word_86 = Def.word_86;
		public static readonly	Def word_87 = Def.word_87;
		public static readonly	Def word_88 = Def.word_88;
		public static readonly	Def word_89 = Def.word_89;
		public static readonly	Def word_90 = Def.word_90;
		public static readonly	Def word_91 = Def.word_91;
		public static readonly	Def word_92 = Def.word_92;
		public static readonly	Def word_93 = Def.word_93;
		public static readonly	Def word_94 = Def.word_94;
		public static readonly	Def word_95 = Def.word_95;
		public static readonly	Def word_96 = Def.word_96;
		public static readonly	Def word_97 = Def.word_97;
		public static readonly	Def word_98 = Def.word_98;
		public static readonly	Def word_99 = Def.word_99;
		public static readonly	Def word_100 = Def.word_100;
		public static readonly	Def word_101 = Def.word_101;
		public static readonly	Def word_102 = Def.word_102;
		public static readonly	Def word_103 = Def.word_103;
		public static readonly	Def word_104 = Def.word_104;
		public static readonly	Def word_105 = Def.word_105;
		public static readonly	Def word_106 = Def.word_106;
		public static readonly	Def word_107 = Def.word_107;
		public static readonly	Def word_108 = Def.word_108;
		public static readonly	Def word_109 = Def.word_109;
		public static readonly	Def word_110 = Def.word_110;
		public static readonly	Def word_111 = Def.word_111;
		public static readonly	Def word_112 = Def.word_112;
		public static readonly	Def word_113 = Def.word_113;
		public static readonly	Def word_114 = Def.word_114;
		public static readonly	Def word_115 = Def.word_115;
		public static readonly	Def word_116 = Def.word_116;
		public static readonly	Def word_117 = Def.word_117;
		public static readonly	Def word_118 = Def.word_118;
		public static readonly	Def word_119 = Def.word_119;
		public static readonly	Def word_120 = Def.word_120;
		public static readonly	Def word_121 = Def.word_121;
		public static readonly	Def word_122 = Def.word_122;
		public static readonly	Def word_123 = Def.word_123;
		public static readonly	Def word_124 = Def.word_124;
		public static readonly	Def word_125 = Def.word_125;
		public static readonly	Def word_126 = Def.word_126;
		public static readonly	Def word_127 = Def.word_127;
		public static readonly	Def word_128 = Def.word_128;
		public static readonly	Def word_129 = Def.word_129;
		public static readonly	Def word_130 = Def.word_130;
		public static readonly	Def word_131 = Def.word_131;
		public static readonly	Def word_132 = Def.word_132;
		public static readonly	Def word_133 = Def.word_133;
		public static readonly	Def word_134 = Def.word_134;
		public static readonly	Def word_135 = Def.word_135;
		public static readonly	Def word_136 = Def.word_136;
		public static readonly	Def word_137 = Def.word_137;
		public static readonly	Def word_138 = Def.word_138;
		public static readonly	Def word_139 = Def.word_139;
		public static readonly	Def word_140 = Def.word_140;
		public static readonly	Def word_141 = Def.word_141;
		public static readonly	Def word_142 = Def.word_142;
		public static readonly	Def word_143 = Def.word_143;
		public static readonly	Def word_144 = Def.word_144;
		public static readonly	Def word_145 = Def.word_145;
		public static readonly	Def word_146 = Def.word_146;
		public static readonly	Def word_147 = Def.word_147;
		public static readonly	Def word_148 = Def.word_148;
		public static readonly	Def word_149 = Def.word_149;
		public static readonly	Def word_150 = Def.word_150;
		public static readonly	Def word_151 = Def.word_151;
		public static readonly	Def word_152 = Def.word_152;
		public static readonly	Def word_153 = Def.word_153;
		public static readonly	Def word_154 = Def.word_154;
		public static readonly	Def word_155 = Def.word_155;
		public static readonly	Def word_156 = Def.word_156;
		public static readonly	Def word_157 = Def.word_157;
		public static readonly	Def word_158 = Def.word_158;
		public static readonly	Def word_159 = Def.word_159;
		public static readonly	Def word_160 = Def.word_160;
		public static readonly	Def word_161 = Def.word_161;
		public static readonly	Def word_162 = Def.word_162;
		public static readonly	Def word_163 = Def.word_163;
		public static readonly	Def word_164 = Def.word_164;
		public static readonly	Def word_165 = Def.word_165;
		public static readonly	Def word_166 = Def.word_166;
		public static readonly	Def word_167 = Def.word_167;
		public static readonly	Def word_168 = Def.word_168;
		public static readonly	Def word_169 = Def.word_169;
		public static readonly	Def word_170 = Def.word_170;
		public static readonly	Def word_171 = Def.word_171;
		public static readonly	Def word_172 = Def.word_172;
		public static readonly	Def word_173 = Def.word_173;
		public static readonly	Def word_174 = Def.word_174;
		public static readonly	Def word_175 = Def.word_175;
		public static readonly	Def word_176 = Def.word_176;
		public static readonly	Def word_177 = Def.word_177;
		public static readonly	Def word_178 = Def.word_178;
		public static readonly	Def word_179 = Def.word_179;
		public static readonly	Def word_180 = Def.word_180;
		public static readonly	Def word_181 = Def.word_181;
		public static readonly	Def word_182 = Def.word_182;
		public static readonly	Def word_183 = Def.word_183;
		public static readonly	Def word_184 = Def.word_184;
		public static readonly	Def word_185 = Def.word_185;
		public static readonly	Def word_186 = Def.word_186;
		public static readonly	Def word_187 = Def.word_187;
		public static readonly	Def word_188 = Def.word_188;
		public static readonly	Def word_189 = Def.word_189;
		public static readonly	Def word_190 = Def.word_190;
		public static readonly	Def word_191 = Def.word_191;
		public static readonly	Def word_192 = Def.word_192;
		public static readonly	Def word_193 = Def.word_193;
		public static readonly	Def word_194 = Def.word_194;
		public static readonly	Def word_195 = Def.word_195;
		public static readonly	Def word_196 = Def.word_196;
		public static readonly	Def word_197 = Def.word_197;
		public static readonly	Def word_198 = Def.word_198;
		public static readonly	Def word_199 = Def.word_199;
		public static readonly	Def word_200 = Def.word_200;
		public static readonly	Def word_201 = Def.word_201;
		public static readonly	Def word_202 = Def.word_202;
		public static readonly	Def word_203 = Def.word_203;
		public static readonly	Def word_204 = Def.word_204;
		public static readonly	Def word_205 = Def.word_205;
		public static readonly	Def word_206 = Def.word_206;
		public static readonly	Def word_207 = Def.word_207;
		public static readonly	Def word_208 = Def.word_208;
		public static readonly	Def word_209 = Def.word_209;
		public static readonly	Def word_210 = Def.word_210;
		public static readonly	Def word_211 = Def.word_211;
		public static readonly	Def word_212 = Def.word_212;
		public static readonly	Def word_213 = Def.word_213;
		public static readonly	Def word_214 = Def.word_214;
		public static readonly	Def word_215 = Def.word_215;
		public static readonly	Def word_216 = Def.word_216;
		public static readonly	Def word_217 = Def.word_217;
		public static readonly	Def word_218 = Def.word_218;
		public static readonly	Def word_219 = Def.word_219;
		public static readonly	Def word_220 = Def.word_220;
		public static readonly	Def word_221 = Def.word_221;
		public static readonly	Def word_222 = Def.word_222;
		public static readonly	Def word_223 = Def.word_223;
		public static readonly	Def word_224 = Def.word_224;
		public static readonly	Def word_225 = Def.word_225;
		public static readonly	Def word_226 = Def.word_226;
		public static readonly	Def word_227 = Def.word_227;
		public static readonly	Def word_228 = Def.word_228;
		public static readonly	Def word_229 = Def.word_229;
		public static readonly	Def word_230 = Def.word_230;
		public static readonly	Def word_231 = Def.word_231;
		public static readonly	Def word_232 = Def.word_232;
		public static readonly	Def word_233 = Def.word_233;
		public static readonly	Def word_234 = Def.word_234;
		public static readonly	Def word_235 = Def.word_235;
		public static readonly	Def word_236 = Def.word_236;
		public static readonly	Def word_237 = Def.word_237;
		public static readonly	Def word_238 = Def.word_238;
		public static readonly	Def word_239 = Def.word_239;
		public static readonly	Def word_240 = Def.word_240;
		public static readonly	Def word_241 = Def.word_241;
		public static readonly	Def word_242 = Def.word_242;
		public static readonly	Def word_243 = Def.word_243;
		public static readonly	Def word_244 = Def.word_244;
		public static readonly	Def word_245 = Def.word_245;
		public static readonly	Def word_246 = Def.word_246;
		public static readonly	Def word_247 = Def.word_247;
		public static readonly	Def word_248 = Def.word_248;
		public static readonly	Def word_249 = Def.word_249;
		public static readonly	Def word_250 = Def.word_250;
		public static readonly	Def word_251 = Def.word_251;
		public static readonly	Def word_252 = Def.word_252;
		public static readonly	Def word_253 = Def.word_253;
		public static readonly	Def word_254 = Def.word_254;
		public static readonly	Def word_255 = Def.word_255;
		public static readonly	Def word_256 = Def.word_256;
		public static readonly	Def word_257 = Def.word_257;
		public static readonly	Def word_258 = Def.word_258;
		public static readonly	Def word_259 = Def.word_259;
		public static readonly	Def word_260 = Def.word_260;
		public static readonly	Def word_261 = Def.word_261;
		public static readonly	Def word_262 = Def.word_262;
		public static readonly	Def word_263 = Def.word_263;
		public static readonly	Def word_264 = Def.word_264;
		public static readonly	Def word_265 = Def.word_265;
		public static readonly	Def word_266 = Def.word_266;
		public static readonly	Def word_267 = Def.word_267;
		public static readonly	Def word_268 = Def.word_268;
		public static readonly	Def word_269 = Def.word_269;
		public static readonly	Def word_270 = Def.word_270;
		public static readonly	Def word_271 = Def.word_271;
		public static readonly	Def word_272 = Def.word_272;
		public static readonly	Def word_273 = Def.word_273;
		public static readonly	Def word_274 = Def.word_274;
		public static readonly	Def word_275 = Def.word_275;
		public static readonly	Def word_276 = Def.word_276;
		public static readonly	Def word_277 = Def.word_277;
		public static readonly	Def word_278 = Def.word_278;
		public static readonly	Def word_279 = Def.word_279;
		public static readonly	Def word_280 = Def.word_280;
		public static readonly	Def word_281 = Def.word_281;
		public static readonly	Def word_282 = Def.word_282;
		public static readonly	Def word_283 = Def.word_283;
		public static readonly	Def word_284 = Def.word_284;
		public static readonly	Def word_285 = Def.word_285;
		public static readonly	Def word_286 = Def.word_286;
		public static readonly	Def word_287 = Def.word_287;
		public static readonly	Def word_288 = Def.word_288;
		public static readonly	Def word_289 = Def.word_289;
		public static readonly	Def word_290 = Def.word_290;
		public static readonly	Def word_291 = Def.word_291;
		public static readonly	Def word_292 = Def.word_292;
		public static readonly	Def word_293 = Def.word_293;
		public static readonly	Def word_294 = Def.word_294;
		public static readonly	Def word_295 = Def.word_295;
		public static readonly	Def word_296 = Def.word_296;
		public static readonly	Def word_297 = Def.word_297;
		public static readonly	Def word_298 = Def.word_298;
		public static readonly	Def word_299 = Def.word_299;
		public static readonly	Def word_300 = Def.word_300;
		public static readonly	Def word_301 = Def.word_301;
		public static readonly	Def word_302 = Def.word_302;
		public static readonly	Def word_303 = Def.word_303;
		public static readonly	Def word_304 = Def.word_304;
		public static readonly	Def word_305 = Def.word_305;
		public static readonly	Def word_306 = Def.word_306;
		public static readonly	Def word_307 = Def.word_307;
		public static readonly	Def word_308 = Def.word_308;
		public static readonly	Def word_309 = Def.word_309;
		public static readonly	Def word_310 = Def.word_310;
		public static readonly	Def word_311 = Def.word_311;
		public static readonly	Def word_312 = Def.word_312;
		public static readonly	Def word_313 = Def.word_313;
		public static readonly	Def word_314 = Def.word_314;
		public static readonly	Def word_315 = Def.word_315;
		public static readonly	Def word_316 = Def.word_316;
		public static readonly	Def word_317 = Def.word_317;
		public static readonly	Def word_318 = Def.word_318;
		public static readonly	Def word_319 = Def.word_319;
		public static readonly	Def word_320 = Def.word_320;
		public static readonly	Def word_321 = Def.word_321;
		public static readonly	Def word_322 = Def.word_322;
		public static readonly	Def word_323 = Def.word_323;
		public static readonly	Def word_324 = Def.word_324;
		public static readonly	Def word_325 = Def.word_325;
		public static readonly	Def word_326 = Def.word_326;
		public static readonly	Def word_327 = Def.word_327;
		public static readonly	Def word_328 = Def.word_328;
		public static readonly	Def word_329 = Def.word_329;
		public static readonly	Def word_330 = Def.word_330;
		public static readonly	Def word_331 = Def.word_331;
		public static readonly	Def word_332 = Def.word_332;
		public static readonly	Def word_333 = Def.word_333;
		public static readonly	Def word_334 = Def.word_334;
		public static readonly	Def word_335 = Def.word_335;
		public static readonly	Def word_336 = Def.word_336;
		public static readonly	Def word_337 = Def.word_337;
		public static readonly	Def word_338 = Def.word_338;
		public static readonly	Def word_339 = Def.word_339;
		public static readonly	Def word_340 = Def.word_340;
		public static readonly	Def word_341 = Def.word_341;
		public static readonly	Def word_342 = Def.word_342;
		public static readonly	Def word_343 = Def.word_343;
		public static readonly	Def word_344 = Def.word_344;
		public static readonly	Def word_345 = Def.word_345;
		public static readonly	Def word_346 = Def.word_346;
		public static readonly	Def word_347 = Def.word_347;
		public static readonly	Def word_348 = Def.word_348;
		public static readonly	Def word_349 = Def.word_349;
		public static readonly	Def word_350 = Def.word_350;
		public static readonly	Def word_351 = Def.word_351;
		public static readonly	Def word_352 = Def.word_352;
		public static readonly	Def word_353 = Def.word_353;
		public static readonly	Def word_354 = Def.word_354;
		public static readonly	Def word_355 = Def.word_355;
		public static readonly	Def word_356 = Def.word_356;
		public static readonly	Def word_357 = Def.word_357;
		public static readonly	Def word_358 = Def.word_358;
		public static readonly	Def word_359 = Def.word_359;
		public static readonly	Def word_360 = Def.word_360;
		public static readonly	Def word_361 = Def.word_361;
		public static readonly	Def word_362 = Def.word_362;
		public static readonly	Def word_363 = Def.word_363;
		public static readonly	Def word_364 = Def.word_364;
		public static readonly	Def word_365 = Def.word_365;
		public static readonly	Def word_366 = Def.word_366;
		public static readonly	Def word_367 = Def.word_367;
		public static readonly	Def word_368 = Def.word_368;
		public static readonly	Def word_369 = Def.word_369;
		public static readonly	Def word_370 = Def.word_370;
		public static readonly	Def word_371 = Def.word_371;
		public static readonly	Def word_372 = Def.word_372;
		public static readonly	Def word_373 = Def.word_373;
		public static readonly	Def word_374 = Def.word_374;
		public static readonly	Def word_375 = Def.word_375;
		public static readonly	Def word_376 = Def.word_376;
		public static readonly	Def word_377 = Def.word_377;
		public static readonly	Def word_378 = Def.word_378;
		public static readonly	Def word_379 = Def.word_379;
		public static readonly	Def word_380 = Def.word_380;
		public static readonly	Def word_381 = Def.word_381;
		public static readonly	Def word_382 = Def.word_382;
		public static readonly	Def word_383 = Def.word_383;
		public static readonly	Def word_384 = Def.word_384;
		public static readonly	Def word_385 = Def.word_385;
		public static readonly	Def word_386 = Def.word_386;
		public static readonly	Def word_387 = Def.word_387;
		public static readonly	Def word_388 = Def.word_388;
		public static readonly	Def word_389 = Def.word_389;
		public static readonly	Def word_390 = Def.word_390;
		public static readonly	Def word_391 = Def.word_391;
		/// <summary>
		/// Last row mirror, value 391, the same number Clamp falls back to.
		/// </summary>
		public static readonly	Def word_392 = Def.word_392;
		/// <summary>
		/// Mirror of Def.End (392); no range check in this struct uses it.
		/// </summary>
		public static readonly	Def End 	= Def.End;		// 最後
		/// <summary>
		/// Mirror of the -1 sentinel that IsValid rejects.
		/// </summary>
		public static readonly	Def Invalid = Def.Invalid;
		#endregion // static関連

		
		#region IFieldFindable
		#region field find method
		/// <summary>列挙された情報から探すやつ。（基本的に遅いので使用は推奨しない</summary>
		/// <param name="enumname">対象となるenum名。</param>
		public static int FindID(string enumname)
		{
            // Scans the records in order and returns the index of the first record whose enumName
            // equals the argument under string ==, which is ordinal and case-sensitive. When two
            // records share a name, the earlier one wins. The cost grows with the number of
            // records. If Records is a List, a name with no match yields -1, the same number as
            // Def.Invalid.
            return DB.Base.DBSingleton<DB.Base.NameEntryNgWordData>.Instance.Records.FindIndex(x => x.enumName ==enumname );
		}
		/// <summary>
		/// Instance entry point for the same search. It ignores this ID's own value and only
		/// forwards the name.
		/// </summary>
		public int IFindID(string enumname)
		{
			// The returned index can go through the implicit int conversion to build an ID, which
			// IsValid can then check.
			return FindID( enumname );
		}
		#endregion //field find method
		#endregion //IFieldFindable	


	}
}
