/*
 * Wraps a window identifier in a value type and uses its number as a direct index into the record
 * list of the CommonWindowData singleton. Through that index it reads each window's stored
 * settings: names, type, prefab, title, message, timing values, voice cue, timeout button, five
 * button slots and an offline flag. Identifiers come in through the Def enum, through implicit
 * conversions from Def or int, or by name through FindID, and leave as a plain int through another
 * implicit conversion. Validity is measured against the number of loaded records, not against the
 * enum's End member, so every record getter, Clamp and for_each depend on that singleton holding
 * one record per id, in id order, before they are used. Equality, ordering, hashing and increment
 * all work on the underlying integer, so the type can serve as a dictionary key and be stepped
 * like a counter.
 */
using System;
using DB.Base;

namespace DB
{
	//=============================== ID =============================//
	public struct CommonWindowID : IEquatable<CommonWindowID>
 {
		/// <summary>
		/// Each member's number doubles as the row index into CommonWindowData.Records, because
		/// every getter indexes the list with (int)_value. Numbering must therefore stay contiguous
		/// from 0 and match the data table's row order. Inserting or renumbering a member shifts
		/// which record every later name reads.
		/// </summary>
		public enum Def 
		{
			/// <summary>
			/// Begin and Common share the value 0, so comparisons cannot tell them apart. IsActive
			/// treats this first row as inactive, while IsValid accepts it.
			/// </summary>
			Begin = 0,
			Common = 0,  //共通
			NameEntryConfirm = 1,  //本当に登録しますか？
			NameEntryWarning = 2,  //既に使用されています
			NameEntryFinish = 3,  //リーダー機にかざしてください
			NameEntryNoName = 4,  //名前入力が有りません
			NameEntryNGName = 5,  //使えない文字列
			NameEntryTimeOut = 6,  //タイムオーバー
			NameEntryTimeOutNoName = 7,  //タイムオーバー前
			NameEntryTimeOutNGName = 8,  //タイムオーバー前
			NameEntryTimeOutWarning = 9,  //タイムオーバー前
			ItemCodeInput = 10,  //アイテムコード入力
			GeneralCardGet = 11,  //ゲットカードの確認
			CardEntryConfirm = 12,  //カード登録確認
			CardEntryFinish = 13,  //カード登録完了
			CardEntryNoCard = 14,  //カード情報がありません
			CardEntryNoEnableCard = 15,  //有効なカード情報がありません
			CardEntryNoRegulationCard = 16,  //そのカード情報は使えません
			CardEntryConfirmDisable = 17,  //キャラクター無効にしますか？
			CardEntryConfirmLackCost = 18,  //枚数が足りません
			CardEntryConfirmLackNum = 19,  //コストが足りません
			CardEntryConfirmAgain = 20,  //２重に登録しますか？
			CardEntryNeedAllStarter = 21,  //一番戦闘を有効にする必要がある
			CardEntryNoStarter = 22,  //一番戦闘が入っていない(ムービー用)
			CardEntryBGMSetting = 23,  //BGM設定
			TitleNGName = 24,  //NGワード
			Error = 25,  //通常エラー
			NetworkError = 26,  //ネットワークエラー
			CommonOkCancel = 27,  //テキストOKCancel
			CommonOkCancelLock = 28,  //テキストボタンロックOKCancel
			CardEntryChangeActionVoice = 29,  //ムービー変更確認
			SelectSchoolConfirm = 30,  //ネットスクール表示確認
			EquipGachaPayExpense = 31,  //装備ガチャ確認(値段)
			EquipGachaReplaceItem = 32,  //装備ガチャ確認(交換アイテムを使用するか)
			EquipGachaGetEquip = 33,  //装備ガチャ確認(獲得装備)
			EquipGachaHaveAllRarities = 34,  //装備ガチャ確認(獲得確認終了)．ガチャで出現する全てのレア度の装備を持っている
			EquipGachaHaveAllEquips = 35,  //装備ガチャ確認(獲得確認終了)．持っていない装備の欠片じゃない装備は無い
			EquipHaveNotGoldCoin = 36,   //装備付け替え完了の確認
			AccessCode = 37,  //アクセスコード警告
			Reward = 38,  //リワード(出現報告)
			EquipGachaItemFull = 39,  //装備ガチャ開始(装備出現前)
			EquipGachaReward = 40,  //装備ガチャ結果(リワード)
			MobileWarning = 41,  //モバイル注意
			MobileUse = 42,  //モバイル確認
			FriendCodeInput = 43,  //フレンドコード入力
			FriendCodeConfirm = 44,  //フレンドコード入力内容の確認
			FriendCodeTimeOut = 45,  //フレンドコード入力タイムオーバー
			FriendCodeConfirmTimeOut = 46,  //フレンドコード入力内容確認タイムオーバ
			RePrintSelectWindow = 47,  // 再印刷選択
			SelectEquipConfirm = 48,  // 装備選択確認
			GachaConfirmPrint = 49,  //ガチャラベル印刷前の確認
			GachaTimeOut = 50, //ガチャ確認タイムオーバー
			FirmUpdateNeeded = 51, //ファーム更新確認
			GachaStartPrint = 52,  //ガチャラベル印刷中
			Printing = 53,  //汎用的な印刷画面
			FinishPrint = 54, // 印刷終了
			GachaRecoveryInfo = 55, //ガチャ再試行開始画面
			RePrintWarning = 56, //強制再印刷するかどうか
			GuestLogin_NewAime = 57, //ゲストログインAimeIDを貰って下さい
			GuestLogin_TutorialPlaying = 58, //ゲストログインチュートリアルプレイ中
			NotLogin_OldVersion = 59, //ログイン不可,規定外の古いバージョン
			NotLogin_BanAime = 60, //ログイン不可,AimeIDがBAN指定
			NotLogin_OtherPlaying = 61, //ログイン不可,他の店でプレイ中で遠方ログイン不可
			NotLogin_UserDataAccessFail = 62, //ログイン不可,ゲスト,ユーザー情報確認中にエラー発生
			OperatorAlert = 63, //壁紙の設定やログアウトボタンがある画面
			RewardExpenseOver = 64, //リワード強制プレイ
			RewardNoExpenseOver = 65, //リワード単発終了時
			Warning = 66, //汎用の注意メッセージ
			PlaceUnitConfirm = 67, //配置ユニット完了時の確認
			PrintNowRecover = 68, // ルートベース復旧処理中 6/25 キャラ選択復旧用
			Filter = 69, //絞込み条件選択用
			PrinterError = 70, //プリンタエラー中
			BuyItem = 71, //装備品購入の確認(非Duration装備)
			PurchasedEquip = 72, // 装備品購入完了
			BuyEquipAdded = 73,  //備品「購入済」で追加
			BuyEquipStocked = 74, //備品「保管」で追加
			CommonOk = 75,
			TitleRename = 76,
			BattleDisconnected = 77, // インターバル -> 復旧モードへの移行 (Action)
			CustomizeConfirm = 78, // カスタマイズ確認
			DifficultySelect = 79, // 難易度選択
			MoveEquipToBring = 80, // 装備装着中装備のBring化確認
			MovedEquipToBring = 81, // 装備装着中装備のBring化確認
			CantMoveEquipToBring = 82, // 装備装着中装備のBring化不可
			MoveEquipToStock = 83, // 装備装着中装備のBring化解除確認
			MovedEquipToStock = 84, // 装備装着中装備のBring化解除完了
			CantMoveEquipToStock = 85, // 装備装着中装備のBring化解除不可
			EquipReinforcement = 86, //装備の強化確認
			LoginNetworkError = 87, //ログイン時のEXモード通信エラー
			SetUserInfoNetworkError = 88, //名前登録時のEXモード通信エラー
			CompensationCardNum = 89, //補填するカードの枚数指定
			RePrintSelectUnpaid = 90, //印刷確認
			RePrintSelectPaid = 91, // 再印刷確認
			PrintDeleteSelect = 92, //印刷データ削除確認
			ReplayPlayConfirm = 93, //リプレイのプレイ前確認画面
			ReplayBuyConfirm = 94, //リプレイのご購入前確認画面
			ReplayBuyComplete = 95, //リプレイのご購入出来た画面
			ReplayBuyAlert = 96, //リプレイの子の画面から再戦に進んでキャンセルしたときの確認画面
			ReplayBuySetting = 97, //リプレイで通常プレイ
			ReplayPlaySetting = 98, //リプレイのおすすめモード有りプレイ
			Navi01PopupPurchase = 99, //StudentNavi1の購入確認
			Navi01PopupPurchased = 100, //StudentNavi1の購入済み警告
			Navi01PopupMessage = 101, //StudentNavi1のメッセージ
			Navi02PopupPurchase = 102, //StudentNavi2の購入確認
			Navi02PopupPurchasedAndEquip = 103, //StudentNavi2の購入済み警告
			Navi02PopupMessage = 104, //StudentNavi2のメッセージ
			NewAimeRegister = 105, //新規Aime登録
			LocationTestNoMobile = 106, //モバイル未接続
			LoginServerError = 107, //このAimeIDでのログイン中にサーバーエラー
			LoginServerWarning = 108, //IDが変わっている可能性があるため、通信エラー
			LoginServerInfo = 109, //無制限経済はログアウト出来ず、制限ログインを行うため、通信エラー
			NetworkWarning = 110, //ネットワーク通信エラー
			FlagSetting = 111, //スタンプ設置設定
			Navi01PopupPurchaseGeneral = 112, //ゲットカードの購入確認
			Navi01PopupPurchaseEmblem = 113, //エンブレムの購入確認
			Navi01PopupPurchasedAndEquip = 114, //カードの購入済み警告しつつ購入確認
			CardListFilter = 115, //カード選択-絞り込み条件選択ウィンドウ
			EquipCustomizeReturnToHome = 116, //装備カスタマイズ・ホームに戻るタイマーで画面変化前
			EquipCustomizeTimeout = 117, //装備カスタマイズ・ホームに戻る確認時にタイムアウトが近い時に出す警告
			GetGeneralConfirm = 118, //ゲットカード獲得確認(通常確認)
			GetGeneralComplete = 119, //ゲットカード獲得完了確認
			PrintCardListFilter = 120, //カード選択-印刷中の絞り込み条件選択ウィンドウ
			GiftConfirm = 121, //ギフトコードデータ取得確認
			GiftEntryError = 122, //ギフトコードエントリー画面-通信エラー(エントリー失敗時)
			GiftNoEntryError = 123, //ギフトコードエントリー画面-通信エラー(非エントリー時)
			TML_Action_Logout = 124, //ユーザー確認画面・プレーヤー名変更
			TML_Timeout_Logout = 125, //ユーザー確認画面・タイムアウト
			CustomizeFavoriteAllRemove = 126, //カスタマイズ・選択中のタブ内お気に入りを全解除する確認
			CustomizeConfirmAudition = 127, //カスタマイズ・部品を変えた直後で確認する必要がある
			Navi02PopupPurchaseAudition = 128, //お試し購入確認
			LoginStoreEventNoPlayerData = 129, //非ログインで,店舗イベント中の店舗,自分も同じ店なのにユーザーデータが無い
			LoginStoreEventNotRecentVersion = 130, //非ログインで,店舗イベント中の店舗,このバージョン不許可エラー
			LoginStoreEventNotFinishTutorial = 131, //非ログインで,店舗イベント中の店舗,チュートリアル途中、又はプレー中エラー
			SktTakeOverGeneralSelect = 132, //引継ぎ中の一般カード選択ウィンドウ(進行とBGM)
			SktTakeOverBgmCardGet = 133, //引継ぎ中の戦闘BGMカード入手確認
			CloseSettingNoMarch = 134, //閉店設定で凱旋モード終了でゲーム終了
			CloseSettingNoContinue = 135, //閉店設定で出撃終了でゲーム終了
			CloseSettingForceEnd = 136, //凱旋モード・出撃モード強制終了確認
			GetItemConfirm = 137, //アイテム獲得確認
			GetItemTimeout = 138, //アイテム獲得時の,タイムアウト
			NewMobileRegister = 139, //非ログインからゲスト以上になる時、モバイル会員登録の確認
			GachaEnishiExchangeOver = 140, //高額結縁グッズの注意確認
			StarterConfirm = 141, //一番戦闘の確認
			TipsImage = 142, //ヒント見てね画像出し
			TipsImageText = 143, //ヒント見てね画像出し+文章出し
			GachaBondsWarning = 144, //結縁ガチャ未開放訴求
			FlagBaseSetting = 145, //拠点を移動させる確認
			ReplayPlayOtherConfirm = 146, //リプレイ・他人の編成でプレイして良いか確認
			ReplayPlayVersionError = 147, //リプレイ・バージョン不整合確認
			ItemCodeReceived = 148, //アイテムコード,使用済みかつ使用限度回数以下
			ItemCodeError = 149, //アイテムコード,古いしエラー
			Navi01PopupNotEnoughDiamond = 150, //StudentNavi1の購入時のダイヤ不足
			Navi02PopupPurchased = 151, //StudentNavi2の問答無用の購入済み警告
			PrinterErrorNearlyEmpty = 152, //印刷出来なくなりそうな時の警告
			BgmSettingOver = 153, //BGMをセットできる最大値になった
			FlagSettingClear = 154, //拠点消し
			MaintenanceNoMarch = 155, //メンテ確認・凱旋モードプレイではカードが入手できません
			MaintenanceNoContinue = 156, //メンテ確認・終わったプレイヤーは出撃を行わずに凱旋モードを終了します
			MaintenanceForceEnd = 157, //メンテ確認・凱旋モード・出撃モード強制終了確認
			RebootAutoWarning = 158, //システム再起動のお知らせ
			RebootManualWarning = 159, //遅延あるシステム再起動のお知らせ
			AccountReportingWarning = 160, //生存報告と集計が一定時間無い時のお知らせ
			MonthlyRankingResult = 161, //月間闘争記録結果
			MonthlyRankingNotice = 162, //月間闘争記録通知
			TestInWait = 163, //対戦前テストプレイ
			ReplayBuyLimitError = 164, //プレイした上限回数に居るのでリプレイした事があるユーザー以外からの購入制限
			GachaStartPrint_Enishi = 165, //結縁ガチャラベル印刷中
			TutorialCardRegulation = 166, //チュートリアル初回プレイ時にカードの大会レギュのお知らせ
			TutorialFreePlay = 167, //チュートリアルスキップした人の為に通常ログイン
			VersionWarning = 168, //ログインしない印刷後にバージョンが違う予告
			ReplaceCardWarning = 169, // 代替えカード提案
			CardPrintEndConfirm = 170, //カードを引き終わる前にカードを受け取らない時の確認
			SupportPrintEnd = 171, //サポート印刷完了
			GachaReprintNetworkFailed = 172, //補填し直し通信存在せずエラー
			ExpenseOverWarning = 173, //印刷枚数がなくなりかけ警告
			ScenarioOpen = 174,		// シナリオを開いて良いかの確認
			LoginServerErrorBan = 175, // Aime BANエラー
			CleaningCaution = 176, // 清掃中の警告
			/// <summary>
			/// End sits one past the last named member, CleaningCaution = 176. No method shown here
			/// reads it; the range checks below use the loaded record count instead.
			/// </summary>
			End = 177,
			/// <summary>
			/// At -1, Invalid lies below Begin, so IsValid is false for it and every getter takes
			/// its fallback branch.
			/// </summary>
			Invalid = -1,
		}
		/// <summary>
		/// This is the only state. default(CommonWindowID) holds 0, which is Begin/Common rather
		/// than Invalid, so an unset field reads as a valid id whenever at least one record is
		/// loaded.
		/// </summary>
		private Def _value;
		#region Enum Operator

		/// <summary>
		/// Lets a Def member, including the static readonly fields below, be passed wherever a
		/// CommonWindowID is expected.
		/// </summary>
		public static implicit operator CommonWindowID(Def id)
		{
			return new CommonWindowID(id);
		}

		/// <summary>
		/// Casts any int with no range check. For example, 500 becomes an id whose IsValid is false
		/// when fewer than 501 records are loaded, and negative numbers behave the same way.
		/// Callers using this path must check IsValid or go through SetClampValue.
		/// </summary>
		public static implicit operator CommonWindowID(int id)
		{
			return new CommonWindowID((Def)id);
		}

		/// <summary>
		/// Returns the raw number through GetValue, so conversions round-trip:
		/// (int)(CommonWindowID)42 gives 42.
		/// </summary>
		public static implicit operator int(CommonWindowID id)
		{
			return id.GetValue();
		}

		#endregion

		/// <summary>
		/// These static readonly copies of the Def members let callers write CommonWindowID.Error.
		/// Being Def-typed, they become CommonWindowID through the implicit operator above. As
		/// readonly fields rather than constants, they cannot serve as case labels in a switch; use
		/// the Def members there.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Initialised from Def.Begin, which has the same value 0 as Def.Common, so the field still
		/// equals Def.Common.
		/// </summary>
		public static readonly Def Common = Def.Begin;  //共通
		public static readonly Def NameEntryConfirm = Def.NameEntryConfirm;  //本当に登録しますか？
		public static readonly Def NameEntryWarning = Def.NameEntryWarning;  //既に使用されています
		public static readonly Def NameEntryFinish = Def.NameEntryFinish;  //リーダー機にかざしてください
		public static readonly Def NameEntryNoName = Def.NameEntryNoName;  //名前入力が有りません
		public static readonly Def NameEntryNGName = Def.NameEntryNGName;  //使えない文字列
		public static readonly Def NameEntryTimeOut = Def.NameEntryTimeOut;  //タイムオーバー
		public static readonly Def NameEntryTimeOutNoName = Def.NameEntryTimeOutNoName;  //タイムオーバー前
		public static readonly Def NameEntryTimeOutNGName = Def.NameEntryTimeOutNGName;  //タイムオーバー前
		public static readonly Def NameEntryTimeOutWarning = Def.NameEntryTimeOutWarning;  //タイムオーバー前
		public static readonly Def ItemCodeInput = Def.ItemCodeInput;  //アイテムコード入力
		public static readonly Def GeneralCardGet = Def.GeneralCardGet;  //ゲットカードの確認
		public static readonly Def CardEntryConfirm = Def.CardEntryConfirm;  //カード登録確認
		public static readonly Def CardEntryFinish = Def.CardEntryFinish;  //カード登録完了
		public static readonly Def CardEntryNoCard = Def.CardEntryNoCard;  //カード情報がありません
		public static readonly Def CardEntryNoEnableCard = Def.CardEntryNoEnableCard;  //有効なカード情報がありません
		public static readonly Def CardEntryNoRegulationCard = Def.CardEntryNoRegulationCard;  //そのカード情報は使えません
		public static readonly Def CardEntryConfirmDisable = Def.CardEntryConfirmDisable;  //キャラクター無効にしますか？
		public static readonly Def CardEntryConfirmLackCost = Def.CardEntryConfirmLackCost;  //枚数が足りません
		public static readonly Def CardEntryConfirmLackNum = Def.CardEntryConfirmLackNum;  //コストが足りません
		public static readonly Def CardEntryConfirmAgain = Def.CardEntryConfirmAgain;  //２重に登録しますか？
		public static readonly Def CardEntryNeedAllStarter = Def.CardEntryNeedAllStarter;  //一番戦闘を有効にする必要がある
		public static readonly Def CardEntryNoStarter = Def.CardEntryNoStarter;  //一番戦闘が入っていない(ムービー用)
		public static readonly Def CardEntryBGMSetting = Def.CardEntryBGMSetting;  //BGM設定
		public static readonly Def TitleNGName = Def.TitleNGName;  //NGワード
		public static readonly Def Error = Def.Error;  //通常エラー
		public static readonly Def NetworkError = Def.NetworkError;  //ネットワークエラー
		public static readonly Def CommonOkCancel = Def.CommonOkCancel;  //テキストOKCancel
		public static readonly Def CommonOkCancelLock = Def.CommonOkCancelLock;  //テキストボタンロックOKCancel
		public static readonly Def CardEntryChangeActionVoice = Def.CardEntryChangeActionVoice;  //ムービー変更確認
		public static readonly Def SelectSchoolConfirm = Def.SelectSchoolConfirm;  //ネットスクール表示確認
		public static readonly Def EquipGachaPayExpense = Def.EquipGachaPayExpense;  //装備ガチャ確認(値段)
		public static readonly Def EquipGachaReplaceItem = Def.EquipGachaReplaceItem;  //装備ガチャ確認(交換アイテムを使用するか)
		public static readonly Def EquipGachaGetEquip = Def.EquipGachaGetEquip;  //装備ガチャ確認(獲得装備)
		public static readonly Def EquipGachaHaveAllRarities = Def.EquipGachaHaveAllRarities;  //装備ガチャ確認(獲得確認終了)．ガチャで出現する全てのレア度の装備を持っている
		public static readonly Def EquipGachaHaveAllEquips = Def.EquipGachaHaveAllEquips;  //装備ガチャ確認(獲得確認終了)．持っていない装備の欠片じゃない装備は無い
		public static readonly Def EquipHaveNotGoldCoin = Def.EquipHaveNotGoldCoin;  //装備付け替え完了の確認
		public static readonly Def AccessCode = Def.AccessCode;  //アクセスコード警告
		public static readonly Def Reward = Def.Reward;  //リワード(出現報告)
		public static readonly Def EquipGachaItemFull = Def.EquipGachaItemFull;  //装備ガチャ開始(装備出現前)
		public static readonly Def EquipGachaReward = Def.EquipGachaReward;  //装備ガチャ結果(リワード)
		public static readonly Def MobileWarning = Def.MobileWarning;  //モバイル注意
		public static readonly Def MobileUse = Def.MobileUse;  //モバイル確認
		public static readonly Def FriendCodeInput = Def.FriendCodeInput;  //フレンドコード入力
		public static readonly Def FriendCodeConfirm = Def.FriendCodeConfirm;  //フレンドコード入力内容の確認
		public static readonly Def FriendCodeTimeOut = Def.FriendCodeTimeOut;  //フレンドコード入力タイムオーバー
		public static readonly Def FriendCodeConfirmTimeOut = Def.FriendCodeConfirmTimeOut;  //フレンドコード入力内容確認タイムオーバ
		public static readonly Def RePrintSelectWindow = Def.RePrintSelectWindow;  // 再印刷選択
		public static readonly Def SelectEquipConfirm = Def.SelectEquipConfirm;  // 装備選択確認
		public static readonly Def GachaConfirmPrint = Def.GachaConfirmPrint;  //ガチャラベル印刷前の確認
		public static readonly Def GachaTimeOut = Def.GachaTimeOut; //ガチャ確認タイムオーバー
		public static readonly Def FirmUpdateNeeded = Def.FirmUpdateNeeded; //ファーム更新確認
		public static readonly Def GachaStartPrint = Def.GachaStartPrint;  //ガチャラベル印刷中
		public static readonly Def Printing = Def.Printing;  //汎用的な印刷画面
		public static readonly Def FinishPrint = Def.FinishPrint; // 印刷終了
		public static readonly Def GachaRecoveryInfo = Def.GachaRecoveryInfo; //ガチャ再試行開始画面
		public static readonly Def RePrintWarning = Def.RePrintWarning; //強制再印刷するかどうか
		public static readonly Def GuestLogin_NewAime = Def.GuestLogin_NewAime; //ゲストログインAimeIDを貰って下さい
		public static readonly Def GuestLogin_TutorialPlaying = Def.GuestLogin_TutorialPlaying; //ゲストログインチュートリアルプレイ中
		public static readonly Def NotLogin_OldVersion = Def.NotLogin_OldVersion; //ログイン不可,規定外の古いバージョン
		public static readonly Def NotLogin_BanAime = Def.NotLogin_BanAime; //ログイン不可,AimeIDがBAN指定
		public static readonly Def NotLogin_OtherPlaying = Def.NotLogin_OtherPlaying; //ログイン不可,他の店でプレイ中で遠方ログイン不可
		public static readonly Def NotLogin_UserDataAccessFail = Def.NotLogin_UserDataAccessFail; //ログイン不可,ゲスト,ユーザー情報確認中にエラー発生
		public static readonly Def OperatorAlert = Def.OperatorAlert; //壁紙の設定やログアウトボタンがある画面
		public static readonly Def RewardExpenseOver = Def.RewardExpenseOver; //リワード強制プレイ
		public static readonly Def RewardNoExpenseOver = Def.RewardNoExpenseOver; //リワード単発終了時
		public static readonly Def Warning = Def.Warning; //汎用の注意メッセージ
		public static readonly Def PlaceUnitConfirm = Def.PlaceUnitConfirm; //配置ユニット完了時の確認
		public static readonly Def PrintNowRecover = Def.PrintNowRecover; // ルートベース復旧処理中 6/25 キャラ選択復旧用
		public static readonly Def Filter = Def.Filter; //絞込み条件選択用
		public static readonly Def PrinterError = Def.PrinterError; //プリンタエラー中
		public static readonly Def BuyItem = Def.BuyItem; //装備品購入の確認(非Duration装備)
		public static readonly Def PurchasedEquip = Def.PurchasedEquip; // 装備品購入完了
		public static readonly Def BuyEquipAdded = Def.BuyEquipAdded;  //備品「購入済」で追加
		public static readonly Def BuyEquipStocked = Def.BuyEquipStocked; //備品「保管」で追加
		public static readonly Def CommonOk = Def.CommonOk;
		public static readonly Def TitleRename = Def.TitleRename;
		public static readonly Def BattleDisconnected = Def.BattleDisconnected; // インターバル -> 復旧モードへの移行 (Action)
		public static readonly Def CustomizeConfirm = Def.CustomizeConfirm; // カスタマイズ確認
		public static readonly Def DifficultySelect = Def.DifficultySelect; // 難易度選択
		public static readonly Def MoveEquipToBring = Def.MoveEquipToBring; // 装備装着中装備のBring化確認
		public static readonly Def MovedEquipToBring = Def.MovedEquipToBring; // 装備装着中装備のBring化確認
		public static readonly Def CantMoveEquipToBring = Def.CantMoveEquipToBring; // 装備装着中装備のBring化不可
		public static readonly Def MoveEquipToStock = Def.MoveEquipToStock; // 装備装着中装備のBring化解除確認
		public static readonly Def MovedEquipToStock = Def.MovedEquipToStock; // 装備装着中装備のBring化解除完了
		public static readonly Def CantMoveEquipToStock = Def.CantMoveEquipToStock; // 装備装着中装備のBring化解除不可
		public static readonly Def EquipReinforcement = Def.EquipReinforcement; //装備の強化確認
		public static readonly Def LoginNetworkError = Def.LoginNetworkError; //ログイン時のEXモード通信エラー
		public static readonly Def SetUserInfoNetworkError = Def.SetUserInfoNetworkError; //名前登録時のEXモード通信エラー
		public static readonly Def CompensationCardNum = Def.CompensationCardNum; //補填するカードの枚数指定
		public static readonly Def RePrintSelectUnpaid = Def.RePrintSelectUnpaid; //印刷確認
		public static readonly Def RePrintSelectPaid = Def.RePrintSelectPaid; // 再印刷確認
		public static readonly Def PrintDeleteSelect = Def.PrintDeleteSelect; //印刷データ削除確認
		public static readonly Def ReplayPlayConfirm = Def.ReplayPlayConfirm; //リプレイのプレイ前確認画面
		public static readonly Def ReplayBuyConfirm = Def.ReplayBuyConfirm; //リプレイのご購入前確認画面
		public static readonly Def ReplayBuyComplete = Def.ReplayBuyComplete; //リプレイのご購入出来た画面
		public static readonly Def ReplayBuyAlert = Def.ReplayBuyAlert; //リプレイの子の画面から再戦に進んでキャンセルしたときの確認画面
		public static readonly Def ReplayBuySetting = Def.ReplayBuySetting; //リプレイで通常プレイ
		public static readonly Def ReplayPlaySetting = Def.ReplayPlaySetting; //リプレイのおすすめモード有りプレイ
		public static readonly Def Navi01PopupPurchase = Def.Navi01PopupPurchase; //StudentNavi1の購入確認
		public static readonly Def Navi01PopupPurchased = Def.Navi01PopupPurchased; //StudentNavi1の購入済み警告
		public static readonly Def Navi01PopupMessage = Def.Navi01PopupMessage; //StudentNavi1のメッセージ
		public static readonly Def Navi02PopupPurchase = Def.Navi02PopupPurchase; //StudentNavi2の購入確認
		public static readonly Def Navi02PopupPurchasedAndEquip = Def.Navi02PopupPurchasedAndEquip; //StudentNavi2の購入済み警告
		public static readonly Def Navi02PopupMessage = Def.Navi02PopupMessage; //StudentNavi2のメッセージ
		public static readonly Def NewAimeRegister = Def.NewAimeRegister; //新規Aime登録
		public static readonly Def LocationTestNoMobile = Def.LocationTestNoMobile; //モバイル未接続
		public static readonly Def LoginServerError = Def.LoginServerError; //このAimeIDでのログイン中にサーバーエラー
		public static readonly Def LoginServerWarning = Def.LoginServerWarning; //IDが変わっている可能性があるため、通信エラー
		public static readonly Def LoginServerInfo = Def.LoginServerInfo; //無制限経済はログアウト出来ず、制限ログインを行うため、通信エラー
		public static readonly Def NetworkWarning = Def.NetworkWarning; //ネットワーク通信エラー
		public static readonly Def FlagSetting = Def.FlagSetting; //スタンプ設置設定
		public static readonly Def Navi01PopupPurchaseGeneral = Def.Navi01PopupPurchaseGeneral; //ゲットカードの購入確認
		public static readonly Def Navi01PopupPurchaseEmblem = Def.Navi01PopupPurchaseEmblem; //エンブレムの購入確認
		public static readonly Def Navi01PopupPurchasedAndEquip = Def.Navi01PopupPurchasedAndEquip; //カードの購入済み警告しつつ購入確認
		public static readonly Def CardListFilter = Def.CardListFilter; //カード選択-絞り込み条件選択ウィンドウ
		public static readonly Def EquipCustomizeReturnToHome = Def.EquipCustomizeReturnToHome; //装備カスタマイズ・ホームに戻るタイマーで画面変化前
		public static readonly Def EquipCustomizeTimeout = Def.EquipCustomizeTimeout; //装備カスタマイズ・ホームに戻る確認時にタイムアウトが近い時に出す警告
		public static readonly Def GetGeneralConfirm = Def.GetGeneralConfirm; //ゲットカード獲得確認(通常確認)
		public static readonly Def GetGeneralComplete = Def.GetGeneralComplete; //ゲットカード獲得完了確認
		public static readonly Def PrintCardListFilter = Def.PrintCardListFilter; //カード選択-印刷中の絞り込み条件選択ウィンドウ
		public static readonly Def GiftConfirm = Def.GiftConfirm; //ギフトコードデータ取得確認
		public static readonly Def GiftEntryError = Def.GiftEntryError; //ギフトコードエントリー画面-通信エラー(エントリー失敗時)
		public static readonly Def GiftNoEntryError = Def.GiftNoEntryError; //ギフトコードエントリー画面-通信エラー(非エントリー時)
		public static readonly Def TML_Action_Logout = Def.TML_Action_Logout; //ユーザー確認画面・プレーヤー名変更
		public static readonly Def TML_Timeout_Logout = Def.TML_Timeout_Logout; //ユーザー確認画面・タイムアウト
		public static readonly Def CustomizeFavoriteAllRemove = Def.CustomizeFavoriteAllRemove; //カスタマイズ・選択中のタブ内お気に入りを全解除する確認
		public static readonly Def CustomizeConfirmAudition = Def.CustomizeConfirmAudition; //カスタマイズ・部品を変えた直後で確認する必要がある
		public static readonly Def Navi02PopupPurchaseAudition = Def.Navi02PopupPurchaseAudition; //お試し購入確認
		public static readonly Def LoginStoreEventNoPlayerData = Def.LoginStoreEventNoPlayerData; //非ログインで,店舗イベント中の店舗,自分も同じ店なのにユーザーデータが無い
		public static readonly Def LoginStoreEventNotRecentVersion = Def.LoginStoreEventNotRecentVersion; //非ログインで,店舗イベント中の店舗,このバージョン不許可エラー
		public static readonly Def LoginStoreEventNotFinishTutorial = Def.LoginStoreEventNotFinishTutorial; //非ログインで,店舗イベント中の店舗,チュートリアル途中、又はプレー中エラー
		public static readonly Def SktTakeOverGeneralSelect = Def.SktTakeOverGeneralSelect; //引継ぎ中の一般カード選択ウィンドウ(進行とBGM)
		public static readonly Def SktTakeOverBgmCardGet = Def.SktTakeOverBgmCardGet; //引継ぎ中の戦闘BGMカード入手確認
		public static readonly Def CloseSettingNoMarch = Def.CloseSettingNoMarch; //閉店設定で凱旋モード終了でゲーム終了
		public static readonly Def CloseSettingNoContinue = Def.CloseSettingNoContinue; //閉店設定で出撃終了でゲーム終了
		public static readonly Def CloseSettingForceEnd = Def.CloseSettingForceEnd; //凱旋モード・出撃モード強制終了確認
		public static readonly Def GetItemConfirm = Def.GetItemConfirm; //アイテム獲得確認
		public static readonly Def GetItemTimeout = Def.GetItemTimeout; //アイテム獲得時の,タイムアウト
		public static readonly Def NewMobileRegister = Def.NewMobileRegister; //非ログインからゲスト以上になる時、モバイル会員登録の確認
		public static readonly Def GachaEnishiExchangeOver = Def.GachaEnishiExchangeOver; //高額結縁グッズの注意確認
		public static readonly Def StarterConfirm = Def.StarterConfirm; //一番戦闘の確認
		public static readonly Def TipsImage = Def.TipsImage; //ヒント見てね画像出し
		public static readonly Def TipsImageText = Def.TipsImageText; //ヒント見てね画像出し+文章出し
		public static readonly Def GachaBondsWarning = Def.GachaBondsWarning; //結縁ガチャ未開放訴求
		public static readonly Def FlagBaseSetting = Def.FlagBaseSetting; //拠点を移動させる確認
		public static readonly Def ReplayPlayOtherConfirm = Def.ReplayPlayOtherConfirm; //リプレイ・他人の編成でプレイして良いか確認
		public static readonly Def ReplayPlayVersionError = Def.ReplayPlayVersionError; //リプレイ・バージョン不整合確認
		public static readonly Def ItemCodeReceived = Def.ItemCodeReceived; //アイテムコード,使用済みかつ使用限度回数以下
		public static readonly Def ItemCodeError = Def.ItemCodeError; //アイテムコード,古いしエラー
		public static readonly Def Navi01PopupNotEnoughDiamond = Def.Navi01PopupNotEnoughDiamond; //StudentNavi1の購入時のダイヤ不足
		public static readonly Def Navi02PopupPurchased = Def.Navi02PopupPurchased; //StudentNavi2の問答無用の購入済み警告
		public static readonly Def PrinterErrorNearlyEmpty = Def.PrinterErrorNearlyEmpty; //印刷出来なくなりそうな時の警告
		public static readonly Def BgmSettingOver = Def.BgmSettingOver; //BGMをセットできる最大値になった
		public static readonly Def FlagSettingClear = Def.FlagSettingClear; //拠点消し
		public static readonly Def MaintenanceNoMarch = Def.MaintenanceNoMarch; //メンテ確認・凱旋モードプレイではカードが入手できません
		public static readonly Def MaintenanceNoContinue = Def.MaintenanceNoContinue; //メンテ確認・終わったプレイヤーは出撃を行わずに凱旋モードを終了します
		public static readonly Def MaintenanceForceEnd = Def.MaintenanceForceEnd; //メンテ確認・凱旋モード・出撃モード強制終了確認
		public static readonly Def RebootAutoWarning = Def.RebootAutoWarning; //システム再起動のお知らせ
		public static readonly Def RebootManualWarning = Def.RebootManualWarning; //遅延あるシステム再起動のお知らせ
		public static readonly Def AccountReportingWarning = Def.AccountReportingWarning; //生存報告と集計が一定時間無い時のお知らせ
		public static readonly Def MonthlyRankingResult = Def.MonthlyRankingResult; //月間闘争記録結果
		public static readonly Def MonthlyRankingNotice = Def.MonthlyRankingNotice; //月間闘争記録通知
		public static readonly Def TestInWait = Def.TestInWait; //対戦前テストプレイ
		public static readonly Def ReplayBuyLimitError = Def.ReplayBuyLimitError; //プレイした上限回数に居るのでリプレイした事があるユーザー以外からの購入制限
		public static readonly Def GachaStartPrint_Enishi = Def.GachaStartPrint_Enishi; //結縁ガチャラベル印刷中
		public static readonly Def TutorialCardRegulation = Def.TutorialCardRegulation; //チュートリアル初回プレイ時にカードの大会レギュのお知らせ
		public static readonly Def TutorialFreePlay = Def.TutorialFreePlay; //チュートリアルスキップした人の為に通常ログイン
		public static readonly Def VersionWarning = Def.VersionWarning; //ログインしない印刷後にバージョンが違う予告
		public static readonly Def ReplaceCardWarning = Def.ReplaceCardWarning; // 代替えカード
		public static readonly Def CardPrintEndConfirm = Def.CardPrintEndConfirm; //カードを引き終わる前にカードを受け取らない時の確認
		public static readonly Def SupportPrintEnd = Def.SupportPrintEnd; //サポート印刷完了
		public static readonly Def GachaReprintNetworkFailed = Def.GachaReprintNetworkFailed; //補填し直し通信存在せずエラー
		public static readonly Def ExpenseOverWarning = Def.ExpenseOverWarning; //印刷枚数がなくなりかけ警告
		public static readonly Def ScenarioOpen = Def.ScenarioOpen;		// シナリオを開いて良いかの確認
		public static readonly Def LoginServerErrorBan = Def.LoginServerErrorBan; // Aime BANエラー
		public static readonly Def CleaningCaution = Def.CleaningCaution; // 清掃中の警告
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;


		#region Get Record Functions

		/// <summary>
		/// Every record getter in this region follows one pattern: check IsValid against the loaded
		/// record count, then index Records by the numeric id. Out-of-range ids hit Debug.Assert
		/// and return a default value, here 0.
		/// </summary>
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The row at index n is trusted to describe id n; no name lookup or
					// cross-check against enumValue happens here.
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// System.Diagnostics.Debug.Assert only fires when DEBUG is defined, so a
					// release build returns 0 without any signal.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		/// <summary>
		/// The Get-prefixed methods throughout this region only forward to their properties and add
		/// no checks of their own.
		/// </summary>
		public int GetEnumValue() { return enum_value; }

		/// <summary>
		/// FindID searches this same enumName column, so for a valid id whose name is unique in the
		/// table, FindID(id.enum_name) returns id.GetValue().
		/// </summary>
		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// An invalid id yields an empty string rather than null, so callers can
					// compare or concatenate the result without a null check.
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }

		/// <summary>
		/// The stored number is cast straight into CommonWindowTypeID.Def without checking that it
		/// names a defined member. Unlike the string and number getters, an invalid window id here
		/// returns the Invalid type id without asserting.
		/// </summary>
		public CommonWindowTypeID window_type
		{
			get
			{
				if (IsValid())
				{
					// The record stores the type as a number; the cast to CommonWindowTypeID.Def
					// is what ties this table to that other enum's numbering.
					return new CommonWindowTypeID((CommonWindowTypeID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].windowType);
				}
				else
					return new CommonWindowTypeID(CommonWindowTypeID.Def.Invalid);
			}
		}
		public CommonWindowTypeID GetWindowType() { return window_type; }

		/// <summary>
		/// Same pattern as window_type: the stored number becomes a CommonWindowPrefabID, and an
		/// out-of-range window id quietly yields the prefab Invalid value.
		/// </summary>
		public CommonWindowPrefabID prefab
		{
			get
			{
				if (IsValid())
				{
					return new CommonWindowPrefabID((CommonWindowPrefabID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].prefab);
				}
				else
					return new CommonWindowPrefabID(CommonWindowPrefabID.Def.Invalid);
			}
		}
		public CommonWindowPrefabID GetPrefab() { return prefab; }

		/// <summary>
		/// Reads the record's title column; the fallback for an out-of-range id is the same empty
		/// string and debug assertion as the other string getters.
		/// </summary>
		public string title
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].title;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetTitle() { return title; }

		/// <summary>
		/// Reads the record's message column through the same valid-index check; the text comes
		/// back exactly as stored in the record.
		/// </summary>
		public string message
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].message;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetMessage() { return message; }

		/// <summary>
		/// Returns the record's second column unchanged as an int, with no unit conversion here. An
		/// invalid id returns 0 after the debug assertion.
		/// </summary>
		public int second
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].second;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetSecond() { return second; }

		/// <summary>
		/// The stored cue number is cast into SystemVoiceCueID.Def unchecked. An invalid window id
		/// gives the Invalid cue without asserting, so callers that play the cue should test its
		/// validity first.
		/// </summary>
		public SystemVoiceCueID system_voice_cue
		{
			get
			{
				if (IsValid())
				{
					return new SystemVoiceCueID((SystemVoiceCueID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].systemVoiceCue);
				}
				else
					return new SystemVoiceCueID(SystemVoiceCueID.Def.Invalid);
			}
		}
		public SystemVoiceCueID GetSystemVoiceCue() { return system_voice_cue; }

		/// <summary>
		/// This column is a float, unlike second, which is an int. The integer literal 0 in the
		/// fallback converts to 0f.
		/// </summary>
		public float input_unable_second
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].inputUnableSecond;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public float GetInputUnableSecond() { return input_unable_second; }

		/// <summary>
		/// The result is a CommonInputButtonID, a different type from the CommonButtonID returned
		/// by the five button slots below. Values from the two must not be compared directly.
		/// </summary>
		public CommonInputButtonID timeout_button
		{
			get
			{
				if (IsValid())
				{
					return new CommonInputButtonID((CommonInputButtonID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].timeoutButton);
				}
				else
					return new CommonInputButtonID(CommonInputButtonID.Def.Invalid);
			}
		}
		public CommonInputButtonID GetTimeoutButton() { return timeout_button; }

		/// <summary>
		/// button0 through button4 read five separate record columns with identical logic. For an
		/// out-of-range window id, every slot returns CommonButtonID Invalid without asserting.
		/// </summary>
		public CommonButtonID button0
		{
			get
			{
				if (IsValid())
				{
					return new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].button0);
				}
				else
					return new CommonButtonID(CommonButtonID.Def.Invalid);
			}
		}
		public CommonButtonID GetButton0() { return button0; }

		public CommonButtonID button1
		{
			get
			{
				if (IsValid())
				{
					return new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].button1);
				}
				else
					return new CommonButtonID(CommonButtonID.Def.Invalid);
			}
		}
		public CommonButtonID GetButton1() { return button1; }

		public CommonButtonID button2
		{
			get
			{
				if (IsValid())
				{
					return new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].button2);
				}
				else
					return new CommonButtonID(CommonButtonID.Def.Invalid);
			}
		}
		public CommonButtonID GetButton2() { return button2; }

		public CommonButtonID button3
		{
			get
			{
				if (IsValid())
				{
					return new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].button3);
				}
				else
					return new CommonButtonID(CommonButtonID.Def.Invalid);
			}
		}
		public CommonButtonID GetButton3() { return button3; }

		public CommonButtonID button4
		{
			get
			{
				if (IsValid())
				{
					return new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonWindowData>.Instance.Records[(int)_value].button4);
				}
				else
					return new CommonButtonID(CommonButtonID.Def.Invalid);
			}
		}
		public CommonButtonID GetButton4() { return button4; }

		/// <summary>
		/// Yields true only when the stored value is exactly 1; stored values of 0, 2 or -1 all
		/// read as false.
		/// </summary>
		public bool app_offline_flag
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CommonWindowData>.Instance.Records[(int)_value].appOfflineFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		public bool IsAppOffline() { return app_offline_flag; }

		#endregion

	    #region Basic Function

		/// <summary>
		/// Uses the loaded record count rather than Def.End as the exclusive upper bound. With 177
		/// records, ids 0 through 176 count as in range. A shorter table makes trailing enum
		/// members invalid, and a longer one makes numbers past 176 valid.
		/// </summary>
		public static int getEnd() 
		{
			return DBSingleton<CommonWindowData>.Instance.Records.Count;
		}

		/// <summary>
		/// The valid range is half-open: 0 up to, but not including, the record count. If Records
		/// is empty, every id, including 0, is invalid, and all getters fall back.
		/// </summary>
		public bool IsValid()
		{
			return ((int)_value >= (int)Begin) && ((int)_value < getEnd());
		}

		/// <summary>
		/// Uses the same upper bound as IsValid but excludes 0 (Begin/Common). Id 0 is valid yet
		/// not active; id 1 is both, provided at least two records are loaded.
		/// </summary>
		public bool IsActive()
		{
			return ((int)_value > (int)Begin) && ((int)_value < getEnd());
		}

		/// <summary>
		/// Stores the value as given, with no range check, so Def.Invalid or an arbitrary cast Def
		/// is accepted.
		/// </summary>
		public CommonWindowID(Def val)
		{
			_value = val;
		}

		/// <summary>
		/// Copies only the wrapped number; there is no other state to carry over.
		/// </summary>
		public CommonWindowID(CommonWindowID val)
		{
			_value = val._value;
		}

		/// <summary>
		/// Casts without checking. SetClampValue is the variant that forces the result back into
		/// range.
		/// </summary>
		public void SetValue(int value)
		{
			_value = (Def)value;
		}

		/// <summary>
		/// This raw number is what equality, ordering, hashing and the int conversion all use.
		/// </summary>
		public int GetValue()
		{
			return (int)_value;
		}

		/// <summary>
		/// Assigns the enum value unchecked, the same as the Def constructor.
		/// </summary>
		public void SetEnum(Def value)
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// The struct parameter is a copy, so the method changes that copy and returns it; for a
		/// variable, x++ assigns the returned copy back. There is no bound or wrap: Invalid (-1)
		/// steps to 0, and the last record steps to a number IsValid rejects.
		/// </summary>
		public static CommonWindowID operator ++(CommonWindowID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		/// <summary>
		/// Decrementing 0 gives -1, which equals Def.Invalid; no check stops the step.
		/// </summary>
		public static CommonWindowID operator --(CommonWindowID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		/// <summary>
		/// Compares numbers only, so an id built from Begin and one built from Common compare
		/// equal.
		/// </summary>
		public static bool operator ==(CommonWindowID v1, CommonWindowID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}
		public static bool operator !=(CommonWindowID v1, CommonWindowID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// Only a boxed CommonWindowID passes the type test. A boxed Def or int holding the same
		/// number returns false, unlike == where the implicit conversions make such comparisons
		/// succeed.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ((obj == null) || !this.GetType().Equals(obj.GetType()))
			{
				return false;
			}
			else
			{
				CommonWindowID p = (CommonWindowID)obj;
				return (this.GetValue() == p.GetValue());
			}
		}
		/// <summary>
		/// This IEquatable path is used by generic collections and avoids boxing. It compares the
		/// enum values directly and agrees with == for every pair.
		/// </summary>
		public bool Equals(CommonWindowID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// The hash is the id number itself, so ids that are equal under either Equals overload
		/// always hash alike, as dictionary keys require.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		/// <summary>
		/// Ordering follows the numeric Def order, so, for example, Error (25) &lt; NetworkError
		/// (26).
		/// </summary>
		public static bool operator <(CommonWindowID v1, CommonWindowID v2)
		{
			return (v1.GetValue() < v2.GetValue());
		}

		/// <summary>
		/// Defined by swapping operands into &lt;, so the two operators cannot disagree.
		/// </summary>
		public static bool operator >(CommonWindowID v1, CommonWindowID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CommonWindowID v1, CommonWindowID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}

		/// <summary>
		/// Defined by swapping operands into &lt;=, keeping it consistent with that operator.
		/// </summary>
		public static bool operator >=(CommonWindowID v1, CommonWindowID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// Numbers below 0 become Begin (0). Numbers at or above the record count become the fixed
		/// member CleaningCaution (176), whatever the count is. With 177 records, 300 becomes 176
		/// and -5 becomes 0.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < (int)Begin)
			{
				_value = Begin;
			}

			if ((int)_value >= getEnd())
			{
				_value = CleaningCaution;
			}
		}

		/// <summary>
		/// Stores the raw number first and then applies Clamp's two rules, so the stored result is
		/// the same as the one GetClampValue would report.
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Applies the same two rules as Clamp to a local copy and leaves _value unchanged. For
		/// example, an Invalid id still holds -1 but reports 0 here.
		/// </summary>
		public int GetClampValue()
		{
			int tmp = (int)_value;

			if (tmp < (int)Begin)
			{
				tmp = (int)Begin;
			}

			if (tmp >= getEnd())
			{
				tmp = (int)CleaningCaution;
			}

			return tmp;
		}

		/// <summary>
		/// Calls act once for each loaded record index, from 0 up to the record count minus 1,
		/// wrapping each index in a fresh CommonWindowID. Because the bound is the data count, a
		/// table with more rows than Def has members is walked past CleaningCaution, and an empty
		/// table makes no calls.
		/// </summary>
		public static void for_each(System.Action<CommonWindowID> act)
		{
			// i takes the type of the Begin field, which is Def; ++ on an enum adds one to its
			// underlying number even where no named member exists.
			for (var i = CommonWindowID.Begin; (int)i < getEnd(); i++)
				act(new CommonWindowID(i));
		}

		/// <summary>
		/// Performs a linear search through Records, returning the index of the first record whose
		/// enumName matches exactly (case-sensitive), or -1 when none does. Since -1 equals
		/// Def.Invalid, passing a miss through the implicit int conversion gives an id that fails
		/// IsValid.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DBSingleton<CommonWindowData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// This instance form ignores this id's own value and returns the same index as the static
		/// FindID.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

	    #endregion
	};
}
