namespace DRAVILOR
{
    /// <summary>
    /// These are parameter numbers for uParam in API_SetParameter and API_GetParameter; the value
    /// itself goes in pParam. They are decimal: 229 is 0xE5, 244 is 0xF4 and 256 is 0x100.
    /// </summary>
    public static class ParamNumber
    {
//        API名	定数	説明
//"API_SetParameter"	"PARAM_NO_CardMode"	パラメータ番号	 値参照
		public const uint PARAM_NO_DEBUGMODE  = (229);                 // 0x00000000        debug mode
														 //  0x00000000/0x00000001
														 //  プロトタイプのデバッグ用および評価用
														 //  [0:オフ, 1:オン]bit0

		// カードパラメータ設定
		public const uint PARAM_NO_CODEMAX = (241);                // Cameraにより効果が変化する. bit21,20
														 //  カード複数検知制御
														 //	カードの検出数の目標値。
														 //  bit21(0[オフ/1:オン]/TBD IC制限で修正中)+bit20(TBD)
														 //  ブロック解析方式カードタイプ1,2で使用
														 // 	セレクタ解析方式カードタイプ3,4,5,6,7で使用
														 // 解析方式により使い分けて下さい。
		public const uint PARAM_NO_PROCMODE = (242);               // 0x00000000        bit21,20
														 // cd_mode{0:通常,1:連続分割,2:ダレ対応,3:機能オミット,4:分割指定}
		public const uint PARAM_NO_CARDMODE = (244);               // 0x10000000  1 or 6 cardcodeの取得数 bit17,16
                                                          // 0000 : 1
                                                          // 0001 : 3ch（2bit*3=6bit : 都市迷路、ミス間違い）
														  // 1110 : 6ch（1bit*6=6bit : ババ抜き、聴診器）
		public const uint PARAM_NO_CARDTYPE = (245);               //   Camesタイプの変更。		bit27-24
														  // 0000 : Pannel Type 00
														  // 0001 : Pannel Type 01
														  // xx00: Init_Tune_Bitkey_03()の D[ 4 ][ 2 ]に初期値124が定義。
		public const uint PARAM_NO_CLBMODE = (256);               // 0x00000000        制定なしカードのかき混ぜ
                                                         // カード有りと制定なしカードを調整して、カード無しのみ制定なしカードにかき混ぜる.
                                                         // bit21(0:オフ/1:オン)+bit20(TBD)
    }

}
