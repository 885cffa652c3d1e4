using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

using CallSpec = System.Runtime.InteropServices.CallingConvention;

namespace DRAVILOR
{
    /// <summary>
    /// These are direct P/Invoke entry points, all Cdecl, which must match the driver's exports.
    /// Arrays of blittable elements (byte, uint, CardInfo) are pinned and passed as a pointer to
    /// the first element, so the driver writes straight into the caller's array. That is why the
    /// uint[] outputs work without [Out]. No length travels with an array, so every size or count
    /// argument must stay within the array's Length. API_GetCardInfoCharSize reports the native
    /// record size, and Marshal.SizeOf(typeof(CardInfo)) (52) must equal it. API_Connect sends the
    /// port name as a null-terminated ANSI string, and API_Reset sends its bool as a 4-byte 0 or 1.
    /// API_GetStatus answers with StatusCode values, API_GetLastError with ErrorCode values and
    /// API_GetMemStatus with MemStatus values. The driver notes say API_GetTargetCode returns 0 on
    /// error. They also say API_GetCounter stops rising when a camera read fails, so a counter that
    /// stays the same between polls shows analysis has stalled.
    /// </summary>
    public static class NativeMethods
    {
        /**********************************************************
         * コードリーダー制御用 API名。
         **********************************************************/

        // 定数兼戻り値
        // 定義済みのビットキャリブレーションのモード
        [Flags]
        public enum CALIBRATIONMODE
        {
            /// <summary>
            /// These must equal the CalibraiontMode constants. Despite [Flags], the values are not
            /// independent bits: compare them with ==, not HasFlag. For example, VIEW_CARD_4 (0x91)
            /// contains every bit of LED_3x3 (0x81) and of CAMERA (0x10). API_Calibration takes an
            /// int, so cast.
            /// </summary>
            CALIBRATIONMODE_END = 0x00,
            CALIBRATIONMODE_CAMERA = (1 << 4),
            CALIBRATIONMODE_PARAM = (1 << 5),
            /// <summary>
            /// The LED modes are 0x80 plus 1, 2 or 3, giving 0x81, 0x82 and 0x83.
            /// </summary>
            CALIBRATIONMODE_LED_DEFAULT = (1 << 7),
            CALIBRATIONMODE_LED_3x3 = (CALIBRATIONMODE_LED_DEFAULT | 1),
            CALIBRATIONMODE_LED_4x4 = (CALIBRATIONMODE_LED_DEFAULT | 2),
            CALIBRATIONMODE_LED_5x5 = (CALIBRATIONMODE_LED_DEFAULT | 3),
            /// <summary>
            /// 0x90 itself is VIEW_CARD_8. The variants add a low nibble of 1-6 or 8-15, so 0x97
            /// names no mode.
            /// </summary>
            CALIBRATIONMODE_VIEW_CARD_8 = ((1 << 7) | (1 << 4)),
            CALIBRATIONMODE_VIEW_CARD_4 = (CALIBRATIONMODE_VIEW_CARD_8 | 1),
            CALIBRATIONMODE_VIEW_CARD_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 2),
            CALIBRATIONMODE_VIEW_ADJ_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 3),
            CALIBRATIONMODE_VIEW_ALL_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 4),
            CALIBRATIONMODE_VIEW_ALL_4 = (CALIBRATIONMODE_VIEW_CARD_8 | 5),
            CALIBRATIONMODE_VIEW_ALL_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 6),
            CALIBRATIONMODE_VIEW_DEBUG_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 8),
            CALIBRATIONMODE_VIEW_DEBUG_2 = (CALIBRATIONMODE_VIEW_CARD_8 | 9),
            CALIBRATIONMODE_VIEW_DEBUG_3 = (CALIBRATIONMODE_VIEW_CARD_8 | 10),
            CALIBRATIONMODE_VIEW_DEBUG_4 = (CALIBRATIONMODE_VIEW_CARD_8 | 11),
            CALIBRATIONMODE_VIEW_HALF_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 12),
            CALIBRATIONMODE_VIEW_QTR_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 13),
            CALIBRATIONMODE_VIEW_ETH_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 14),
            CALIBRATIONMODE_VIEW_HALF_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 15)
        }

        /// <summary>
        /// The name has no extension; Mono resolves it to the platform library file, for example
        /// Y3CodeReaderNE.dll on Windows, on the first call to any import. A missing library makes
        /// that call throw DllNotFoundException, and a missing export throws
        /// EntryPointNotFoundException.
        /// </summary>
        private const string DLL_NAME = "Y3CodeReaderNE";

        private const CallSpec CALL = CallSpec.Cdecl;

        /// <summary>
        /// DLLのバージョンを取得する。
        /// 戻り値
        /// バージョン
        /// </summary>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern float API_DLLVersion();

        /// <summary>
        /// エラーステータスの取得
        /// コードリーダーが直前の処理で発生したエラーステータスを返す。
        /// 正常な場合はエラーが存在しない事を表す値を返す。
        /// 引数
        ///	hDevice デバイスへのポインタ
        /// 戻り値
        /// エラーステータス
        /// </summary>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetLastError(IntPtr hDevice);

        /// <summary>
        /// エラーステータスから、エラーメッセージを取得する
        /// errNo	API_GetLastError等から取得したエラーステータス
        /// szMessage	エラーメッセージを収納するバッファアドレス
        /// numBytes	バッファアドレスのサイズ（バイト数）
        /// 戻り値
        /// </summary>
        /// <param name="errNo"></param>
        /// <param name="szMessage"></param>
        /// <param name="numBytes"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetErrorMessage(uint errNo, [Out] byte[] szMessage, int numBytes);

        /// <summary>
        /// PCとコードリーダー間の接続を確立する。
        /// szPortName	"COMx" の形式でVCOM名を指定。
        /// 戻り値
        /// デバイスへのポインタ
        /// </summary>
        /// <param name="szPortName"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr API_Connect(string szPortName);

        /// <summary>
        /// PCとコードリーダー間の接続を切断する。
        /// API_Connectで取得したデバイスへのポインタを無効化する。
        /// 戻り値
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_Close(IntPtr hDevice);

        /// <summary>
        /// リーダーの画像入力、解析動作を開始または再開させる。
        /// 戻り値
        /// エラーステータス
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_Start(IntPtr hDevice);

        /// <summary>
        /// リーダーの画像入力、解析動作を停止させる。
        /// 戻り値
        /// エラーステータス
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_Stop(IntPtr hDevice);

        /**********************************************************
        * Y3R-bまたはY3R-cコードリーダードライバ専用機能の API名。
        * 他のコードリーダー(Y2R-bまたはY2R-c)では使用できません。
        **********************************************************/

        /// <summary>
        ///リーダー本体のファームウェアバージョンを取得する。
        /// hDevice	API_Connectで取得したデバイスへのポインタ
        /// 戻り値
        /// ファームウェアバージョン
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern float API_GetFirmVersion(IntPtr hDevice);

        /// <summary>
        /// リーダー本体のファームウェア名を取得する
        /// リーダーのファームウェア更新時に、 ファームウェアとリーダーのモデル（M500 / M500 - C）の 整合性確認に使用してください。
        /// 戻り値	0x4D353030 “M500”
        /// 0x4D353030 “M500-C”
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetFirmName(IntPtr hDevice);

        /// <summary>
        /// リーダー本体のターゲットコード(クロック周波数)を取得する
        /// 戻り値	正常：CodeReader-NEのターゲットコード(M500:0x62500000, M500-C:0x625A0000)
        /// エラー：0
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetTargetCode(IntPtr hDevice);

        /// <summary>
        /// ファームウェアで処理中の動作を取得する。
        /// このAPIはリーダー本体専用です。
        /// M500の場合、入力系コマンド(1～4byte)は即発行・即応答なので、処理ステータスを確認する必要はありません。
        /// 戻り値	ビットの状態は以下と同じ
        /// ビット31-0  [ステータスコード]
        /// 	 0x00000000	準備中(IDLE)
        /// 	 0x00000001	解析中(ACTIVE)
        /// 	 0x00000002	ブロッキング解析中
        /// 	 0x00000003	再起動中
        /// 	 0x00000004	キャリブレーション実行中
        /// 	 0x00000005	構造体のパラメータ計算中
        /// 	 0x00000006	ファン故障チェック中
        /// 	 0x00000007	ファン故障チェック終了
        /// 	 0xf0000001	システムエラー発生中
        /// 	 0xf0000002	カメラの電源ONでエラー発生中
        /// 	 0xf0000003	ファン故障発生中
        /// 	 0xf00000ff	(機能オミット)チェックサム / 応答データコードエラー発生中
        /// 	0xf0000100	システムエラー
        /// 	0xf0000110	init_header関数の返値がNGでエラー発生中
        /// 	0xf0000111	init_eeprom関数の返値がNGでエラー発生中
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetStatus(IntPtr hDevice);

        /// <summary>
        /// ファームウェアで処理中の動作カウンタを取得する。
        /// １サイクル実行終了で＋１ずつインクリメント(マイナス値はない)
        /// カメラの内容取得に失敗した場合はこのカウンタがインクリメントしない。
        /// 戻り値		最新の解析カウンタ値
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetCounter(IntPtr hDevice);

        /// <summary>
        /// ファームウェアのエラー値、処理ステータス、解析カウンタ をクリア(ゼロ)する。
        /// 戻り値	API_Stop内でも呼び出されている
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_ClearError(IntPtr hDevice);

        /// <summary>
        /// リーダー本体をリセットする。ファームウェアによる再起動。
        /// 基盤のボタンによるResetとは関係ありません。
        /// 「API_Stop」の呼び出しは関係ありません。 API_closeは呼び出しません（HardResetは除く）
        /// 戻り値
        /// isHardReset
        /// 0	USB-CON（PCとのコミュニケーション）の送受信バッファクリア
        /// 結果 「STATUSCODE_IDLE:0」になる
        /// 
        /// 1	ファームウェアの再起動
        /// USB-HOST -> USB-COM -> 電源断
        /// 結果 API_ClearErrorと同じようファームの動作をクリアする
        /// API_GetStatus()ではTIMEOUT発生。
        /// API_GetLastError()ではINVALID_HANDLEになる
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_Reset(IntPtr hDevice, [In, MarshalAs(UnmanagedType.Bool)] bool isHardReset);

        /// <summary>
        /// 構造体にまとめたカードデータを取得する。各1カードにつき正解ビット1カード分のみ取得する。
        /// pCardInfo	  取得するカードデータの格納ポインタ
        /// numCards	要求するカード数
        /// 戻り値		取得したカード枚数
        /// </summary>
        /// <param name="hDevice"></param>
        /// <param name="numCards"></param>
        /// <param name="pCardInfo"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_GetCardInfo(IntPtr hDevice, int numCards, [Out] CardInfo[] pCardInfo);

        /// <summary>
        /// 構造体にまとめたカードデータのバイト数
        /// 規定の構造体は174bitなので、呼出元にて構造体へのポインタを取得する際の目安として呼び出す。
        /// 戻り値	構造体のバイト数(ビット数ではない)
        /// </summary>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_GetCardInfoCharSize();

        /// <summary>
        /// ファームウェアの更新を行う。FLASHへの書き込みが完了後、USBの切断／再認識を行うので再接続が必要。
        /// addr		書き込み開始FLASHアドレスの指定。第1ブートプログラムの書き込みの場合は必ず0x44000000の指定。
        /// 			※ 0x44000000ではFLASHの先頭ではありません。念入りにご確認ください。
        /// size		書き込みデータフォーマットのサイズ
        /// buffer	書き込みデータフォーマットのポインタ
        /// 			書き込みフォーマットデータは、.bin / .mot等の専用バイナリデータ
        /// 戻り値
        /// </summary>
        /// <param name="hDevice"></param>
        /// <param name="address"></param>
        /// <param name="size"></param>
        /// <param name="buffer"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_FirmwareUpdate(IntPtr hDevice, uint address, uint size, byte[] buffer);

        /// <summary>
        /// 変換レンズを必要とした画角クロップ機能の操作。
        /// ファームウェアで保存済みのキャリブレーションモード(CALIBRATIONMODE_END,CALIBRATIONMODE_DEFAULT等)、
        /// もしくはカメライメージ表示モード(CALIBRATIONMODE_VIEW_CARD等)を指定し、
        /// ^ キャリブレーションの実行、停止、イメージ表示の切り替えを行う。
        /// パラメータの取得	API_GetCalibrationStatusを使用すると、内部のパラメータを取得可能
        /// calib	リーダーに設定するキャリブレーションモードパターン
        /// カメライメージ表示モード：CALIBRATIONMODE_VIEW_CARD_X(X:8、4、1)
        /// (CALIBRATIONMODE_VIEW_XXX)
        /// ビットキャリブレーションモード：CALIBRATIONMODE_LED_X(X:3x3、(CALIBRATIONMODE_LED_XXX)
        /// 戻り値
        /// </summary>
        /// <param name="hDevice"></param>
        /// <param name="calib"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_Calibration(IntPtr hDevice, int calib);

        /// <summary>
        /// 変換レンズを必要とした画角クロップ機能の操作で取得したパラメータ取得
        /// </summary>
        /// <param name="hDevice"></param>
        /// <param name="calib"></param>
        /// <param name="result">
        /// キャリブレーション結果コード
        /// 取得したキャリブレーション結果のパラメータ群を返す。呼び出し側で、32ビット*3個以上を確保しておく事
        /// 32の長さから、レンズなしカードのサイズは、30.
        /// 14bit*2+32bit*2を左右、上下、中央各1で6.14bit左右＆上下は前後同数
        /// * 11-1*2  under-screan精度
        /// * 12:輪郭線抽出(座標)
        /// カメラのスペックにより値が違うことが有る
        /// 例	pResult[0] [ビット 31-24] キャリブレーションの動作状態を示すステータス
        /// 	 0：未実行(CSTAT_CALIBRATION_START)
        /// 	 1：未実行(CSTAT_CALIBRATION_BUSY)
        /// 	 2：カメライメージ差分の計算(ビット キャリブレーション時）}(CSTAT_CALIBRATION_IMAGE_DIFFRENCE)
        /// 	 3：カメライメージ二値化の計算(ビット キャリブレーション時)
        /// 	 4：カメライメージ 2値化境界値の計算中
        /// 	 {8：カメラトリミング境界値の計算中(カード有り)}(CSTAT_CALIBRATION_TRIMMING_START)
        /// 	 {9：カメラトリミング境界値の計算中(カード無し)}(CSTAT_CALIBRATION_TRIMMING_READ)
        /// 	 10：レンズ半径を求める計算中
        /// 	 11：スタートアドレスを求める計算中
        /// 	 {12：カードマスクサイズ(端部でのカード外判定)の値の取得}(CSTAT_CALIBRATION_CARDMASK_READ)
        /// 	 13：カード端部を検出する計算中
        /// 	 14-0：カメラパラメータを使用としない（デフォルト）}(CSTAT_CALIBRATION_STANDBY)
        /// 	 14-1：コマンドによるカメラパラメータ設定の待機中
        /// 	 14-2：FPGAレジストリによるカメラパラメータ設定の待機中
        /// 	 14-3：EEPROMによるカメラパラメータ設定の待機中
        /// 	 15: キャリブレーション完了(CSTAT_CALIBRATION_FINAL)
        /// 	 128～131：キャリブレーションの動作状態の分类(CSTAT_CALIBRATION_SET00)
        /// result[1][ビット0-31]	キャリブレーションモードでの詳細情報. 以下、CALIBRATIONMODE_LED_XXXとCALIBRATIONMODE_VIEW_XXXで異
        /// なる。どちらかの情報が破棄される。(2014.09.07追記)
        /// CALIBRATIONMODE_LED_XXXの場合
        /// 	下位16bit:カメライメージが2値化される閾値の値
        /// 	上位16bit:カメライメージの1ライン(64bit分)が2値化処理される回数
        /// 	CALIBRATIONMODE_VIEW_XXXの場合
        /// 	下位16bit:カメライメージが2値化される閾値の値
        /// 	上位16bit:リーダーの設置位置を調整後のトリミング境界値が入る。
        /// 	調整後のライン開始値(ビット24+8bit) 、調整後のライン終了値(ビット16+8bit)、
        /// 	カメライメージ画像の調整後のピクセル開始値(ビット8+8bit)、
        /// 	調整後のピクセル終了値(ビット0+8bit)
        /// result[2]		画角調整としてカード有り(8枚)とカード無し(8枚)でのカメラ輝度差分値を格納
        /// 	下位28bit(ビット31-4)に値を格納。上位4bit(ビット3-0)は0が入る
        /// 	※  5/10mm-Field-Lensの取扱時 以下の値を使用して下さい.
        /// 	tDiffMintDiffMax=200
        /// </param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_GetCalibrationResult(IntPtr hDevice, int calib, uint[] result);

        /// <summary>
        /// ファームウェアで実行中の処理時間を取得する。API_GetStatus使用時に0 or 1以上となる理由を確認する時に使用。
        /// 基本的にはM500-Cのみ使用します。
        /// 戻り値	 M500-C :最新のファームウェアの解析処理に要した時間[us]
        /// 	   M500  :0
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetProcTime(IntPtr hDevice);

        /// <summary>
        /// ファームウェアがeeprom/flash/ddrへアクセスの際の動作確認用
        /// 戻り値	RO(新規要求)/WT(実行中)/WD(完了)/CO(進行中))
        /// 初期値                       MEMSTATUS_IDLE(0)
        /// 読み出し                     MEMSTATUS_PARAM_LOAD_R(16) < = > MEMSTATUS_PARAM_LOAD_S(17)
        /// 書き込み	eeprom       MEMSTATUS_PARAM_SAVE_S(32)          < = > MEMSTATUS_PARAM_SAVE_W(33)
        /// 書き込み	flash        MEMSTATUS_PARAM_SAVE_S(32)          < = > MEMSTATUS_PARAM_SAVE_W(33)
        /// 書き込み	eeprom_block MEMSTATUS_EEPROM_BLOCK_WRITE_W(97) < = > MEMSTATUS_EEPROM_BLOCK_WRITE_V(98)
        /// 書き込み	flash_block  MEMSTATUS_FLASH_BLOCK_WRITE_W(113)  < = > MEMSTATUS_FLASH_BLOCK_WRITE_V(114)
        /// 読み出し	ddr_block    MEMSTATUS_DDR_BLOCK_READ_R(80)      < = > MEMSTATUS_DDR_BLOCK_READ_D(81)
        /// eeprom_blockの消去はEEPROM_MEM_CLEARで実行。呼び出し前にMEMSTATUS_EEPROM_BLOCK_WRITE_Dであることを確認する
        ///  実行                        MEMSTATUS_EEPROM_BLOCK_XX_YY
        /// 	                            (XX:WRITEのみ X:READは無し)
        /// 	                            (YY:R要求、D終了、W書き込み中の一部区間...)
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetMemStatus(IntPtr hDevice);

        /// <summary>
        ///  ファームウェアがeeprom/flash/ddrへのread動作直前と、eeprom/flash/ddrへのwrite終了＋検証(合致)完了の
        ///  際、１+インクリメント(マイナス値はない)
        ///  戻り値		インクリメントした結果の値
        ///
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint API_GetMemCounter(IntPtr hDevice);

        /// <summary>
        /// 構造体のパラメータを変更したいときに使用する。
        /// uParam	パラメータ番号
        /// pParam	パラメータ値(下記参照)
        /// 0 CardMode 1char 6chr 3char:4bitIDx2+1バイト (4Bit IDx6+2bit cd_cntx1+2bit cd_type x 1 = 3ch)		bit17,16
        /// (1 IDx1+3bit inf_minが1отr2に見える==逆転防止) bit4
        /// 全て0
        /// 全て1
        /// 枚数指定不可の為M500で使用できない
        /// 1 CardProc	cd_mode{0:通常,1:連続分割,2:ダレ対応,3:機能オミット,4:分割指定}	bit21,20
        /// (ここまで1～3char用)
        /// 2 cd_cnt(1～8) 8card前提の為、増やすことは不可				bit23,22
        /// (ここまで3char用) (4-5で解析する為実質的に不要)
        /// 1ch or 2chの指定
        ///  cd_type{代表数[1～5チャンネル] 2=ifchに2つを含む5=optとheadを含む6},{1チャンネルor4チャンネル目の位置} bit27-24
        /// 3 p2cd		ロボットから見たカードの向き 装置の向きはロボットから見える位置と逆
        /// の点が難点か				bit12
        ///  B2C[0:無, 1:有]2Cをリーダー側で180度回転して、カード向きを判定。
        ///  ファームに180度回転したカメライメージを渡す為、6chの場合文字の NG判定になる。
        /// 4 cardtype	カードタイプ:印刷レイアウト	規格に依存			bit31-28
        /// cardtype  0入力ボタン付き
        /// 	お悩みボタン付り
        /// 	　Cames Win
        /// 	　Cames Lose
        /// 	　Cames Draw1
        /// 	　Cames Draw2
        /// 	 1入力ボタン無し
        /// 	　Cames Win
        /// 	　Cames Lose
        /// 	　Cames Draw1
        /// 	　Cames Draw2
        /// 	2 Board Check
        /// M500Cでは正常動作を確認したが、ハードの制限もあるので、調整してください
        /// 5 MemCtrl	EEPROM読み取り制御 EEPROM書き込み制御
        /// 6 cd_type	カードタイプ値変更	全てのパラメータ値参照		bit16
        /// [0:カードタイプ1、1:カードタイプ2] アクセスパラメータ0～255として
        /// 	実際はアクセスパラメータ0～7番をのみ。	0～1    8以上は記載ミス
        /// 7 debug mode	プロトタイプのデバッグ用および評価用			bit0
        /// [0:オフ, 1:オン] 0x00000000/0x00000001
        /// (*)CARD		このコマンドは読み取りのみ。
        /// CARDサイズ + 16バイト使用してください。			API_GetCardInfoCharを実行確認。
        /// </summary>
        /// <param name="hDevice"></param>
        /// <param name="pParam"></param>
        /// <param name="uParam"></param>
        /// <returns></returns>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_SetParameter(IntPtr hDevice, uint uParam, uint[] pParam);

        /// <summary>
        /// uParam takes a ParamNumber value. The driver writes the current value into pParam, so
        /// pass an array with room for it.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int API_GetParameter(IntPtr hDevice, uint uParam, uint[] pParam);
    }
}
