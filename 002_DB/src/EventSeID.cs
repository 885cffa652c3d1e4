using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// EventSeManageファイルのID列挙用構造体
	/// </summary>
	public struct EventSeID : IEquatable<EventSeID>
	{
		/// <summary>
		/// ID列挙用列挙型
		/// </summary>
		/// <remarks>
		/// <para>例(内部情報を保つ為型宣言することを推奨する)</para>
		/// <code>EventSeID.Def id = EventSeID.Id1;</code>
		/// </remarks>
		public enum Def
		{
			///<summary>SE再生IDマスタ参照用
			///<para>POWERUP</para>
			///<para>群衆兵強化</para>
			///</summary>
			Begin = 0,
			///<summary>
			///群衆兵強化
			///</summary>
			POWERUP = 0,
			///<summary>SE再生IDマスタ参照用
			///<para>ATTACKCASTLE_SIGNATURE</para>
			///<para>攻城用名将カットイン～必殺技セリフ</para>
			///</summary>
			ATTACKCASTLE_SIGNATURE = 1,
			///<summary>SE再生IDマスタ参照用
			///<para>CASTLEATTACK_GATE_ARMS</para>
			///<para>攻城時　門突破時武器武器音</para>
			///</summary>
			CASTLEATTACK_GATE_ARMS = 2,
			///<summary>SE再生IDマスタ参照用
			///<para>CASTLEATTACK_GATE_DAMAGE</para>
			///<para>攻城時　門突破被弾音声</para>
			///</summary>
			CASTLEATTACK_GATE_DAMAGE = 3,
			///<summary>SE再生IDマスタ参照用
			///<para>FOOTSTEPS_RUN_10_DIRT_01</para>
			///<para>兵士 歩き</para>
			///</summary>
			FOOTSTEPS_RUN_10_DIRT_01 = 4,
			///<summary>SE再生IDマスタ参照用
			///<para>NC_CUTIN</para>
			///<para>前線攻防名将カットイン効果音</para>
			///</summary>
			NC_CUTIN = 5,
			///<summary>SE再生IDマスタ参照用
			///<para>SIGNATURE_SEAL</para>
			///<para>名将スキル封印</para>
			///</summary>
			SIGNATURE_SEAL = 6,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_01</para>
			///<para>兵士 男声(やられ1:1)</para>
			///</summary>
			SOLDIER_YELL_M_01 = 7,
			///<summary>SE再生IDマスタ参照用
			///<para>CIN_MAGIC</para>
			///<para>戦法発動楽曲</para>
			///</summary>
			CIN_MAGIC = 8,
			///<summary>SE再生IDマスタ参照用
			///<para>BURNING</para>
			///<para>焼討ち発動</para>
			///</summary>
			BURNING = 9,
			///<summary>SE再生IDマスタ参照用
			///<para>CHALLENGER</para>
			///<para>挑戦者現る</para>
			///</summary>
			CHALLENGER = 10,
			///<summary>SE再生IDマスタ参照用
			///<para>FALLCASTLE</para>
			///<para>一騎討ち城が落ちた</para>
			///</summary>
			FALLCASTLE = 11,
			///<summary>SE再生IDマスタ参照用
			///<para>TIMEOUT</para>
			///<para>一騎討ち時間切れ予告通知</para>
			///</summary>
			TIMEOUT = 12,
			///<summary>SE再生IDマスタ参照用
			///<para>WIN</para>
			///<para>一騎討ち勝利時</para>
			///</summary>
			WIN = 13,
			///<summary>SE再生IDマスタ参照用
			///<para>LOSE</para>
			///<para>一騎討ち敗北時</para>
			///</summary>
			LOSE = 14,
			///<summary>SE再生IDマスタ参照用
			///<para>DRAW</para>
			///<para>一騎討ち引き分け時</para>
			///</summary>
			DRAW = 15,
			/// <summary>
			/// Every Def value is used unchanged as a row index into EventSeData.Records, so
			/// members must stay numbered in table row order. Renumbering or inserting one makes
			/// every later ID read a different row.
			/// </summary>
			WAVE_BREAKTHROUH = 16,
			NC_CUTIN2 = 17,
			///<summary>
			///一騎討ち名将カットイン効果音
			///</summary>
			SINGLECOMBAT_NC_L = 18,
			SINGLECOMBAT_NC_R = 19,
			CIN_MAGIC_ENEM = 20,
			///<summary>
			///一騎討ちタイムアップ時の武器消滅シーン効果音
			///</summary>
			SINGLECOMBAT_WEAPONFLY = 21,
			DORA_01 = 22,
			///<summary>SE再生IDマスタ参照用
			///<para>CIN_FLAG_WAVEING</para>
			///<para>戦場マップ運がれる旗</para>
			///</summary>
			CIN_FLAG_WAVEING = 23,
			///<summary>SE再生IDマスタ参照用
			///<para>PLAYER_INTRODUCTION</para>
			///<para>プレイヤーイントロダクション</para>
			///</summary>
			PLAYER_INTRODUCTION = 24,
			///<summary>SE再生IDマスタ参照用
			///<para>CIN_MAGIC_02</para>
			///<para>戦法発動楽曲 (自部隊発動戦法用)</para>
			///</summary>
			CIN_MAGIC_02 = 25,
			///<summary>SE再生IDマスタ参照用
			///<para>COMMAND01</para>
			///</summary>
			COMMAND01 = 26,
			///<summary>SE再生IDマスタ参照用
			///<para>HEROICCOMMAND</para>
			///<para>武将指示</para>
			///</summary>
			HEROICCOMMAND = 27,
			///<summary>SE再生IDマスタ参照用
			///<para>RELEASE_GEMPOWER1</para>
			///<para>気合解放1(リング内光の玉)</para>
			///</summary>
			RELEASE_GEMPOWER1 = 28,
			///<summary>SE再生IDマスタ参照用
			///<para>RELEASE_GEMPOWER_GEM</para>
			///<para>宝石気合(登録兵種それぞれの戦法)</para>
			///</summary>
			RELEASE_GEMPOWER_GEM = 29,
			///<summary>SE再生IDマスタ参照用
			///<para>BATTLESTART_DORA</para>
			///<para>戦闘突入時のドラ</para>
			///</summary>
			BATTLESTART_DORA = 30,
			///<summary>SE再生IDマスタ参照用
			///<para>BATTLESTART_HORIZON</para>
			///<para>戦闘突入時のホライゾン</para>
			///</summary>
			BATTLESTART_HORIZON = 31,
			///<summary>SE再生IDマスタ参照用
			///<para>RELEASE_GEMPOWER2</para>
			///<para>気合解放2(呪符)</para>
			///</summary>
			RELEASE_GEMPOWER2 = 32,
			///<summary>SE再生IDマスタ参照用
			///<para>RELEASE_GEMPOWER0</para>
			///<para>大型宝石</para>
			///</summary>
			RELEASE_GEMPOWER0 = 33,
			///<summary>SE再生IDマスタ参照用
			///<para>LIGHTNING</para>
			///</summary>
			LIGHTNING = 34,
			///<summary>SE再生IDマスタ参照用
			///<para>SWISH_WEAPON01</para>
			///</summary>
			SWISH_WEAPON01 = 35,
			///<summary>SE再生IDマスタ参照用
			///<para>FLOOD</para>
			///</summary>
			FLOOD = 36,
			///<summary>SE再生IDマスタ参照用
			///<para>METEOR_EVENT</para>
			///</summary>
			METEOR_EVENT = 37,
			///<summary>SE再生IDマスタ参照用
			///<para>CASTLEATTACK_GATE_ARMS2</para>
			///</summary>
			CASTLEATTACK_GATE_ARMS2 = 38,
			///<summary>
			///馬の息遣い
			///</summary>
			HORSE_BREATH = 39,
			///<summary>
			///戦術攻撃ボタン選択時effect安政 (進撃の号令)
			///</summary>
			TARGETSTRIKE_WEAPONSWING = 40,
			CASTLEATTACK_WALL_LADDER = 41,
			///<summary>SE再生IDマスタ参照用
			///<para>DANCE</para>
			///<para>阿波踊り戦法</para>
			///</summary>
			DANCE = 42,
			///<summary>SE再生IDマスタ参照用
			///<para>DIFENCEUP</para>
			///<para>防御上昇戦法</para>
			///</summary>
			DIFENCEUP = 43,
			///<summary>SE再生IDマスタ参照用
			///<para>FOOTSTEPS_RUN_10_DIRT_02</para>
			///<para>兵士オールアニメ時音声 (歩きと同じ)</para>
			///</summary>
			FOOTSTEPS_RUN_10_DIRT_02 = 44,
			///<summary>SE再生IDマスタ参照用
			///<para>INTERRUPT</para>
			///<para>波乱の一手</para>
			///</summary>
			INTERRUPT = 45,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_01</para>
			///<para>兵士 女声(号令1)</para>
			///</summary>
			SOLDIER_YELL_F_01 = 46,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_02</para>
			///<para>兵士 女声(やられ1)</para>
			///</summary>
			SOLDIER_YELL_F_02 = 47,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_04</para>
			///<para>兵士 女声(普通1)</para>
			///</summary>
			SOLDIER_YELL_F_04 = 48,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_05</para>
			///<para>兵士 女声(普通2)</para>
			///</summary>
			SOLDIER_YELL_F_05 = 49,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_06</para>
			///<para>兵士 女声(普通3)</para>
			///</summary>
			SOLDIER_YELL_F_06 = 50,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_07</para>
			///<para>兵士 女声(普通4)</para>
			///</summary>
			SOLDIER_YELL_F_07 = 51,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_08</para>
			///<para>兵士 女声(号令2)</para>
			///</summary>
			SOLDIER_YELL_F_08 = 52,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_13</para>
			///<para>兵士 女声(特別やられ)</para>
			///</summary>
			SOLDIER_YELL_F_13 = 53,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_02</para>
			///<para>兵士 男声(号令1)</para>
			///</summary>
			SOLDIER_YELL_M_02 = 54,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_04</para>
			///<para>兵士 男声(普通1)</para>
			///</summary>
			SOLDIER_YELL_M_04 = 55,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_05</para>
			///<para>兵士 男声(普通2)</para>
			///</summary>
			SOLDIER_YELL_M_05 = 56,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_06</para>
			///<para>兵士 男声(普通3)</para>
			///</summary>
			SOLDIER_YELL_M_06 = 57,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_07</para>
			///<para>兵士 男声(普通4)</para>
			///</summary>
			SOLDIER_YELL_M_07 = 58,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_08</para>
			///<para>兵士 男声(号令2)</para>
			///</summary>
			SOLDIER_YELL_M_08 = 59,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_13</para>
			///<para>兵士 男声(特別やられ)</para>
			///</summary>
			SOLDIER_YELL_M_13 = 60,
			///<summary>SE再生IDマスタ参照用
			///<para>INTELLIGENCE_UP</para>
			///<para>智力上昇戦法</para>
			///</summary>
			INTELLIGENCE_UP = 61,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_09</para>
			///<para>兵士 女声(うんざり1)</para>
			///</summary>
			SOLDIER_YELL_F_09 = 62,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_09</para>
			///<para>兵士 男声(うんざり1)</para>
			///</summary>
			SOLDIER_YELL_M_09 = 63,
			DANCE2 = 64,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_03</para>
			///<para>兵士 女声(普通1)</para>
			///</summary>
			SOLDIER_YELL_F_03 = 65,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_03</para>
			///<para>兵士 男声(普通1)</para>
			///</summary>
			SOLDIER_YELL_M_03 = 66,
			///<summary>SE再生IDマスタ参照用
			///<para>RECOVERY</para>
			///<para>兵力回復戦法</para>
			///</summary>
			RECOVERY = 67,
			///<summary>SE再生IDマスタ参照用
			///<para>RESURRECTION</para>
			///<para>完全復活戦法</para>
			///</summary>
			RESURRECTION = 68,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_10</para>
			///<para>兵士 女声(強化盛り上がり1)</para>
			///</summary>
			SOLDIER_YELL_F_10 = 69,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_11</para>
			///<para>兵士 女声(威圧盛り上がり1)</para>
			///</summary>
			SOLDIER_YELL_F_11 = 70,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_10</para>
			///<para>兵士 男声(強化盛り上がり1)</para>
			///</summary>
			SOLDIER_YELL_M_10 = 71,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_11</para>
			///<para>兵士 男声(威圧盛り上がり1)</para>
			///</summary>
			SOLDIER_YELL_M_11 = 72,
			///<summary>SE再生IDマスタ参照用
			///<para>COUNTER_TRICK</para>
			///<para>対戦法発動時SE</para>
			///</summary>
			COUNTER_TRICK = 73,
			///<summary>SE再生IDマスタ参照用
			///<para>ATRACT</para>
			///<para>誘引戦法</para>
			///</summary>
			ATRACT = 74,
			///<summary>SE再生IDマスタ参照用
			///<para>PROVOCATION</para>
			///<para>挑発戦法</para>
			///</summary>
			PROVOCATION = 75,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_12</para>
			///<para>兵士 女声(やられ2)</para>
			///</summary>
			SOLDIER_YELL_F_12 = 76,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_12</para>
			///<para>兵士 男声(やられ2)</para>
			///</summary>
			SOLDIER_YELL_M_12 = 77,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_16</para>
			///<para>兵士 男声(うんざり2)</para>
			///</summary>
			SOLDIER_YELL_M_16 = 78,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_16</para>
			///<para>兵士 女声(うんざり2)</para>
			///</summary>
			SOLDIER_YELL_F_16 = 79,
			///<summary>SE再生IDマスタ参照用
			///<para>SONICBOOM</para>
			///<para>火炎弾戦法</para>
			///</summary>
			SONICBOOM = 80,
			///<summary>SE再生IDマスタ参照用
			///<para>E_ArrowHit</para>
			///<para>弓兵/弓騎兵が一騎討ちで武将に対して攻撃した時の命中音</para>
			///</summary>
			E_ArrowHit = 81,
			///<summary>SE再生IDマスタ参照用
			///<para>SONICBOOM_M_FOOTSEP</para>
			///<para>火炎弾戦法男の兵士が歩くときの足音</para>
			///</summary>
			SONICBOOM_M_FOOTSEP = 82,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_Magic_ElephantCommand</para>
			///<para>影武者投入効果音</para>
			///</summary>
			Evt_Magic_ElephantCommand = 83,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_Magic_KanCommand_High</para>
			///<para>冬間行軍効果音１</para>
			///</summary>
			Evt_Magic_KanCommand_High = 84,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_Magic_KanCommand_Low</para>
			///<para>冬間行軍効果音２</para>
			///</summary>
			Evt_Magic_KanCommand_Low = 85,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_TargetStrike_Enemy_Gate_Elephant</para>
			///<para>影武者敵城外門破壊時効果音</para>
			///</summary>
			Evt_TargetStrike_Enemy_Gate_Elephant = 86,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_TargetStrike_Enemy_Wall_Elephant</para>
			///<para>影武者敵城外壁破壊時効果音</para>
			///</summary>
			Evt_TargetStrike_Enemy_Wall_Elephant = 87,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_TargetStrike_Own_Gate_Elephant</para>
			///<para>影武者自城外門破壊時効果音</para>
			///</summary>
			Evt_TargetStrike_Own_Gate_Elephant = 88,
			///<summary>SE再生IDマスタ参照用
			///<para>Cin_Magic_Rise_Own_0</para>
			///<para>軍神付与影武者攻撃効果音１</para>
			///</summary>
			Cin_Magic_Rise_Own_0 = 89,
			///<summary>SE再生IDマスタ参照用
			///<para>Cin_Magic_Rise_Own_1</para>
			///<para>軍神付与影武者攻撃効果音２</para>
			///</summary>
			Cin_Magic_Rise_Own_1 = 90,
			///<summary>SE再生IDマスタ参照用
			///<para>Cin_Magic_Rise_Own_2</para>
			///<para>軍神付与影武者攻撃効果音( 恒例演出前）</para>
			///</summary>
			Cin_Magic_Rise_Own_2 = 91,
			///<summary>SE再生IDマスタ参照用
			///<para>Cin_Magic_Rise_Own_max</para>
			///<para>軍神付与影武者攻撃効果音３</para>
			///</summary>
			Cin_Magic_Rise_Own_max = 92,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_TargetStrike_Own_Wall_Elephant</para>
			///<para>影武者自城外壁削り時効果音</para>
			///</summary>
			Evt_TargetStrike_Own_Wall_Elephant = 93,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_Magic_out</para>
			///<para>戦法切れ時の効果音</para>
			///</summary>
			Evt_Magic_out = 94,
			///<summary>SE再生IDマスタ参照用
			///<para>Evt_OneFighting_result</para>
			///<para>勝負結果</para>
			///</summary>
			Evt_OneFighting_result = 95,
			///<summary>SE再生IDマスタ参照用
			///<para>E_Battalion_director</para>
			///<para>陣形固有戦法カットイン（陣形形状名）</para>
			///</summary>
			E_Battalion_director = 96,
			///<summary>SE再生IDマスタ参照用
			///<para>E_ShinCommand_Normal</para>
			///<para>通常発動した時SE</para>
			///</summary>
			E_ShinCommand_Normal = 97,
			///<summary>SE再生IDマスタ参照用
			///<para>E_ShinCommand_Special</para>
			///<para>負け戦発動した時SE</para>
			///</summary>
			E_ShinCommand_Special = 98,
			///<summary>SE再生IDマスタ参照用
			///<para>E_RELEASE_GEMPOWER3</para>
			///<para>宝石気合解放３（兵士巨大化）</para>
			///</summary>
			E_RELEASE_GEMPOWER3 = 99,
			///<summary>SE再生IDマスタ参照用
			///<para>E_Cin_Magic_Shin</para>
			///<para>武器固有戦法楽曲</para>
			///</summary>
			E_Cin_Magic_Shin = 100,
			///<summary>SE再生IDマスタ参照用
			///<para>E_RELEASE_GEMPOWER3_spin</para>
			///<para>宝石気合解放３のloop音　（宝石くるくる回転音）</para>
			///</summary>
			E_RELEASE_GEMPOWER3_spin = 101,
			///<summary>SE再生IDマスタ参照用
			///<para>E_Bow_Command</para>
			///<para>弓兵固有戦法用効果音</para>
			///</summary>
			E_Bow_Command = 102,
			///<summary>SE再生IDマスタ参照用
			///<para>E_Cavalry_Command</para>
			///<para>騎兵固有戦法用効果音</para>
			///</summary>
			E_Cavalry_Command = 103,
			///<summary>SE再生IDマスタ参照用
			///<para>E_spear_Command</para>
			///<para>槍兵固有戦法用効果音</para>
			///</summary>
			E_spear_Command = 104,
			///<summary>SE再生IDマスタ参照用
			///<para>E_BallistaCommand</para>
			///<para>投擲兵固有戦法用効果音</para>
			///</summary>
			E_BallistaCommand = 105,
			///<summary>SE再生IDマスタ参照用
			///<para>E_CinAssistant</para>
			///<para>戦法用楽曲補助効果音</para>
			///</summary>
			E_CinAssistant = 106,
			///<summary>SE再生IDマスタ参照用
			///<para>AMBUSH</para>
			///<para>」伏兵戦法発動時SE</para>
			///</summary>
			AMBUSH = 107,
			///<summary>SE再生IDマスタ参照用
			///<para>AMBUSH_CUTIN</para>
			///<para>伏兵戦法発動時カットイン時SE</para>
			///</summary>
			AMBUSH_CUTIN = 108,
			///<summary>SE再生IDマスタ参照用
			///<para>BATTLE_START_DEPARTURE</para>
			///<para>戦闘開始時進軍演出</para>
			///</summary>
			BATTLE_START_DEPARTURE = 109,
			///<summary>SE再生IDマスタ参照用
			///<para>BATTLE_START_SENTENCE</para>
			///<para>戦闘開始時口上演出</para>
			///</summary>
			BATTLE_START_SENTENCE = 110,
			///<summary>SE再生IDマスタ参照用
			///<para>STRAT_FLAG</para>
			///<para>戦法発動地点への旗</para>
			///</summary>
			STRAT_FLAG = 111,
			///<summary>SE再生IDマスタ参照用
			///<para>BURNING_MAP</para>
			///<para>炎上戦法SE</para>
			///</summary>
			BURNING_MAP = 112,
			///<summary>SE再生IDマスタ参照用
			///<para>MY_STRAT</para>
			///</summary>
			MY_STRAT = 113,
			///<summary>SE再生IDマスタ参照用
			///<para>BURNING_DAMAGE</para>
			///<para>炎上戦法ダメージ</para>
			///</summary>
			BURNING_DAMAGE = 114,
			///<summary>SE再生IDマスタ参照用
			///<para>UNIT_DEAD</para>
			///<para>兵士殲滅ターン</para>
			///</summary>
			UNIT_DEAD = 115,
			///<summary>SE再生IDマスタ参照用
			///<para>UNIT_SMASH</para>
			///<para>兵士壊滅演出</para>
			///</summary>
			UNIT_SMASH = 116,
			///<summary>SE再生IDマスタ参照用
			///<para>CASTLE_ATTACK_CUTIN</para>
			///<para>移動カーソル名将SE</para>
			///</summary>
			CASTLE_ATTACK_CUTIN = 117,
			///<summary>SE再生IDマスタ参照用
			///<para>ENEMY_CASTLE_ATTACK_CUTIN</para>
			///<para>散居名将SE</para>
			///</summary>
			ENEMY_CASTLE_ATTACK_CUTIN = 118,
			///<summary>SE再生IDマスタ参照用
			///<para>CASTLE_ATTACK</para>
			///<para>カーソルへの攻城効果音</para>
			///</summary>
			CASTLE_ATTACK = 119,
			///<summary>SE再生IDマスタ参照用
			///<para>ENEMY_CASTLE_ATTACK</para>
			///<para>散居時効果音</para>
			///</summary>
			ENEMY_CASTLE_ATTACK = 120,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_17</para>
			///<para>兵士 女声(攻城1)</para>
			///</summary>
			SOLDIER_YELL_F_17 = 121,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_18</para>
			///<para>兵士 女声(攻城2)</para>
			///</summary>
			SOLDIER_YELL_F_18 = 122,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_19</para>
			///<para>兵士 女声(散居1)</para>
			///</summary>
			SOLDIER_YELL_F_19 = 123,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_20</para>
			///<para>兵士 女声(散居2)</para>
			///</summary>
			SOLDIER_YELL_F_20 = 124,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_F_21</para>
			///<para>兵士 女声(待機)</para>
			///</summary>
			SOLDIER_YELL_F_21 = 125,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_17</para>
			///<para>兵士 男声(攻城1)</para>
			///</summary>
			SOLDIER_YELL_M_17 = 126,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_18</para>
			///<para>兵士 男声(攻城2)</para>
			///</summary>
			SOLDIER_YELL_M_18 = 127,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_19</para>
			///<para>兵士 男声(散居1)</para>
			///</summary>
			SOLDIER_YELL_M_19 = 128,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_20</para>
			///<para>兵士 男声(散居2)</para>
			///</summary>
			SOLDIER_YELL_M_20 = 129,
			///<summary>SE再生IDマスタ参照用
			///<para>SOLDIER_YELL_M_21</para>
			///<para>兵士 男声(待機)</para>
			///</summary>
			SOLDIER_YELL_M_21 = 130,
			UNIT_SMASH_CUTIN = 131,
			UNIT_DEAD_CUTIN = 132,
			///<summary>
			///戦法カットイン表示戦法判定ユニットが戦法発動した時持続時間中に鳴る
			///</summary>
			MY_STRAT_ER = 133,
			TIMEOUT_CUTIN = 134,
			CASTLE_BREAK_CUTIN = 135,
			CASTLE_FALL_CUTIN = 136,
			///<summary>SE再生IDマスタ参照用
			///<para>POWER_UP_SOLDIER</para>
			///<para>強化戦法(兵)</para>
			///</summary>
			POWER_UP_SOLDIER = 137,
			///<summary>SE再生IDマスタ参照用
			///<para>INTELLIGENCE_UP_SOLDIER</para>
			///<para>智力上昇戦法(兵)</para>
			///</summary>
			INTELLIGENCE_UP_SOLDIER = 138,
			///<summary>
			///超強化(武将)
			///</summary>
			SUPER_POWER_UP_GENERAL = 139,
			///<summary>
			///超強化(兵)
			///</summary>
			SUPER_POWER_UP_SOLDIER = 140,
			///<summary>
			///火縄に超強化(武将)
			///</summary>
			SUPER_POWER_UP_GUN_GENERAL = 141,
			///<summary>
			///火縄に超強化(兵)
			///</summary>
			SUPER_POWER_UP_GUN_SOLDIER = 142,
			///<summary>SE再生IDマスタ参照用
			///<para>COMMAND_GENERAL</para>
			///<para>兵を動かす(武将)</para>
			///</summary>
			COMMAND_GENERAL = 143,
			///<summary>SE再生IDマスタ参照用
			///<para>COMMAND_SOLDIER</para>
			///<para>兵を動かす(兵)</para>
			///</summary>
			COMMAND_SOLDIER = 144,
			///<summary>SE再生IDマスタ参照用
			///<para>RECOVERY_SOLDIER</para>
			///<para>治療(兵)</para>
			///</summary>
			RECOVERY_SOLDIER = 145,
			///<summary>SE再生IDマスタ参照用
			///<para>REVIVE_SOLDIER</para>
			///<para>時空を超える力(兵)</para>
			///</summary>
			REVIVE_SOLDIER = 146,
			///<summary>SE再生IDマスタ参照用
			///<para>DISTURB_SOLDIER</para>
			///<para>妨害(兵)</para>
			///</summary>
			DISTURB_SOLDIER = 147,
			///<summary>SE再生IDマスタ参照用
			///<para>BURNING_GENERAL</para>
			///<para>燃える野(武将)</para>
			///</summary>
			BURNING_GENERAL = 148,
			///<summary>SE再生IDマスタ参照用
			///<para>BURNING_SOLDIER</para>
			///<para>燃える野(兵)</para>
			///</summary>
			BURNING_SOLDIER = 149,
			///<summary>SE再生IDマスタ参照用
			///<para>START_EQUIP</para>
			///<para>戦術適用装備アイコン登場と名称発動SE</para>
			///</summary>
			START_EQUIP = 150,
			///<summary>
			///覇道戦法初回専用カットイン
			///</summary>
			HADOU_FIRST_CUTIN = 151,
			///<summary>
			///強化戦法(武将)
			///</summary>
			POWER_UP_GENERAL = 152,
			///<summary>
			///智力上昇(武将)
			///</summary>
			INTELLIGENCE_UP_GENERAL = 153,
			///<summary>SE再生IDマスタ参照用
			///<para>SUPER_POWER_UP_GENERAL_F</para>
			///<para>超強化(武将)戦法名カットイン</para>
			///</summary>
			SUPER_POWER_UP_GENERAL_F = 154,
			///<summary>SE再生IDマスタ参照用
			///<para>SUPER_POWER_UP_GUN_GENERAL_F</para>
			///<para>火縄に超強化(武将)戦法名カットイン</para>
			///</summary>
			SUPER_POWER_UP_GUN_GENERAL_F = 155,
			///<summary>
			///治療(武将)
			///</summary>
			RECOVERY_GENERAL = 156,
			///<summary>
			///時空を超える力(武将)
			///</summary>
			REVIVE_GENERAL = 157,
			///<summary>
			///妨害(武将)
			///</summary>
			DISTURB_GENERAL = 158,
			///<summary>
			///対戦法行動成功(兵)
			///</summary>
			COUNTERTRICK_SOLDIER = 159,
			///<summary>
			///対戦法行動成功(武将)
			///</summary>
			COUNTERTRICK_GENERAL = 160,
			///<summary>SE再生IDマスタ参照用
			///<para>COUNTERTRICK_GENERAL_F</para>
			///<para>対戦法行動成功(武将)戦法名カットイン</para>
			///</summary>
			COUNTERTRICK_GENERAL_F = 161,
			///<summary>
			///誘引(兵)
			///</summary>
			ATTRACT_SOLDIER = 162,
			///<summary>
			///誘引(武将)
			///</summary>
			ATTRACT_GENERAL = 163,
			///<summary>
			///阿波踊り_妨害(兵)
			///</summary>
			DANCE_DISTURB_SOLDIER = 164,
			///<summary>
			///阿波踊り_強化(兵)
			///</summary>
			DANCE_POWERUP_SOLDIER = 165,
			///<summary>
			///阿波踊り_治療(兵)
			///</summary>
			DANCE_RECOVERY_SOLDIER = 166,
			///<summary>
			///阿波踊り_高速(兵)
			///</summary>
			DANCE_SPEEDUP_SOLDIER = 167,
			///<summary>
			///阿波踊り_妨害(武将)
			///</summary>
			DANCE_DISTURB_GENERAL = 168,
			///<summary>
			///阿波踊り_強化(武将)
			///</summary>
			DANCE_POWERUP_GENERAL = 169,
			///<summary>
			///阿波踊り_治療(武将)
			///</summary>
			DANCE_RECOVERY_GENERAL = 170,
			///<summary>
			///阿波踊り_高速(武将)
			///</summary>
			DANCE_SPEEDUP_GENERAL = 171,
			///<summary>
			///洪水戦法(兵)
			///</summary>
			FLOOD_SOLDIER = 172,
			///<summary>
			///洪水戦法(武将)
			///</summary>
			FLOOD_GENERAL = 173,
			///<summary>SE再生IDマスタ参照用
			///<para>FORMDISTURB_SOLDIER</para>
			///<para>陣形妨害戦法(兵)</para>
			///</summary>
			FORMDISTURB_SOLDIER = 174,
			///<summary>SE再生IDマスタ参照用
			///<para>FORMDISTURB_GENERAL</para>
			///<para>陣形妨害戦法(武将)</para>
			///</summary>
			FORMDISTURB_GENERAL = 175,
			///<summary>SE再生IDマスタ参照用
			///<para>FORMPOWERUP_SOLDIER</para>
			///<para>陣形強化戦法(兵)</para>
			///</summary>
			FORMPOWERUP_SOLDIER = 176,
			///<summary>SE再生IDマスタ参照用
			///<para>FORMPOWERUP_GENERAL</para>
			///<para>陣形強化戦法(武将)</para>
			///</summary>
			FORMPOWERUP_GENERAL = 177,
			///<summary>SE再生IDマスタ参照用
			///<para>FORMRECOVERY_SOLDIER</para>
			///<para>陣形治療戦法(兵)</para>
			///</summary>
			FORMRECOVERY_SOLDIER = 178,
			///<summary>SE再生IDマスタ参照用
			///<para>FORMRECOVERY_GENERAL</para>
			///<para>陣形治療戦法(武将)</para>
			///</summary>
			FORMRECOVERY_GENERAL = 179,
			///<summary>SE再生IDマスタ参照用
			///<para>PROVOCATION_SOLDIER</para>
			///<para>挑発(兵)</para>
			///</summary>
			PROVOCATION_SOLDIER = 180,
			///<summary>SE再生IDマスタ参照用
			///<para>PROVOCATION_GENERAL</para>
			///<para>挑発(武将)</para>
			///</summary>
			PROVOCATION_GENERAL = 181,
			///<summary>
			///弓に超強化(兵)
			///</summary>
			SUPER_POWER_UP_ARCHER_SOLDIER = 182,
			///<summary>
			///弓に超強化(武将)
			///</summary>
			SUPER_POWER_UP_ARCHER_GENERAL = 183,
			///<summary>SE再生IDマスタ参照用
			///<para>SUPER_POWER_UP_ARCHER_GENERAL_F</para>
			///<para>弓に超強化(武将)戦法名カットイン</para>
			///</summary>
			SUPER_POWER_UP_ARCHER_GENERAL_F = 184,
			///<summary>
			///槍に超強化(兵)
			///</summary>
			SUPER_POWER_UP_LANCER_SOLDIER = 185,
			///<summary>
			///槍に超強化(武将)
			///</summary>
			SUPER_POWER_UP_LANCER_GENERAL = 186,
			///<summary>SE再生IDマスタ参照用
			///<para>SUPER_POWER_UP_LANCER_GENERAL_F</para>
			///<para>槍に超強化(武将)戦法名カットイン</para>
			///</summary>
			SUPER_POWER_UP_LANCER_GENERAL_F = 187,
			///<summary>
			///騎に超強化(兵)
			///</summary>
			SUPER_POWER_UP_CAVALRY_SOLDIER = 188,
			///<summary>
			///騎に超強化(武将)
			///</summary>
			SUPER_POWER_UP_CAVALRY_GENERAL = 189,
			///<summary>SE再生IDマスタ参照用
			///<para>SUPER_POWER_UP_CAVALRY_GENERAL_F</para>
			///<para>騎に超強化(武将)戦法名カットイン</para>
			///</summary>
			SUPER_POWER_UP_CAVALRY_GENERAL_F = 190,
			///<summary>
			///雷戦法(兵)
			///</summary>
			THUNDER_SOLDIER = 191,
			///<summary>
			///雷戦法(武将)
			///</summary>
			THUNDER_GENERAL = 192,
			///<summary>SE再生IDマスタ参照用
			///<para>FLOOD_MAP</para>
			///<para>洪水戦法(マップ範囲に出る津波SE)</para>
			///</summary>
			FLOOD_MAP = 193,
			///<summary>SE再生IDマスタ参照用
			///<para>THUNDER_MAP</para>
			///<para>雷戦法(マップ範囲に降り注ぐ雷SE)</para>
			///</summary>
			THUNDER_MAP = 194,
			///<summary>SE再生IDマスタ参照用
			///<para>THUNDER_DAMAGE</para>
			///<para>雷戦法(ダメージを受けるタイミングで鳴らすSE)</para>
			///</summary>
			THUNDER_DAMAGE = 195,
			///<summary>SE再生IDマスタ参照用
			///<para>FLOOD_DAMAGE</para>
			///<para>洪水戦法(ダメージを受けるタイミングで鳴らすSE)</para>
			///</summary>
			FLOOD_DAMAGE = 196,
			///<summary>SE再生IDマスタ参照用
			///<para>DISTURB_GENERAL_F</para>
			///<para>妨害(武将)戦法名カットイン</para>
			///</summary>
			DISTURB_GENERAL_F = 197,
			///<summary>SE再生IDマスタ参照用
			///<para>CHARGE_START</para>
			///<para>気力上昇の舞SE</para>
			///</summary>
			CHARGE_START = 198,
			///<summary>SE再生IDマスタ参照用
			///<para>REVIVE_TIME_CHANGE</para>
			///<para>時空を超える力戦法の復活時間変化SE</para>
			///</summary>
			REVIVE_TIME_CHANGE = 199,
			///<summary>
			///マスタ最後のIDを示します
			///</summary>
			End = 200,
			///<summary>
			///無効値用
			///</summary>
			Invalid = -1,
		}
#pragma warning disable 1591

		/// <summary>
		/// These static readonly fields let callers write EventSeID.POWERUP instead of
		/// EventSeID.Def.POWERUP. Because they are fields rather than constants, they cannot appear
		/// as switch case labels or attribute arguments; use the Def members there. Begin and
		/// POWERUP are both 0 and compare equal.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def POWERUP = Def.POWERUP;
		public static readonly Def ATTACKCASTLE_SIGNATURE = Def.ATTACKCASTLE_SIGNATURE;
		public static readonly Def CASTLEATTACK_GATE_ARMS = Def.CASTLEATTACK_GATE_ARMS;
		public static readonly Def CASTLEATTACK_GATE_DAMAGE = Def.CASTLEATTACK_GATE_DAMAGE;
		public static readonly Def FOOTSTEPS_RUN_10_DIRT_01 = Def.FOOTSTEPS_RUN_10_DIRT_01;
		public static readonly Def NC_CUTIN = Def.NC_CUTIN;
		public static readonly Def SIGNATURE_SEAL = Def.SIGNATURE_SEAL;
		public static readonly Def SOLDIER_YELL_M_01 = Def.SOLDIER_YELL_M_01;
		public static readonly Def CIN_MAGIC = Def.CIN_MAGIC;
		public static readonly Def BURNING = Def.BURNING;
		public static readonly Def CHALLENGER = Def.CHALLENGER;
		public static readonly Def FALLCASTLE = Def.FALLCASTLE;
		public static readonly Def TIMEOUT = Def.TIMEOUT;
		public static readonly Def WIN = Def.WIN;
		public static readonly Def LOSE = Def.LOSE;
		public static readonly Def DRAW = Def.DRAW;
		public static readonly Def WAVE_BREAKTHROUH = Def.WAVE_BREAKTHROUH;
		public static readonly Def NC_CUTIN2 = Def.NC_CUTIN2;
		public static readonly Def SINGLECOMBAT_NC_L = Def.SINGLECOMBAT_NC_L;
		public static readonly Def SINGLECOMBAT_NC_R = Def.SINGLECOMBAT_NC_R;
		public static readonly Def CIN_MAGIC_ENEM = Def.CIN_MAGIC_ENEM;
		public static readonly Def SINGLECOMBAT_WEAPONFLY = Def.SINGLECOMBAT_WEAPONFLY;
		public static readonly Def DORA_01 = Def.DORA_01;
		public static readonly Def CIN_FLAG_WAVEING = Def.CIN_FLAG_WAVEING;
		public static readonly Def PLAYER_INTRODUCTION = Def.PLAYER_INTRODUCTION;
		public static readonly Def CIN_MAGIC_02 = Def.CIN_MAGIC_02;
		public static readonly Def COMMAND01 = Def.COMMAND01;
		public static readonly Def HEROICCOMMAND = Def.HEROICCOMMAND;
		public static readonly Def RELEASE_GEMPOWER1 = Def.RELEASE_GEMPOWER1;
		public static readonly Def RELEASE_GEMPOWER_GEM = Def.RELEASE_GEMPOWER_GEM;
		public static readonly Def BATTLESTART_DORA = Def.BATTLESTART_DORA;
		public static readonly Def BATTLESTART_HORIZON = Def.BATTLESTART_HORIZON;
		public static readonly Def RELEASE_GEMPOWER2 = Def.RELEASE_GEMPOWER2;
		public static readonly Def RELEASE_GEMPOWER0 = Def.RELEASE_GEMPOWER0;
		public static readonly Def LIGHTNING = Def.LIGHTNING;
		public static readonly Def SWISH_WEAPON01 = Def.SWISH_WEAPON01;
		public static readonly Def FLOOD = Def.FLOOD;
		public static readonly Def METEOR_EVENT = Def.METEOR_EVENT;
		public static readonly Def CASTLEATTACK_GATE_ARMS2 = Def.CASTLEATTACK_GATE_ARMS2;
		public static readonly Def HORSE_BREATH = Def.HORSE_BREATH;
		public static readonly Def TARGETSTRIKE_WEAPONSWING = Def.TARGETSTRIKE_WEAPONSWING;
		public static readonly Def CASTLEATTACK_WALL_LADDER = Def.CASTLEATTACK_WALL_LADDER;
		public static readonly Def DANCE = Def.DANCE;
		public static readonly Def DIFENCEUP = Def.DIFENCEUP;
		public static readonly Def FOOTSTEPS_RUN_10_DIRT_02 = Def.FOOTSTEPS_RUN_10_DIRT_02;
		public static readonly Def INTERRUPT = Def.INTERRUPT;
		public static readonly Def SOLDIER_YELL_F_01 = Def.SOLDIER_YELL_F_01;
		public static readonly Def SOLDIER_YELL_F_02 = Def.SOLDIER_YELL_F_02;
		public static readonly Def SOLDIER_YELL_F_04 = Def.SOLDIER_YELL_F_04;
		public static readonly Def SOLDIER_YELL_F_05 = Def.SOLDIER_YELL_F_05;
		public static readonly Def SOLDIER_YELL_F_06 = Def.SOLDIER_YELL_F_06;
		public static readonly Def SOLDIER_YELL_F_07 = Def.SOLDIER_YELL_F_07;
		public static readonly Def SOLDIER_YELL_F_08 = Def.SOLDIER_YELL_F_08;
		public static readonly Def SOLDIER_YELL_F_13 = Def.SOLDIER_YELL_F_13;
		public static readonly Def SOLDIER_YELL_M_02 = Def.SOLDIER_YELL_M_02;
		public static readonly Def SOLDIER_YELL_M_04 = Def.SOLDIER_YELL_M_04;
		public static readonly Def SOLDIER_YELL_M_05 = Def.SOLDIER_YELL_M_05;
		public static readonly Def SOLDIER_YELL_M_06 = Def.SOLDIER_YELL_M_06;
		public static readonly Def SOLDIER_YELL_M_07 = Def.SOLDIER_YELL_M_07;
		public static readonly Def SOLDIER_YELL_M_08 = Def.SOLDIER_YELL_M_08;
		public static readonly Def SOLDIER_YELL_M_13 = Def.SOLDIER_YELL_M_13;
		public static readonly Def INTELLIGENCE_UP = Def.INTELLIGENCE_UP;
		public static readonly Def SOLDIER_YELL_F_09 = Def.SOLDIER_YELL_F_09;
		public static readonly Def SOLDIER_YELL_M_09 = Def.SOLDIER_YELL_M_09;
		public static readonly Def DANCE2 = Def.DANCE2;
		public static readonly Def SOLDIER_YELL_F_03 = Def.SOLDIER_YELL_F_03;
		public static readonly Def SOLDIER_YELL_M_03 = Def.SOLDIER_YELL_M_03;
		public static readonly Def RECOVERY = Def.RECOVERY;
		public static readonly Def RESURRECTION = Def.RESURRECTION;
		public static readonly Def SOLDIER_YELL_F_10 = Def.SOLDIER_YELL_F_10;
		public static readonly Def SOLDIER_YELL_F_11 = Def.SOLDIER_YELL_F_11;
		public static readonly Def SOLDIER_YELL_M_10 = Def.SOLDIER_YELL_M_10;
		public static readonly Def SOLDIER_YELL_M_11 = Def.SOLDIER_YELL_M_11;
		public static readonly Def COUNTER_TRICK = Def.COUNTER_TRICK;
		public static readonly Def ATRACT = Def.ATRACT;
		public static readonly Def PROVOCATION = Def.PROVOCATION;
		public static readonly Def SOLDIER_YELL_F_12 = Def.SOLDIER_YELL_F_12;
		public static readonly Def SOLDIER_YELL_M_12 = Def.SOLDIER_YELL_M_12;
		public static readonly Def SOLDIER_YELL_M_16 = Def.SOLDIER_YELL_M_16;
		public static readonly Def SOLDIER_YELL_F_16 = Def.SOLDIER_YELL_F_16;
		public static readonly Def SONICBOOM = Def.SONICBOOM;
		public static readonly Def E_ArrowHit = Def.E_ArrowHit;
		public static readonly Def SONICBOOM_M_FOOTSEP = Def.SONICBOOM_M_FOOTSEP;
		public static readonly Def Evt_Magic_ElephantCommand = Def.Evt_Magic_ElephantCommand;
		public static readonly Def Evt_Magic_KanCommand_High = Def.Evt_Magic_KanCommand_High;
		public static readonly Def Evt_Magic_KanCommand_Low = Def.Evt_Magic_KanCommand_Low;
		public static readonly Def Evt_TargetStrike_Enemy_Gate_Elephant = Def.Evt_TargetStrike_Enemy_Gate_Elephant;
		public static readonly Def Evt_TargetStrike_Enemy_Wall_Elephant = Def.Evt_TargetStrike_Enemy_Wall_Elephant;
		public static readonly Def Evt_TargetStrike_Own_Gate_Elephant = Def.Evt_TargetStrike_Own_Gate_Elephant;
		public static readonly Def Cin_Magic_Rise_Own_0 = Def.Cin_Magic_Rise_Own_0;
		public static readonly Def Cin_Magic_Rise_Own_1 = Def.Cin_Magic_Rise_Own_1;
		public static readonly Def Cin_Magic_Rise_Own_2 = Def.Cin_Magic_Rise_Own_2;
		public static readonly Def Cin_Magic_Rise_Own_max = Def.Cin_Magic_Rise_Own_max;
		public static readonly Def Evt_TargetStrike_Own_Wall_Elephant = Def.Evt_TargetStrike_Own_Wall_Elephant;
		public static readonly Def Evt_Magic_out = Def.Evt_Magic_out;
		public static readonly Def Evt_OneFighting_result = Def.Evt_OneFighting_result;
		public static readonly Def E_Battalion_director = Def.E_Battalion_director;
		public static readonly Def E_ShinCommand_Normal = Def.E_ShinCommand_Normal;
		public static readonly Def E_ShinCommand_Special = Def.E_ShinCommand_Special;
		public static readonly Def E_RELEASE_GEMPOWER3 = Def.E_RELEASE_GEMPOWER3;
		public static readonly Def E_Cin_Magic_Shin = Def.E_Cin_Magic_Shin;
		public static readonly Def E_RELEASE_GEMPOWER3_spin = Def.E_RELEASE_GEMPOWER3_spin;
		public static readonly Def E_Bow_Command = Def.E_Bow_Command;
		public static readonly Def E_Cavalry_Command = Def.E_Cavalry_Command;
		public static readonly Def E_spear_Command = Def.E_spear_Command;
		public static readonly Def E_BallistaCommand = Def.E_BallistaCommand;
		public static readonly Def E_CinAssistant = Def.E_CinAssistant;
		public static readonly Def AMBUSH = Def.AMBUSH;
		public static readonly Def AMBUSH_CUTIN = Def.AMBUSH_CUTIN;
		public static readonly Def BATTLE_START_DEPARTURE = Def.BATTLE_START_DEPARTURE;
		public static readonly Def BATTLE_START_SENTENCE = Def.BATTLE_START_SENTENCE;
		public static readonly Def STRAT_FLAG = Def.STRAT_FLAG;
		public static readonly Def BURNING_MAP = Def.BURNING_MAP;
		public static readonly Def MY_STRAT = Def.MY_STRAT;
		public static readonly Def BURNING_DAMAGE = Def.BURNING_DAMAGE;
		public static readonly Def UNIT_DEAD = Def.UNIT_DEAD;
		public static readonly Def UNIT_SMASH = Def.UNIT_SMASH;
		public static readonly Def CASTLE_ATTACK_CUTIN = Def.CASTLE_ATTACK_CUTIN;
		public static readonly Def ENEMY_CASTLE_ATTACK_CUTIN = Def.ENEMY_CASTLE_ATTACK_CUTIN;
		public static readonly Def CASTLE_ATTACK = Def.CASTLE_ATTACK;
		public static readonly Def ENEMY_CASTLE_ATTACK = Def.ENEMY_CASTLE_ATTACK;
		public static readonly Def SOLDIER_YELL_F_17 = Def.SOLDIER_YELL_F_17;
		public static readonly Def SOLDIER_YELL_F_18 = Def.SOLDIER_YELL_F_18;
		public static readonly Def SOLDIER_YELL_F_19 = Def.SOLDIER_YELL_F_19;
		public static readonly Def SOLDIER_YELL_F_20 = Def.SOLDIER_YELL_F_20;
		public static readonly Def SOLDIER_YELL_F_21 = Def.SOLDIER_YELL_F_21;
		public static readonly Def SOLDIER_YELL_M_17 = Def.SOLDIER_YELL_M_17;
		public static readonly Def SOLDIER_YELL_M_18 = Def.SOLDIER_YELL_M_18;
		public static readonly Def SOLDIER_YELL_M_19 = Def.SOLDIER_YELL_M_19;
		public static readonly Def SOLDIER_YELL_M_20 = Def.SOLDIER_YELL_M_20;
		public static readonly Def SOLDIER_YELL_M_21 = Def.SOLDIER_YELL_M_21;
		public static readonly Def UNIT_SMASH_CUTIN = Def.UNIT_SMASH_CUTIN;
		public static readonly Def UNIT_DEAD_CUTIN = Def.UNIT_DEAD_CUTIN;
		public static readonly Def MY_STRAT_ER = Def.MY_STRAT_ER;
		public static readonly Def TIMEOUT_CUTIN = Def.TIMEOUT_CUTIN;
		public static readonly Def CASTLE_BREAK_CUTIN = Def.CASTLE_BREAK_CUTIN;
		public static readonly Def CASTLE_FALL_CUTIN = Def.CASTLE_FALL_CUTIN;
		public static readonly Def POWER_UP_SOLDIER = Def.POWER_UP_SOLDIER;
		public static readonly Def INTELLIGENCE_UP_SOLDIER = Def.INTELLIGENCE_UP_SOLDIER;
		public static readonly Def SUPER_POWER_UP_GENERAL = Def.SUPER_POWER_UP_GENERAL;
		public static readonly Def SUPER_POWER_UP_SOLDIER = Def.SUPER_POWER_UP_SOLDIER;
		public static readonly Def SUPER_POWER_UP_GUN_GENERAL = Def.SUPER_POWER_UP_GUN_GENERAL;
		public static readonly Def SUPER_POWER_UP_GUN_SOLDIER = Def.SUPER_POWER_UP_GUN_SOLDIER;
		public static readonly Def COMMAND_GENERAL = Def.COMMAND_GENERAL;
		public static readonly Def COMMAND_SOLDIER = Def.COMMAND_SOLDIER;
		public static readonly Def RECOVERY_SOLDIER = Def.RECOVERY_SOLDIER;
		public static readonly Def REVIVE_SOLDIER = Def.REVIVE_SOLDIER;
		public static readonly Def DISTURB_SOLDIER = Def.DISTURB_SOLDIER;
		public static readonly Def BURNING_GENERAL = Def.BURNING_GENERAL;
		public static readonly Def BURNING_SOLDIER = Def.BURNING_SOLDIER;
		public static readonly Def START_EQUIP = Def.START_EQUIP;
		public static readonly Def HADOU_FIRST_CUTIN = Def.HADOU_FIRST_CUTIN;
		public static readonly Def POWER_UP_GENERAL = Def.POWER_UP_GENERAL;
		public static readonly Def INTELLIGENCE_UP_GENERAL = Def.INTELLIGENCE_UP_GENERAL;
		public static readonly Def SUPER_POWER_UP_GENERAL_F = Def.SUPER_POWER_UP_GENERAL_F;
		public static readonly Def SUPER_POWER_UP_GUN_GENERAL_F = Def.SUPER_POWER_UP_GUN_GENERAL_F;
		public static readonly Def RECOVERY_GENERAL = Def.RECOVERY_GENERAL;
		public static readonly Def REVIVE_GENERAL = Def.REVIVE_GENERAL;
		public static readonly Def DISTURB_GENERAL = Def.DISTURB_GENERAL;
		public static readonly Def COUNTERTRICK_SOLDIER = Def.COUNTERTRICK_SOLDIER;
		public static readonly Def COUNTERTRICK_GENERAL = Def.COUNTERTRICK_GENERAL;
		public static readonly Def COUNTERTRICK_GENERAL_F = Def.COUNTERTRICK_GENERAL_F;
		public static readonly Def ATTRACT_SOLDIER = Def.ATTRACT_SOLDIER;
		public static readonly Def ATTRACT_GENERAL = Def.ATTRACT_GENERAL;
		public static readonly Def DANCE_DISTURB_SOLDIER = Def.DANCE_DISTURB_SOLDIER;
		public static readonly Def DANCE_POWERUP_SOLDIER = Def.DANCE_POWERUP_SOLDIER;
		public static readonly Def DANCE_RECOVERY_SOLDIER = Def.DANCE_RECOVERY_SOLDIER;
		public static readonly Def DANCE_SPEEDUP_SOLDIER = Def.DANCE_SPEEDUP_SOLDIER;
		public static readonly Def DANCE_DISTURB_GENERAL = Def.DANCE_DISTURB_GENERAL;
		public static readonly Def DANCE_POWERUP_GENERAL = Def.DANCE_POWERUP_GENERAL;
		public static readonly Def DANCE_RECOVERY_GENERAL = Def.DANCE_RECOVERY_GENERAL;
		public static readonly Def DANCE_SPEEDUP_GENERAL = Def.DANCE_SPEEDUP_GENERAL;
		public static readonly Def FLOOD_SOLDIER = Def.FLOOD_SOLDIER;
		public static readonly Def FLOOD_GENERAL = Def.FLOOD_GENERAL;
		public static readonly Def FORMDISTURB_SOLDIER = Def.FORMDISTURB_SOLDIER;
		public static readonly Def FORMDISTURB_GENERAL = Def.FORMDISTURB_GENERAL;
		public static readonly Def FORMPOWERUP_SOLDIER = Def.FORMPOWERUP_SOLDIER;
		public static readonly Def FORMPOWERUP_GENERAL = Def.FORMPOWERUP_GENERAL;
		public static readonly Def FORMRECOVERY_SOLDIER = Def.FORMRECOVERY_SOLDIER;
		public static readonly Def FORMRECOVERY_GENERAL = Def.FORMRECOVERY_GENERAL;
		public static readonly Def PROVOCATION_SOLDIER = Def.PROVOCATION_SOLDIER;
		public static readonly Def PROVOCATION_GENERAL = Def.PROVOCATION_GENERAL;
		public static readonly Def SUPER_POWER_UP_ARCHER_SOLDIER = Def.SUPER_POWER_UP_ARCHER_SOLDIER;
		public static readonly Def SUPER_POWER_UP_ARCHER_GENERAL = Def.SUPER_POWER_UP_ARCHER_GENERAL;
		public static readonly Def SUPER_POWER_UP_ARCHER_GENERAL_F = Def.SUPER_POWER_UP_ARCHER_GENERAL_F;
		public static readonly Def SUPER_POWER_UP_LANCER_SOLDIER = Def.SUPER_POWER_UP_LANCER_SOLDIER;
		public static readonly Def SUPER_POWER_UP_LANCER_GENERAL = Def.SUPER_POWER_UP_LANCER_GENERAL;
		public static readonly Def SUPER_POWER_UP_LANCER_GENERAL_F = Def.SUPER_POWER_UP_LANCER_GENERAL_F;
		public static readonly Def SUPER_POWER_UP_CAVALRY_SOLDIER = Def.SUPER_POWER_UP_CAVALRY_SOLDIER;
		public static readonly Def SUPER_POWER_UP_CAVALRY_GENERAL = Def.SUPER_POWER_UP_CAVALRY_GENERAL;
		public static readonly Def SUPER_POWER_UP_CAVALRY_GENERAL_F = Def.SUPER_POWER_UP_CAVALRY_GENERAL_F;
		public static readonly Def THUNDER_SOLDIER = Def.THUNDER_SOLDIER;
		public static readonly Def THUNDER_GENERAL = Def.THUNDER_GENERAL;
		public static readonly Def FLOOD_MAP = Def.FLOOD_MAP;
		public static readonly Def THUNDER_MAP = Def.THUNDER_MAP;
		public static readonly Def THUNDER_DAMAGE = Def.THUNDER_DAMAGE;
		public static readonly Def FLOOD_DAMAGE = Def.FLOOD_DAMAGE;
		public static readonly Def DISTURB_GENERAL_F = Def.DISTURB_GENERAL_F;
		public static readonly Def CHARGE_START = Def.CHARGE_START;
		public static readonly Def REVIVE_TIME_CHANGE = Def.REVIVE_TIME_CHANGE;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

#pragma warning restore 1591

		/// <summary>
		/// 保持しているID
		/// </summary>
		private Def _value;

		/// <summary>
		/// 定義した値を代入できます 例: EventSeID id = EventSeID.POWERUP;
		/// </summary>
		public static implicit operator EventSeID(Def id)
		{
			// End and Invalid convert as well. Validity is checked only when a column is read.
			return new EventSeID(id);
		}

		/// <summary>
		/// 整数をキャストして代入できますが、単純に代入ミスをしないように代入時にキャストして代入してください
		/// 例: EventSeID id = (EventSeID)3;
		/// </summary>
		public static implicit operator EventSeID(int id)
		{
			// Any int converts with no range check. For example, 500 yields a Def with no named
			// member, and IsValid then reports false. Because the conversion is implicit, a plain
			// int assignment compiles even without the cast the summary asks for.
			return new EventSeID((Def)id);
		}

		/// <summary>
		/// int型にキャストできます
		/// 例:int value = (int)EventSeID.POWERUP;
		/// </summary>
		public static implicit operator int(EventSeID id)
		{
			// Returns the raw number unclamped, so Invalid yields -1.
			return id.GetValue();
		}

		/// <summary>
        /// 「enum_value」
        /// 
        ///     <para>予備</para>
        /// 
		/// </summary>
		public int enum_value
		{
			get
			{
				if (this.IsValid())
				{
					// The row index equals the ID. IsValid above has already bounded it to 0
					// through Count - 1.
					return DBSingleton<EventSeData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert is compiled only in DEBUG builds; in other builds an invalid ID
					// passes silently and 0 is returned, which cannot be told apart from a stored
					// 0.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// enum_value ゲッター
		/// </summary>
		public int GetEnumValue()
		{
			// Same as reading enum_value, including the assert and the 0 returned for an invalid
			// ID.
			return enum_value;
		}

		/// <summary>
        /// 「enum_name」
        /// 
        ///     <para>予備</para>
        /// 
		/// </summary>
		public string enum_name
		{
			get
			{
				if (this.IsValid())
				{
					return DBSingleton<EventSeData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					// The invalid branch returns an empty string rather than null, so a missing
					// row looks the same as an empty column.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// enum_name ゲッター
		/// </summary>
		public string GetEnumName()
		{
			return enum_name;
		}

		/// <summary>
        /// 「name」
        /// 
        ///     <para>SESE名 SE確認画面に表示するSE名</para>
        /// 
		/// </summary>
		public string name
		{
			get
			{
				if (this.IsValid())
				{
					return DBSingleton<EventSeData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// name ゲッター
		/// </summary>
		public string GetName()
		{
			return name;
		}

		/// <summary>
        /// 「data_name」
        /// 
        ///     <para>SEデータ名 再生対象のSEのデータ名</para>
        /// 
		/// </summary>
		public string data_name
		{
			get
			{
				if (this.IsValid())
				{
					return DBSingleton<EventSeData>.Instance.Records[(int)_value].dataName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// data_name ゲッター
		/// </summary>
		public string GetDataName()
		{
			return data_name;
		}

		/// <summary>
        /// 「cue_sheet」
        /// 
        ///     <para>CUEシートID cue_sheet_manager入力用</para>
        /// 
		/// </summary>
		public CueSheetID cue_sheet
		{
			get
			{
				if (this.IsValid())
				{
					// The cueSheet column is cast straight to CueSheetID.Def without a range
					// check, so the resulting ID is only as valid as the stored number.
					return new CueSheetID((CueSheetID.Def)DBSingleton<EventSeData>.Instance.Records[(int)_value].cueSheet);
				}
				// Unlike the other properties, an invalid ID here returns CueSheetID.Def.Invalid
				// without asserting, so callers can test the returned cue sheet instead of this
				// ID.
				return new CueSheetID(CueSheetID.Def.Invalid);
			}
		}
		/// <summary>
		/// cue_sheet ゲッター
		/// </summary>
		public CueSheetID GetCueSheet()
		{
			return cue_sheet;
		}

		/// <summary>
        /// 「adv_flag」
        /// 
        ///     <para>adxFlag</para>
        /// 
		/// </summary>
		public bool adv_flag
		{
			get
			{
				if (this.IsValid())
				{
					// The column is compared with 1, so only exactly 1 reads as true; 0, 2 or any
					// other stored number reads as false.
					return DBSingleton<EventSeData>.Instance.Records[(int)_value].advFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// default(bool) is false, the same as a valid row whose flag is not 1, so
					// false alone does not show whether the ID was valid.
					return default(bool);
				}
			}
		}
		/// <summary>
		/// adv_flag ゲッター
		/// </summary>
		public bool IsAdv()
		{
			return adv_flag;
		}


		/// <summary>
		/// マスタの最後のIDを返します
		/// </summary>
		public static int getEnd()
		{
			// The valid range is the number of loaded rows, not Def.End. If the table holds 150
			// rows, IDs 150 through 199 are declared but IsValid is false for them and every
			// property returns its default.
			return DBSingleton<EventSeData>.Instance.Records.Count;
		}

		/// <summary>
		/// 有効な値か判定します
		/// </summary>
		public bool IsValid()
		{
			// Negative values, including Invalid (-1), fail the lower bound. The upper bound is
			// read from the table on every call rather than fixed at Def.End.
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		/// <summary>
		/// マスタ上0以外の場合true
		/// </summary>
		public bool IsActive()
		{
			// Same range as IsValid but excludes 0, so POWERUP (also Begin) is valid yet not
			// active.
			return (0 < (int)_value && (int)_value < getEnd());
		}

		/// <summary>
		/// コンストラクト
		/// </summary>
		public EventSeID(Def val)
		{
			_value = val;
		}
		/// <summary>
		/// コピーコンストラクト
		/// </summary>
		public EventSeID(EventSeID val)
		{
			_value = val._value;
		}
		/// <summary>
		/// 値の代入
		/// </summary>
		public void SetValue(int value)
		{
			// No range check is made here; SetClampValue is the bounded variant.
			_value = (Def)value;
		}
		/// <summary>
		/// 値の取得
		/// </summary>
		public int GetValue()
		{
			return (int)_value;
		}
		/// <summary>
		/// 値の代入(列挙体)
		/// </summary>
		public void SetEnum(Def value)
		{
			_value = value;
		}
		/// <summary>
		/// 値の取得(列挙体)
		/// </summary>
		public Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// インクリメント 例：id++;
		/// </summary>
		public static EventSeID operator ++(EventSeID v1)
		{
			// v1 is a copy of the operand, and the compiler assigns the returned value back to the
			// variable, so both id++ and ++id work on a struct. There is no bound check: Invalid
			// (-1) steps to Begin (0), and REVIVE_TIME_CHANGE (199) steps to End (200).
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		/// <summary>
		/// デクリメント 例：id--;
		/// </summary>
		public static EventSeID operator --(EventSeID v1)
		{
			// Also unbounded: Begin (0) steps to Invalid (-1), and one more step gives -2, which
			// has no named member.
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		/// <summary>
		/// 左辺と右辺が等しいかを判定 例：id1 == id2
		/// </summary>
		public static bool operator ==(EventSeID v1, EventSeID v2)
		{
			// Compares the underlying numbers, so aliases such as Begin and POWERUP are equal.
			// This agrees with both Equals overloads and with GetHashCode.
			return (v1.GetValue() == v2.GetValue());
		}
		/// <summary>
		/// 左辺と右辺が等しくないかを判定 例：id1 != id2
		/// </summary>
		public static bool operator !=(EventSeID v1, EventSeID v2)
		{
			return !(v1 == v2);
		}
		/// <summary>
		/// 同じ種類の構造体か、同じ値か判定
		/// </summary>
		public override bool Equals(object obj)
		{
			// The exact-type test means a boxed Def or int never equals an EventSeID, even with
			// the same number; only a boxed EventSeID can match.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			else
			{
				EventSeID _rhs = (EventSeID)obj;
				return (GetValue() == _rhs.GetValue());
			}
		}
		/// <summary>
		/// 同じ値か判定
		/// </summary>
		public bool Equals(EventSeID id)
		{
			// Compares the enum values directly. For two EventSeIDs this gives the same result as
			// ==, without the boxing that Equals(object) needs.
			return _value == id.GetEnum();
		}
		/// <summary>
		/// ハッシュ値として値を返す
		/// </summary>
		public override int GetHashCode()
		{
			// The hash is the ID itself, so equal IDs always hash equally; Invalid hashes to -1.
			return this.GetValue();
		}

		/// <summary>
		/// 左辺が右辺より小さいか判定 例：id1 &lt; id2
		/// </summary>
		public static bool operator <(EventSeID v1, EventSeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		/// <summary>
		/// 左辺が右辺より大きいか判定 例：id1 &gt; id2
		/// </summary>
		public static bool operator >(EventSeID v1, EventSeID v2)
		{
			// Defined through <, just as >= is defined through <=, so changing the rule in < or <=
			// changes its mirror too.
			return v2 < v1;
		}
		/// <summary>
		/// 左辺が右辺以下かを判定 例：id1 &lt;= id2
		/// </summary>
		public static bool operator <=(EventSeID v1, EventSeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		/// <summary>
		/// 左辺が右辺以上かを判定 例：id1 &gt;= id2
		/// </summary>
		public static bool operator >=(EventSeID v1, EventSeID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// マスタのIDの範囲の値になるように代入します
		/// </summary>
		public void Clamp()
		{
			// The lower check runs first, so a value raised to 0 here is still tested against the
			// row count below.
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			if (!((int)_value < getEnd()))
			{
				// The upper clamp target is fixed at REVIVE_TIME_CHANGE (199), not at getEnd() -
				// 1, so the result follows the enum rather than the number of loaded rows. With
				// 200 rows, 250 becomes 199. With an empty table, -3 first becomes 0 in the step
				// above and then 199 here, because 0 < 0 fails.
				_value = Def.REVIVE_TIME_CHANGE;
			}
		}
		/// <summary>
		/// intの値をセットしてマスタのIDの範囲の値になるように
		/// 代入します
		/// </summary>
		public void SetClampValue(int value)
		{
			// The raw number is stored first and Clamp then corrects it in place. For example, -7
			// ends as 0.
			this.SetValue(value);
			Clamp();
		}
		/// <summary>
		/// マスタのIDの範囲で値を取得
		/// </summary>
		public int GetClampValue()
		{
			// Works on a local copy, so the stored ID is never changed by this call.
			int value = (int)_value;
			if (value < 0)
			{
				value = 0;
			}
			if (!(value < getEnd()))
			{
				// This literal 199 is the same number as Def.REVIVE_TIME_CHANGE used by Clamp;
				// keep both in step so Clamp and GetClampValue agree. Unlike Clamp, this only
				// computes a result and leaves _value untouched, so an ID holding -1 stays -1
				// while this returns 0.
				value = 199;
			}
			return value;
		}

		/// <summary>
		/// EventSeManageマスタすべてのレコードに対し処理を行います
		/// 例：
		/// <code>EventSeID.for_each( (id) => {} );</code>
		/// </summary>
		/// <param name="act">レコード毎に処理される関数</param>
		public static void for_each(System.Action<EventSeID> act)
		{
			// The loop stops at the loaded row count, not at Def.End, and getEnd() is re-read on
			// every pass. It starts at ID 0, so act runs once per row, Count times in all; with an
			// empty table it never runs.
			for (Def id = Def.Begin; (int)id < getEnd(); ++id)
			{
				// The cast goes through the implicit Def conversion, so each call receives a fresh
				// EventSeID holding that row's index.
				act((EventSeID)id);
			}
		}

		/// <summary>
		/// EventSeManageマスタを文字列で検索　注意：expensive
		/// <returns>検索結果のIDを返す(存在しないnameを指定した場合-1)</returns>
		/// </summary>
		/// <param name="enumname">検索したいデータのname列の文字列</param>
		public static int FindID(string enumname)
		{
			// The match is against the enumName column, the same one enum_name returns, using
			// exact ordinal string equality, and the first matching row wins. The result is a
			// plain int. -1 for no match equals Def.Invalid, so converting it gives an ID for
			// which IsValid is false.
			return DBSingleton<EventSeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// EventSeManageマスタを文字列で検索　注意：expensive
		/// <returns>検索結果のIDを返す(存在しないnameを指定した場合-1)</returns>
		/// </summary>
		/// <param name="enumname">検索したいデータのname列の文字列</param>
		public int IFindID(string enumname)
		{
			// Ignores this instance's own value; it only forwards to the static FindID.
			return FindID(enumname);
		}
	}

}
