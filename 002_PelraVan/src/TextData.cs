// スプレッドシートのデータからテキストを取得するメソッドです


using MST.StringID;

namespace PelraVan
{
	public partial class TextData
	{
		/// <summary>
		/// Formats the TextID.Q_RS_ME_Tmon_cost entry with one argument. Nothing in this class is
		/// cached: MstData.Text is read again on every call, so the result follows whatever text
		/// data is loaded at that moment. The parameter is typed object, so an int or other value
		/// type is boxed at the call site and any type compiles.
		/// </summary>
		public static string Q_RS_ME_Tmon_cost(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_Tmon_cost, A ); 
		}
		/// <summary>
		/// 【Q_RS_ME】消費ジェムの項目
		/// </summary>
		public static string Q_RS_ME_Icost()
		{
			// Plain indexer lookup with no formatting. Its neighbour Q_RS_ME_cost reads a
			// different TextID entry through Format, so the fixed text and the formatted value can
			// be edited independently.
			return MstData.Text[ TextID.Q_RS_ME_Icost ]; 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_cost with the single argument exactly as received. The plain text
		/// of the same group comes from Q_RS_ME_Icost, so changing one entry does not change the
		/// other.
		/// </summary>
		public static string Q_RS_ME_cost(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_cost, A ); 
		}
		/// <summary>
		/// 【Q_RS_ME】攻撃補正 - 計算式
		/// </summary>
		public static string Q_RS_ME_Ipow()
		{
			return MstData.Text[ TextID.Q_RS_ME_Ipow ]; 
		}
		/// <summary>
		/// 【Q_RS_ME】攻撃力
		/// </summary>
		public static string Q_RS_ME_pow()
		{
			return MstData.Text[ TextID.Q_RS_ME_pow ]; 
		}
		/// <summary>
		/// 【Q_RS_ME】体力補正 - 計算式
		/// </summary>
		public static string Q_RS_ME_Ihitpoint()
		{
			// Returns the unformatted entry. Q_RS_ME_hitpoint just below uses its own TextID and
			// the Format call, so the two strings are independent.
			return MstData.Text[ TextID.Q_RS_ME_Ihitpoint ]; 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_hitpoint with one argument. The same pairing repeats below for
		/// attack, defence and speed: an I-prefixed method doing a plain lookup, then a same-named
		/// method formatting its own entry with a value. Each pair reads two separate TextID
		/// entries.
		/// </summary>
		public static string Q_RS_ME_hitpoint(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_hitpoint, A ); 
		}
		/// <summary>
		/// 【Q_RS_ME】攻撃補正 - 計算式
		/// </summary>
		public static string Q_RS_ME_Iattack()
		{
			return MstData.Text[ TextID.Q_RS_ME_Iattack ]; 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_attack with one argument, passed on unchanged. What the stored
		/// text does with that value is decided inside MstData.Text.Format, not here.
		/// </summary>
		public static string Q_RS_ME_attack(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_attack, A ); 
		}
		/// <summary>
		/// 【Q_RS_ME】防御補正 - 計算式
		/// </summary>
		public static string Q_RS_ME_Idefence()
		{
			return MstData.Text[ TextID.Q_RS_ME_Idefence ]; 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_defence. Like the other single-argument methods, it adds no
		/// conversion, rounding or range check, so a float, a negative number or a preformatted
		/// string is handed straight to Format.
		/// </summary>
		public static string Q_RS_ME_defence(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_defence, A ); 
		}
		/// <summary>
		/// 【Q_RS_ME】速度補正 - 計算式
		/// </summary>
		public static string Q_RS_ME_Ispeed()
		{
			return MstData.Text[ TextID.Q_RS_ME_Ispeed ]; 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_speed with one argument. It closes the run of Ihitpoint/hitpoint,
		/// Iattack/attack, Idefence/defence and Ispeed/speed pairs.
		/// </summary>
		public static string Q_RS_ME_speed(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_speed, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_Umon_level with one argument. The per-rank methods
		/// Q_LO_ME_Umon_level001 to 003 further down read different entries, so changing this one
		/// does not affect them.
		/// </summary>
		public static string Q_RS_ME_Umon_level(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_Umon_level, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_RS_ME_Umon_cost with one argument. It reads a different entry from
		/// Q_RS_ME_Tmon_cost at the top of the class, although both take a single value.
		/// </summary>
		public static string Q_RS_ME_Umon_cost(object A)
		{
			return MstData.Text.Format( TextID.Q_RS_ME_Umon_cost, A ); 
		}
		/// <summary>
		/// 【Q_RS_ME】攻撃補正+1-2
		/// </summary>
		public static string Q_RS_ME_leader()
		{
			return MstData.Text[ TextID.Q_RS_ME_leader ]; 
		}
		/// <summary>
		/// 【Q_RS_ME】攻撃補正+3-4
		/// </summary>
		public static string Q_RS_ME_sub()
		{
			return MstData.Text[ TextID.Q_RS_ME_sub ]; 
		}
		/// <summary>
		/// 【Q_RS_ME】モンスター選択
		/// </summary>
		public static string Q_RS_ME_team_select()
		{
			return MstData.Text[ TextID.Q_RS_ME_team_select ]; 
		}
		/// <summary>
		/// 【Q_RS_ME】はじめるボタン
		/// </summary>
		public static string Q_RS_ME_start()
		{
			return MstData.Text[ TextID.Q_RS_ME_start ]; 
		}
		/// <summary>
		/// 【Q_RS_ME】メガモンの説明
		/// </summary>
		public static string Q_RS_ME_explain()
		{
			return MstData.Text[ TextID.Q_RS_ME_explain ]; 
		}
		/// <summary>
		/// 【Q_RS_ME_SNS_D1】コードコピーでのオールの効果説明文
		/// </summary>
		public static string Q_RS_ME_SNS_D1_txt()
		{
			// Q_RS_ME_SNS_D1_txt and Q_LO_ME_SNS_D1_txt further down share a summary but read
			// different TextID values, so editing one group's text leaves the other untouched. The
			// same holds for the nega, posi, D2_txt and D2_home pairs.
			return MstData.Text[ TextID.Q_RS_ME_SNS_D1_txt ]; 
		}
		/// <summary>
		/// 【Q_RS_ME_SNS_D1】コードサポートなし
		/// </summary>
		public static string Q_RS_ME_SNS_D1_nega()
		{
			return MstData.Text[ TextID.Q_RS_ME_SNS_D1_nega ]; 
		}
		/// <summary>
		/// 【Q_RS_ME_SNS_D1】コードサポートあり
		/// </summary>
		public static string Q_RS_ME_SNS_D1_posi()
		{
			return MstData.Text[ TextID.Q_RS_ME_SNS_D1_posi ]; 
		}
		/// <summary>
		/// 【Q_RS_ME_SNS_D2】コードコピーでのオールの効果説明文
		/// </summary>
		public static string Q_RS_ME_SNS_D2_txt()
		{
			return MstData.Text[ TextID.Q_RS_ME_SNS_D2_txt ]; 
		}
		/// <summary>
		/// 【Q_RS_ME_SNS_D2】コードサポート:ホームへ戻る
		/// </summary>
		public static string Q_RS_ME_SNS_D2_home()
		{
			return MstData.Text[ TextID.Q_RS_ME_SNS_D2_home ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】戻るボタン
		/// </summary>
		public static string Q_LO_ME_back()
		{
			return MstData.Text[ TextID.Q_LO_ME_back ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】クエスト選択
		/// </summary>
		public static string Q_LO_ME_title()
		{
			return MstData.Text[ TextID.Q_LO_ME_title ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】行った事のある
		/// </summary>
		public static string Q_LO_ME_entry()
		{
			return MstData.Text[ TextID.Q_LO_ME_entry ]; 
		}
		/// <summary>
		/// Returns the rank 001 entry through the indexer. Ranks 001 to 003 each have their own
		/// methods (rank, name, Tmon_level, Umon_level, player) instead of one method taking a rank
		/// index, so callers pick the method whose suffix matches the rank.
		/// </summary>
		public static string Q_LO_ME_rank001()
		{
			return MstData.Text[ TextID.Q_LO_ME_rank001 ]; 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_name001 with one argument. The 002 and 003 versions below are
		/// identical apart from the TextID they read.
		/// </summary>
		public static string Q_LO_ME_name001(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_name001, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_Tmon_level001 with one argument. It shares no entry with
		/// Q_RS_ME_Tmon_cost or any other method; each reads its own ID.
		/// </summary>
		public static string Q_LO_ME_Tmon_level001(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_Tmon_level001, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_Umon_level001. The parameter is object, so a numeric level is
		/// boxed, and a null compiles as well. What Format does with null is not decided in this
		/// class.
		/// </summary>
		public static string Q_LO_ME_Umon_level001(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_Umon_level001, A ); 
		}
		/// <summary>
		/// 【Q_LO_ME】プレイヤー参戦(灰色部分・ランク001掲示)
		/// </summary>
		public static string Q_LO_ME_player001()
		{
			return MstData.Text[ TextID.Q_LO_ME_player001 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】一般NPC参戦(灰色部分・ランク001掲示)
		/// </summary>
		public static string Q_LO_ME_non_player001()
		{
			return MstData.Text[ TextID.Q_LO_ME_non_player001 ]; 
		}
		/// <summary>
		/// Indexer lookup for rank 002. It has the same shape as Q_LO_ME_rank001; only the TextID
		/// differs.
		/// </summary>
		public static string Q_LO_ME_rank002()
		{
			return MstData.Text[ TextID.Q_LO_ME_rank002 ]; 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_name002. The method, not the argument, chooses the entry, so
		/// passing a rank 001 value here still produces the rank 002 text.
		/// </summary>
		public static string Q_LO_ME_name002(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_name002, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_Tmon_level002 with one argument, mirroring the 001 version with a
		/// different entry.
		/// </summary>
		public static string Q_LO_ME_Tmon_level002(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_Tmon_level002, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_Umon_level002 with one argument, mirroring the 001 version with a
		/// different entry.
		/// </summary>
		public static string Q_LO_ME_Umon_level002(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_Umon_level002, A ); 
		}
		/// <summary>
		/// 【Q_LO_ME】プレイヤー参戦(灰色部分・ランク002掲示)
		/// </summary>
		public static string Q_LO_ME_player002()
		{
			return MstData.Text[ TextID.Q_LO_ME_player002 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】一般NPC参戦(灰色部分・ランク002掲示)
		/// </summary>
		public static string Q_LO_ME_non_player002()
		{
			return MstData.Text[ TextID.Q_LO_ME_non_player002 ]; 
		}
		/// <summary>
		/// Rank 003 entry through the indexer. The rank 003 methods in this class run through
		/// Q_LO_ME_player003, which is followed by the multi-key texts.
		/// </summary>
		public static string Q_LO_ME_rank003()
		{
			return MstData.Text[ TextID.Q_LO_ME_rank003 ]; 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_name003 with one argument. It is the last of the three per-rank
		/// name methods.
		/// </summary>
		public static string Q_LO_ME_name003(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_name003, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_Tmon_level003 with one argument, passed unchanged.
		/// </summary>
		public static string Q_LO_ME_Tmon_level003(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_Tmon_level003, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_LO_ME_Umon_level003 with one argument, passed unchanged.
		/// </summary>
		public static string Q_LO_ME_Umon_level003(object A)
		{
			return MstData.Text.Format( TextID.Q_LO_ME_Umon_level003, A ); 
		}
		/// <summary>
		/// 【Q_LO_ME】プレイヤー参戦(灰色部分・ランク003掲示)
		/// </summary>
		public static string Q_LO_ME_player003()
		{
			return MstData.Text[ TextID.Q_LO_ME_player003 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】マルチ共通テキスト
		/// </summary>
		public static string Q_LO_ME_multikey_title()
		{
			return MstData.Text[ TextID.Q_LO_ME_multikey_title ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】マルチモードでクエスト開始ボタン
		/// </summary>
		public static string Q_LO_ME_multikey()
		{
			return MstData.Text[ TextID.Q_LO_ME_multikey ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】一人で遊ぶボタン
		/// </summary>
		public static string Q_LO_ME_non_multikey()
		{
			return MstData.Text[ TextID.Q_LO_ME_non_multikey ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】クエストタイトル001
		/// </summary>
		public static string Q_LO_ME_quest_type001()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_type001 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】クエストタイトル002
		/// </summary>
		public static string Q_LO_ME_quest_type002()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_type002 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】クエストタイトル003
		/// </summary>
		public static string Q_LO_ME_quest_type003()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_type003 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】クエストの名称変更
		/// </summary>
		public static string Q_LO_ME_quest_name(object A)
		{
			// The caller supplies the name as the argument. This method only picks which entry it
			// is formatted with, and it does no trimming or length check.
			return MstData.Text.Format( TextID.Q_LO_ME_quest_name, A ); 
		}
		/// <summary>
		/// 【Q_LO_ME】ひらめき入手ジェムの割合　1段階目
		/// </summary>
		public static string Q_LO_ME_quest_level001()
		{
			// The six entries 001 to 006 are each read by their own parameterless method. None of
			// them passes a value to MstData.Text, so choosing a step means choosing the method.
			return MstData.Text[ TextID.Q_LO_ME_quest_level001 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】ひらめき入手ジェムの割合　2段階目
		/// </summary>
		public static string Q_LO_ME_quest_level002()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_level002 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】ひらめき入手ジェムの割合　3段階目
		/// </summary>
		public static string Q_LO_ME_quest_level003()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_level003 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】ひらめき入手ジェムの割合　4段階目
		/// </summary>
		public static string Q_LO_ME_quest_level004()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_level004 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】ひらめき入手ジェムの割合 5段階目
		/// </summary>
		public static string Q_LO_ME_quest_level005()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_level005 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME】ひらめき入手ジェムの割合　6段階目
		/// </summary>
		public static string Q_LO_ME_quest_level006()
		{
			return MstData.Text[ TextID.Q_LO_ME_quest_level006 ]; 
		}
		/// <summary>
		/// 【Q_LO_ME_SNS】共通の文章
		/// </summary>
		public static string Q_LO_ME_SNS_multikey()
		{
			return MstData.Text[ TextID.Q_LO_ME_SNS_multikey ]; 
		}
		/// <summary>
		/// 【Q_LO_ME_SNS_D1】コードコピーでのオールの効果説明文
		/// </summary>
		public static string Q_LO_ME_SNS_D1_txt()
		{
			return MstData.Text[ TextID.Q_LO_ME_SNS_D1_txt ]; 
		}
		/// <summary>
		/// 【Q_LO_ME_SNS_D1】コードサポートなし
		/// </summary>
		public static string Q_LO_ME_SNS_D1_nega()
		{
			return MstData.Text[ TextID.Q_LO_ME_SNS_D1_nega ]; 
		}
		/// <summary>
		/// 【Q_LO_ME_SNS_D1】コードサポートあり
		/// </summary>
		public static string Q_LO_ME_SNS_D1_posi()
		{
			return MstData.Text[ TextID.Q_LO_ME_SNS_D1_posi ]; 
		}
		/// <summary>
		/// 【Q_LO_ME_SNS_D2】コードコピーでのオールの効果説明文
		/// </summary>
		public static string Q_LO_ME_SNS_D2_txt()
		{
			return MstData.Text[ TextID.Q_LO_ME_SNS_D2_txt ]; 
		}
		/// <summary>
		/// 【Q_LO_ME_SNS_D2】コードサポート:ホームへ戻る
		/// </summary>
		public static string Q_LO_ME_SNS_D2_home()
		{
			return MstData.Text[ TextID.Q_LO_ME_SNS_D2_home ]; 
		}
		/// <summary>
		/// 【Q_D_ST】タイトル
		/// </summary>
		public static string Q_D_ST_title()
		{
			return MstData.Text[ TextID.Q_D_ST_title ]; 
		}
		/// <summary>
		/// 【Q_D_ST】固定文章
		/// </summary>
		public static string Q_D_ST_txt001()
		{
			return MstData.Text[ TextID.Q_D_ST_txt001 ]; 
		}
		/// <summary>
		/// Formats TextID.Q_D_ST_txt002 with one argument. Q_D_ST_txt001 above is the fixed part,
		/// read without formatting.
		/// </summary>
		public static string Q_D_ST_txt002(object A)
		{
			return MstData.Text.Format( TextID.Q_D_ST_txt002, A ); 
		}
		/// <summary>
		/// 【Q_D_ST】固定文章
		/// </summary>
		public static string Q_D_ST_owned_txt()
		{
			return MstData.Text[ TextID.Q_D_ST_owned_txt ]; 
		}
		/// <summary>
		/// 【Q_D_ST】所持数
		/// </summary>
		public static string Q_D_ST_owned(object A)
		{
			// Pairs with Q_D_ST_owned_txt, which returns the fixed entry. This method formats a
			// separate entry with the value passed in, so a zero or negative figure reaches Format
			// as is.
			return MstData.Text.Format( TextID.Q_D_ST_owned, A ); 
		}
		/// <summary>
		/// 【Q_D_ST】閉じる
		/// </summary>
		public static string Q_D_ST_close()
		{
			// Each dialog group has its own close method and TextID, for example Q_D_ST_close,
			// Q_D_CT_close, Q_D_SH_close and Q_D_E_close. None is shared, so rewording one button
			// leaves the others as they are.
			return MstData.Text[ TextID.Q_D_ST_close ]; 
		}
		/// <summary>
		/// 【Q_D_ST】使用
		/// </summary>
		public static string Q_D_ST_use()
		{
			return MstData.Text[ TextID.Q_D_ST_use ]; 
		}
		/// <summary>
		/// 【Q_D_CT】固定文章
		/// </summary>
		public static string Q_D_CT_txt001()
		{
			return MstData.Text[ TextID.Q_D_CT_txt001 ]; 
		}
		/// <summary>
		/// Formats TextID.Q_D_CT_txt002 with one argument. It follows the same layout as the Q_D_ST
		/// group, with Q_D_CT_txt001 as the plain companion, but reads different entries.
		/// </summary>
		public static string Q_D_CT_txt002(object A)
		{
			return MstData.Text.Format( TextID.Q_D_CT_txt002, A ); 
		}
		/// <summary>
		/// 【Q_D_CT】固定文章
		/// </summary>
		public static string Q_D_CT_owned_txt()
		{
			return MstData.Text[ TextID.Q_D_CT_owned_txt ]; 
		}
		/// <summary>
		/// 【Q_D_CT】現在の所持ジェム数
		/// </summary>
		public static string Q_D_CT_owned(object A)
		{
			// Same pattern as Q_D_ST_owned: the plain label comes from Q_D_CT_owned_txt and the
			// value is formatted here with its own entry.
			return MstData.Text.Format( TextID.Q_D_CT_owned, A ); 
		}
		/// <summary>
		/// 【Q_D_CT】エラー文
		/// </summary>
		public static string Q_D_CT_not_enough()
		{
			return MstData.Text[ TextID.Q_D_CT_not_enough ]; 
		}
		/// <summary>
		/// 【Q_D_CT】閉じる
		/// </summary>
		public static string Q_D_CT_close()
		{
			return MstData.Text[ TextID.Q_D_CT_close ]; 
		}
		/// <summary>
		/// 【Q_D_CT】購入
		/// </summary>
		public static string Q_D_CT_buy()
		{
			return MstData.Text[ TextID.Q_D_CT_buy ]; 
		}
		/// <summary>
		/// 【Q_D_SH】繋ぎ文
		/// </summary>
		public static string Q_D_SH_txt()
		{
			return MstData.Text[ TextID.Q_D_SH_txt ]; 
		}
		/// <summary>
		/// 【Q_D_SH】閉じる
		/// </summary>
		public static string Q_D_SH_close()
		{
			return MstData.Text[ TextID.Q_D_SH_close ]; 
		}
		/// <summary>
		/// 【Q_D_E】繋ぎ文
		/// </summary>
		public static string Q_D_E_txt001()
		{
			return MstData.Text[ TextID.Q_D_E_txt001 ]; 
		}
		/// <summary>
		/// 【Q_D_E】固定文章
		/// </summary>
		public static string Q_D_E_num_txt()
		{
			return MstData.Text[ TextID.Q_D_E_num_txt ]; 
		}
		/// <summary>
		/// A two-argument method: the first and second parameters go to MstData.Text.Format in the
		/// order received. Swapping them at the call site swaps them in the call.
		/// </summary>
		public static string Q_D_E_num(object A, object B)
		{
			return MstData.Text.Format( TextID.Q_D_E_num, A, B ); 
		}
		/// <summary>
		/// 【Q_D_E】繋ぎ文
		/// </summary>
		public static string Q_D_E_txt002()
		{
			return MstData.Text[ TextID.Q_D_E_txt002 ]; 
		}
		/// <summary>
		/// 【Q_D_E】ガチャ期間
		/// </summary>
		public static string Q_D_E_tearm()
		{
			return MstData.Text[ TextID.Q_D_E_tearm ]; 
		}
		/// <summary>
		/// 【Q_D_E】ガチャボタン
		/// </summary>
		public static string Q_D_E_box()
		{
			return MstData.Text[ TextID.Q_D_E_box ]; 
		}
		/// <summary>
		/// 【Q_D_E】閉じる
		/// </summary>
		public static string Q_D_E_close()
		{
			return MstData.Text[ TextID.Q_D_E_close ]; 
		}
		/// <summary>
		/// 【Q_D_S】あと
		/// </summary>
		public static string Q_D_S_time_txt()
		{
			return MstData.Text[ TextID.Q_D_S_time_txt ]; 
		}
		/// <summary>
		/// 【Q_D_S】閉じる
		/// </summary>
		public static string Q_D_S_time_close()
		{
			return MstData.Text[ TextID.Q_D_S_time_close ]; 
		}
		/// <summary>
		/// 【Q_D_S】に参加できます
		/// </summary>
		public static string Q_D_S_Runit_txt()
		{
			return MstData.Text[ TextID.Q_D_S_Runit_txt ]; 
		}
		/// <summary>
		/// 【Q_D_S】閉じる
		/// </summary>
		public static string Q_D_S_Runit_close()
		{
			return MstData.Text[ TextID.Q_D_S_Runit_close ]; 
		}
		/// <summary>
		/// 【Q_D_S】所属条件を満たしていません
		/// </summary>
		public static string Q_D_S_Sunit_txt()
		{
			return MstData.Text[ TextID.Q_D_S_Sunit_txt ]; 
		}
		/// <summary>
		/// 【Q_D_S】閉じる
		/// </summary>
		public static string Q_D_S_Sunit_close()
		{
			return MstData.Text[ TextID.Q_D_S_Sunit_close ]; 
		}
		/// <summary>
		/// 【Q_D_S】バトルへ進む
		/// </summary>
		public static string Q_D_S_Sunit_battle()
		{
			return MstData.Text[ TextID.Q_D_S_Sunit_battle ]; 
		}
		/// <summary>
		/// 【Q_D_MR】残り
		/// </summary>
		public static string Q_D_MR_time_txt()
		{
			return MstData.Text[ TextID.Q_D_MR_time_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MR】こちらのクエストへの参加が可能です
		/// </summary>
		public static string Q_D_MR_time_quest()
		{
			return MstData.Text[ TextID.Q_D_MR_time_quest ]; 
		}
		/// <summary>
		/// 【Q_D_MR】に参加できます
		/// </summary>
		public static string Q_D_MR_Runit_txt()
		{
			return MstData.Text[ TextID.Q_D_MR_Runit_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MR】閉じる
		/// </summary>
		public static string Q_D_MR_Runit_close()
		{
			return MstData.Text[ TextID.Q_D_MR_Runit_close ]; 
		}
		/// <summary>
		/// 【Q_D_MR】所属条件を満たしていません
		/// </summary>
		public static string Q_D_MR_Sunit_txt()
		{
			return MstData.Text[ TextID.Q_D_MR_Sunit_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MR】閉じる
		/// </summary>
		public static string Q_D_MR_Sunit_close()
		{
			return MstData.Text[ TextID.Q_D_MR_Sunit_close ]; 
		}
		/// <summary>
		/// 【Q_D_MR】バトルへ進む
		/// </summary>
		public static string Q_D_MR_Sunit_battle()
		{
			return MstData.Text[ TextID.Q_D_MR_Sunit_battle ]; 
		}
		/// <summary>
		/// 【Q_D_MR】メンバー募集終了時のロビーに進むボタン文章
		/// </summary>
		public static string Q_D_MR_lobby_txt()
		{
			return MstData.Text[ TextID.Q_D_MR_lobby_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MR】メンバー募集終了時のロビーに進む時のウィンドウを閉じるボタン
		/// </summary>
		public static string Q_D_MR_lobby_close()
		{
			return MstData.Text[ TextID.Q_D_MR_lobby_close ]; 
		}
		/// <summary>
		/// 【Q_D_MS】メンバー募集終了まで
		/// </summary>
		public static string Q_D_MS_time_txt()
		{
			return MstData.Text[ TextID.Q_D_MS_time_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MS】の残り時間
		/// </summary>
		public static string Q_D_MS_time_quest()
		{
			return MstData.Text[ TextID.Q_D_MS_time_quest ]; 
		}
		/// <summary>
		/// 【Q_D_MS】現在のメンバー
		/// </summary>
		public static string Q_D_MS_member_txt()
		{
			return MstData.Text[ TextID.Q_D_MS_member_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MS】メンバーの数だけクエスト開始が可能です
		/// </summary>
		public static string Q_D_MS_member_nega()
		{
			return MstData.Text[ TextID.Q_D_MS_member_nega ]; 
		}
		/// <summary>
		/// 【Q_D_MS】クエスト開始の時間が来たら
		/// </summary>
		public static string Q_D_MS_time_start()
		{
			return MstData.Text[ TextID.Q_D_MS_time_start ]; 
		}
		/// <summary>
		/// 【Q_D_MS】部屋から退室するウィンドウの文章
		/// </summary>
		public static string Q_D_MS_leave_txt()
		{
			return MstData.Text[ TextID.Q_D_MS_leave_txt ]; 
		}
		/// <summary>
		/// 【Q_D_MS】閉じる
		/// </summary>
		public static string Q_D_MS_leave_close()
		{
			return MstData.Text[ TextID.Q_D_MS_leave_close ]; 
		}
		/// <summary>
		/// 【Q_D_MS】退室ボタン
		/// </summary>
		public static string Q_D_MS_leave_leaderMR()
		{
			return MstData.Text[ TextID.Q_D_MS_leave_leaderMR ]; 
		}
		/// <summary>
		/// 【Q_D_ME】通信に時間がかかっています
		/// </summary>
		public static string Q_D_ME_time_txt()
		{
			// Q_D_ME_time_txt and Q_D_ME_slow_txt share a summary but read separate TextID values,
			// so each can be worded on its own.
			return MstData.Text[ TextID.Q_D_ME_time_txt ]; 
		}
		/// <summary>
		/// 【Q_D_ME】バトルが始まりませんでした
		/// </summary>
		public static string Q_D_ME_time_quest()
		{
			return MstData.Text[ TextID.Q_D_ME_time_quest ]; 
		}
		/// <summary>
		/// 【Q_D_ME】通信に時間がかかっています
		/// </summary>
		public static string Q_D_ME_slow_txt()
		{
			return MstData.Text[ TextID.Q_D_ME_slow_txt ]; 
		}
		/// <summary>
		/// 【Q_D_ME】メンバー全員の参加確認が
		/// </summary>
		public static string Q_D_ME_sloe_quest()
		{
			return MstData.Text[ TextID.Q_D_ME_sloe_quest ]; 
		}
		/// <summary>
		/// 【Q_D_ME】急なトラブルが発生しました
		/// </summary>
		public static string Q_D_ME_disband_txt()
		{
			return MstData.Text[ TextID.Q_D_ME_disband_txt ]; 
		}
		/// <summary>
		/// 【Q_D_ME】以降にメンバーが全員移動できませんでした
		/// </summary>
		public static string Q_D_ME_disband_quest()
		{
			return MstData.Text[ TextID.Q_D_ME_disband_quest ]; 
		}
		/// <summary>
		/// 【Q_D_all】スタミナ0
		/// </summary>
		public static string Q_D_all_stamina()
		{
			// All four Q_D_all methods read their entries without formatting. The digits shown in
			// their summaries are not passed in by this class.
			return MstData.Text[ TextID.Q_D_all_stamina ]; 
		}
		/// <summary>
		/// 【Q_D_all】バトル0000回
		/// </summary>
		public static string Q_D_all_battle()
		{
			return MstData.Text[ TextID.Q_D_all_battle ]; 
		}
		/// <summary>
		/// 【Q_D_all】クエスト0000回
		/// </summary>
		public static string Q_D_all_quest()
		{
			return MstData.Text[ TextID.Q_D_all_quest ]; 
		}
		/// <summary>
		/// 【Q_D_all】エネミー000体
		/// </summary>
		public static string Q_D_all_enemy()
		{
			return MstData.Text[ TextID.Q_D_all_enemy ]; 
		}
		/// <summary>
		/// Formats TextID.Q_TT_day with one value. This method formats only one unit; combining
		/// day, hour and minute text is not done anywhere in this class.
		/// </summary>
		public static string Q_TT_day(object A)
		{
			return MstData.Text.Format( TextID.Q_TT_day, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_TT_hour. No conversion happens here, so the caller must compute the
		/// hour figure before passing it.
		/// </summary>
		public static string Q_TT_hour(object A)
		{
			return MstData.Text.Format( TextID.Q_TT_hour, A ); 
		}
		/// <summary>
		/// Formats TextID.Q_TT_minute with one argument. It is the last of the three Q_TT methods,
		/// each reading its own entry.
		/// </summary>
		public static string Q_TT_minute(object A)
		{
			return MstData.Text.Format( TextID.Q_TT_minute, A ); 
		}
		/// <summary>
		/// 【Q_M_ED】通信エラーOK時の文章
		/// </summary>
		public static string Q_M_ED_txt()
		{
			return MstData.Text[ TextID.Q_M_ED_txt ]; 
		}
		/// <summary>
		/// 【Q_M_ED】エラーウィンドウを閉じる
		/// </summary>
		public static string Q_M_ED_close()
		{
			return MstData.Text[ TextID.Q_M_ED_close ]; 
		}
		/// <summary>
		/// 【Q_MR_error】固定文章
		/// </summary>
		public static string Q_MR_error_txt()
		{
			return MstData.Text[ TextID.Q_MR_error_txt ]; 
		}
		/// <summary>
		/// 【Q_MR_error】マルチクエストのロビーに戻るボタン
		/// </summary>
		public static string Q_MR_error_quest()
		{
			return MstData.Text[ TextID.Q_MR_error_quest ]; 
		}
		/// <summary>
		/// 【Q_M_GPS_error】固定文章
		/// </summary>
		public static string Q_M_GPS_error_txt001()
		{
			// Q_M_GPS_error_txt001 and Q_M_GPS_error_txt002 are separate plain lookups. The class
			// does not join them, so a caller gets each part on its own.
			return MstData.Text[ TextID.Q_M_GPS_error_txt001 ]; 
		}
		/// <summary>
		/// 【Q_M_GPS_error】^改行^
		/// </summary>
		public static string Q_M_GPS_error_txt002()
		{
			return MstData.Text[ TextID.Q_M_GPS_error_txt002 ]; 
		}
		/// <summary>
		/// 【Q_M_GPS_error】OKボタン
		/// </summary>
		public static string Q_M_GPS_error_ok()
		{
			return MstData.Text[ TextID.Q_M_GPS_error_ok ]; 
		}
		/// <summary>
		/// Formats TextID.Q_D_hard_mode_open_title with one argument. The text method below also
		/// takes one argument, while the ok method takes none.
		/// </summary>
		public static string Q_D_hard_mode_open_title(object A)
		{
			return MstData.Text.Format( TextID.Q_D_hard_mode_open_title, A ); 
		}
		/// <summary>
		/// 【Q_D_hard_mode_open】okボタンを押すとハードモードに挑戦できるようになります
		/// </summary>
		public static string Q_D_hard_mode_open_text(object A)
		{
			return MstData.Text.Format( TextID.Q_D_hard_mode_open_text, A ); 
		}
		/// <summary>
		/// 【Q_D_hard_mode_open】固定文章
		/// </summary>
		public static string Q_D_hard_mode_open_ok()
		{
			return MstData.Text[ TextID.Q_D_hard_mode_open_ok ]; 
		}
		/// <summary>
		/// Formats TextID.BA_battle_num with two arguments, passed to Format in the order received.
		/// </summary>
		public static string BA_battle_num(object A, object B)
		{
			return MstData.Text.Format( TextID.BA_battle_num, A, B ); 
		}
		/// <summary>
		/// Formats TextID.BA_battle_turn with two arguments. It has the same two-value shape as
		/// BA_battle_num but reads a separate entry.
		/// </summary>
		public static string BA_battle_turn(object A, object B)
		{
			return MstData.Text.Format( TextID.BA_battle_turn, A, B ); 
		}
		/// <summary>
		/// 【BA】スタンプ表示
		/// </summary>
		public static string BA_stamp()
		{
			return MstData.Text[ TextID.BA_stamp ]; 
		}
		/// <summary>
		/// 【BA】モンスターHP
		/// </summary>
		public static string BA_Ihp()
		{
			return MstData.Text[ TextID.BA_Ihp ]; 
		}
		/// <summary>
		/// Formats TextID.BA_hp with two arguments in the order given. BA_Ihp above supplies the
		/// unformatted companion entry.
		/// </summary>
		public static string BA_hp(object A, object B)
		{
			return MstData.Text.Format( TextID.BA_hp, A, B ); 
		}
		/// <summary>
		/// Formats TextID.BA_gold with one argument. Nothing here checks the value, so zero or a
		/// negative amount is passed to Format as is.
		/// </summary>
		public static string BA_gold(object A)
		{
			return MstData.Text.Format( TextID.BA_gold, A ); 
		}
		/// <summary>
		/// 【BA】レアリティN表記
		/// </summary>
		public static string BA_rality001(object A)
		{
			// BA_rality001 to 003 each take one argument and read their own entry. None takes a
			// rarity value, so selecting the rarity means selecting the method.
			return MstData.Text.Format( TextID.BA_rality001, A ); 
		}
		/// <summary>
		/// 【BA】レアリティR表記
		/// </summary>
		public static string BA_rality002(object A)
		{
			return MstData.Text.Format( TextID.BA_rality002, A ); 
		}
		/// <summary>
		/// 【BA】レアリティH表記
		/// </summary>
		public static string BA_rality003(object A)
		{
			return MstData.Text.Format( TextID.BA_rality003, A ); 
		}
		/// <summary>
		/// 【BA】コンボチャージに溜まったジェムの合計
		/// </summary>
		public static string BA_gem_all(object A)
		{
			return MstData.Text.Format( TextID.BA_gem_all, A ); 
		}
		/// <summary>
		/// 【BA】メニュー名称
		/// </summary>
		public static string BA_menu()
		{
			return MstData.Text[ TextID.BA_menu ]; 
		}
		/// <summary>
		/// Formats TextID.BA_f_gem with one argument. BA_f_gem, BA_w_gem, BA_t_gem, BA_r_gem and
		/// BA_d_gem are five parallel methods with one TextID each. This class offers no lookup by
		/// letter, so choosing among them at run time is left to the caller.
		/// </summary>
		public static string BA_f_gem(object A)
		{
			return MstData.Text.Format( TextID.BA_f_gem, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_w_gem with one argument; it is the second of the five gem methods.
		/// </summary>
		public static string BA_w_gem(object A)
		{
			return MstData.Text.Format( TextID.BA_w_gem, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_t_gem with one argument, passed unchanged.
		/// </summary>
		public static string BA_t_gem(object A)
		{
			return MstData.Text.Format( TextID.BA_t_gem, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_r_gem with one argument, passed unchanged.
		/// </summary>
		public static string BA_r_gem(object A)
		{
			return MstData.Text.Format( TextID.BA_r_gem, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_d_gem with one argument; it is the last of the five gem methods.
		/// </summary>
		public static string BA_d_gem(object A)
		{
			return MstData.Text.Format( TextID.BA_d_gem, A ); 
		}
		/// <summary>
		/// 【BA】防御ボタン
		/// </summary>
		public static string BA_defend()
		{
			return MstData.Text[ TextID.BA_defend ]; 
		}
		/// <summary>
		/// 【BA】休憩ボタン
		/// </summary>
		public static string BA_rest()
		{
			return MstData.Text[ TextID.BA_rest ]; 
		}
		/// <summary>
		/// 【BA】チャージボタン
		/// </summary>
		public static string BA_charge()
		{
			return MstData.Text[ TextID.BA_charge ]; 
		}
		/// <summary>
		/// 【BA】脅迫ボタン
		/// </summary>
		public static string BA_terror()
		{
			return MstData.Text[ TextID.BA_terror ]; 
		}
		/// <summary>
		/// 【BA】モンスター撃破数
		/// </summary>
		public static string BA_enemy_count(object A)
		{
			// Pairs in shape with BA_boss_count below: both format one value, each into its own
			// entry.
			return MstData.Text.Format( TextID.BA_enemy_count, A ); 
		}
		/// <summary>
		/// 【BA】ボスエネミー撃破数
		/// </summary>
		public static string BA_boss_count(object A)
		{
			return MstData.Text.Format( TextID.BA_boss_count, A ); 
		}
		/// <summary>
		/// 【BA】クエスト失敗
		/// </summary>
		public static string BA_gameover()
		{
			return MstData.Text[ TextID.BA_gameover ]; 
		}
		/// <summary>
		/// Formats TextID.BA_nomal_turn with one argument. The two-argument BA_limit_turn and
		/// BA_count_turn read other entries.
		/// </summary>
		public static string BA_nomal_turn(object A)
		{
			return MstData.Text.Format( TextID.BA_nomal_turn, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_limit_turn with two arguments, forwarded first then second.
		/// </summary>
		public static string BA_limit_turn(object A, object B)
		{
			return MstData.Text.Format( TextID.BA_limit_turn, A, B ); 
		}
		/// <summary>
		/// 【BA】連携攻撃
		/// </summary>
		public static string BA_link()
		{
			return MstData.Text[ TextID.BA_link ]; 
		}
		/// <summary>
		/// Returns the BA_1p entry. BA_1p, BA_2p and BA_3p are parameterless and read separate
		/// entries, so the caller picks among them itself.
		/// </summary>
		public static string BA_1p()
		{
			return MstData.Text[ TextID.BA_1p ]; 
		}
		/// <summary>
		/// Plain lookup of TextID.BA_2p, independent of the 1p and 3p entries.
		/// </summary>
		public static string BA_2p()
		{
			return MstData.Text[ TextID.BA_2p ]; 
		}
		/// <summary>
		/// Plain lookup of TextID.BA_3p, the last of the three player entries.
		/// </summary>
		public static string BA_3p()
		{
			return MstData.Text[ TextID.BA_3p ]; 
		}
		/// <summary>
		/// 【BA】コンボ
		/// </summary>
		public static string BA_combo(object A)
		{
			return MstData.Text.Format( TextID.BA_combo, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_damage001 with one argument. No sign or range check is made, so
		/// whatever value the caller passes reaches Format unchanged.
		/// </summary>
		public static string BA_damage001(object A)
		{
			return MstData.Text.Format( TextID.BA_damage001, A ); 
		}
		/// <summary>
		/// 【BA】HP回復テキスト000
		/// </summary>
		public static string BA_recovery001(object A)
		{
			return MstData.Text.Format( TextID.BA_recovery001, A ); 
		}
		/// <summary>
		/// 【BA】ミステキスト000
		/// </summary>
		public static string BA_miss001()
		{
			return MstData.Text[ TextID.BA_miss001 ]; 
		}
		/// <summary>
		/// Formats TextID.BA_F_attack with one argument. BA_F_cutin below formats a different
		/// entry, also with one argument.
		/// </summary>
		public static string BA_F_attack(object A)
		{
			return MstData.Text.Format( TextID.BA_F_attack, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_S_skill with one argument, passed unchanged.
		/// </summary>
		public static string BA_S_skill(object A)
		{
			return MstData.Text.Format( TextID.BA_S_skill, A ); 
		}
		/// <summary>
		/// 【BA】召喚用文章
		/// </summary>
		public static string BA_synchro()
		{
			return MstData.Text[ TextID.BA_synchro ]; 
		}
		/// <summary>
		/// 【BA】召喚士の名前
		/// </summary>
		public static string BA_synchro_name()
		{
			return MstData.Text[ TextID.BA_synchro_name ]; 
		}
		/// <summary>
		/// 【BA】固有スキル名テキスト演出
		/// </summary>
		public static string BA_F_cutin(object A)
		{
			return MstData.Text.Format( TextID.BA_F_cutin, A ); 
		}
		/// <summary>
		/// 【BA】クエストクリア
		/// </summary>
		public static string BA_quest_clear()
		{
			// BA_quest_clear and BA_S_wuest_clear share a summary but read different TextID
			// entries, so their texts can differ.
			return MstData.Text[ TextID.BA_quest_clear ]; 
		}
		/// <summary>
		/// 【BA】クエストクリア
		/// </summary>
		public static string BA_S_wuest_clear()
		{
			return MstData.Text[ TextID.BA_S_wuest_clear ]; 
		}
		/// <summary>
		/// Formats TextID.BA_user001 with one argument. RE_Q_user001 among the result texts reads a
		/// different entry.
		/// </summary>
		public static string BA_user001(object A)
		{
			return MstData.Text.Format( TextID.BA_user001, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_count_turn with two arguments. With Q_D_E_num, BA_battle_num,
		/// BA_battle_turn, BA_hp and BA_limit_turn, it is one of the six two-argument methods in
		/// this class.
		/// </summary>
		public static string BA_count_turn(object A, object B)
		{
			return MstData.Text.Format( TextID.BA_count_turn, A, B ); 
		}
		/// <summary>
		/// 【BA】固定文章
		/// </summary>
		public static string BA_final_turn()
		{
			return MstData.Text[ TextID.BA_final_turn ]; 
		}
		/// <summary>
		/// 【BA】通常エネミー撃破「^数値^ポイントの経験値を獲得しました」
		/// </summary>
		public static string BA_battle_txt()
		{
			return MstData.Text[ TextID.BA_battle_txt ]; 
		}
		/// <summary>
		/// 【BA】ボスエネミー撃破「^数値^ポイントの経験値を獲得しました」
		/// </summary>
		public static string BA_boss_battle_txt()
		{
			return MstData.Text[ TextID.BA_boss_battle_txt ]; 
		}
		/// <summary>
		/// 【BA_M】確認ウィンドウタイトル
		/// </summary>
		public static string BA_M_title()
		{
			return MstData.Text[ TextID.BA_M_title ]; 
		}
		/// <summary>
		/// 【BA_M】メガモンアイコン
		/// </summary>
		public static string BA_M_fin_icon001()
		{
			return MstData.Text[ TextID.BA_M_fin_icon001 ]; 
		}
		/// <summary>
		/// Formats TextID.BA_M_fin_name001 with one argument. BA_M_fin_icon001 above is its
		/// parameterless neighbour.
		/// </summary>
		public static string BA_M_fin_name001(object A)
		{
			return MstData.Text.Format( TextID.BA_M_fin_name001, A ); 
		}
		/// <summary>
		/// 【BA_M】状態異常レベル
		/// </summary>
		public static string BA_M_fin_gage001(object A)
		{
			return MstData.Text.Format( TextID.BA_M_fin_gage001, A ); 
		}
		/// <summary>
		/// 【BA_M】メガモン必殺技ボタン文章
		/// </summary>
		public static string BA_M_fin_button()
		{
			return MstData.Text[ TextID.BA_M_fin_button ]; 
		}
		/// <summary>
		/// 【BA_M】メガモンが行動可能に
		/// </summary>
		public static string BA_M_fin_rest()
		{
			return MstData.Text[ TextID.BA_M_fin_rest ]; 
		}
		/// <summary>
		/// 【BA_M】必殺技制限
		/// </summary>
		public static string BA_M_fin_limit_txt()
		{
			return MstData.Text[ TextID.BA_M_fin_limit_txt ]; 
		}
		/// <summary>
		/// Formats TextID.BA_M_fin_limit with one argument. BA_M_fin_limit_txt is the plain entry
		/// beside it.
		/// </summary>
		public static string BA_M_fin_limit(object A)
		{
			return MstData.Text.Format( TextID.BA_M_fin_limit, A ); 
		}
		/// <summary>
		/// 【BA_M】メガモンスキルを見るボタン
		/// </summary>
		public static string BA_M_ski_button()
		{
			return MstData.Text[ TextID.BA_M_ski_button ]; 
		}
		/// <summary>
		/// 【BA_M】メガモンスキル名
		/// </summary>
		public static string BA_M_ski_title()
		{
			return MstData.Text[ TextID.BA_M_ski_title ]; 
		}
		/// <summary>
		/// 【BA_M】皆既日食
		/// </summary>
		public static string BA_M_ski_icon(object A)
		{
			return MstData.Text.Format( TextID.BA_M_ski_icon, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_M_ski_name001 with one argument. Like BA_M_ski_icon and
		/// BA_M_ski_timing around it, the value is passed through without change.
		/// </summary>
		public static string BA_M_ski_name001(object A)
		{
			return MstData.Text.Format( TextID.BA_M_ski_name001, A ); 
		}
		/// <summary>
		/// 【BA_M】状態異常の爆発タイミング
		/// </summary>
		public static string BA_M_ski_timing(object A)
		{
			return MstData.Text.Format( TextID.BA_M_ski_timing, A ); 
		}
		/// <summary>
		/// 【BA_M】メガモン必殺技「No」を押した時の文章
		/// </summary>
		public static string BA_M_fin()
		{
			return MstData.Text[ TextID.BA_M_fin ]; 
		}
		/// <summary>
		/// 【BA_M】ウィンドウを閉じる
		/// </summary>
		public static string BA_M_close()
		{
			return MstData.Text[ TextID.BA_M_close ]; 
		}
		/// <summary>
		/// 【BA_MG】メガモン
		/// </summary>
		public static string BA_MG_count(object A)
		{
			return MstData.Text.Format( TextID.BA_MG_count, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_MG_multi_count001 with one argument. BA_MG_count reads a different
		/// entry with the same single-value shape.
		/// </summary>
		public static string BA_MG_multi_count001(object A)
		{
			return MstData.Text.Format( TextID.BA_MG_multi_count001, A ); 
		}
		/// <summary>
		/// 【BA_MG】メガモン必殺技アナウンス
		/// </summary>
		public static string BA_MG_announce(object A)
		{
			return MstData.Text.Format( TextID.BA_MG_announce, A ); 
		}
		/// <summary>
		/// 【BA_QM】ウィンドウタイトル
		/// </summary>
		public static string BA_QM_title()
		{
			return MstData.Text[ TextID.BA_QM_title ]; 
		}
		/// <summary>
		/// Formats TextID.BA_QM_quest001 with one argument. The 002 version below differs only in
		/// its TextID.
		/// </summary>
		public static string BA_QM_quest001(object A)
		{
			return MstData.Text.Format( TextID.BA_QM_quest001, A ); 
		}
		/// <summary>
		/// Formats TextID.BA_QM_quest002 with one argument, passed unchanged.
		/// </summary>
		public static string BA_QM_quest002(object A)
		{
			return MstData.Text.Format( TextID.BA_QM_quest002, A ); 
		}
		/// <summary>
		/// 【BA_QM】クエストミッションテキスト
		/// </summary>
		public static string BA_QM_mission_txt()
		{
			return MstData.Text[ TextID.BA_QM_mission_txt ]; 
		}
		/// <summary>
		/// Formats TextID.BA_QM_mission001 with three arguments. Only this method and RE_RR_txt
		/// take three in this class, and all three are handed to Format in the order received.
		/// </summary>
		public static string BA_QM_mission001(object A, object B, object C)
		{
			return MstData.Text.Format( TextID.BA_QM_mission001, A, B, C ); 
		}
		/// <summary>
		/// 【BA_QM】ボイン
		/// </summary>
		public static string BA_QM_mission002()
		{
			return MstData.Text[ TextID.BA_QM_mission002 ]; 
		}
		/// <summary>
		/// 【BA_QM】シャカ
		/// </summary>
		public static string BA_QM_mission003()
		{
			return MstData.Text[ TextID.BA_QM_mission003 ]; 
		}
		/// <summary>
		/// 【BA_QM】現在のサブミッションテキスト
		/// </summary>
		public static string BA_QM_son_mission()
		{
			return MstData.Text[ TextID.BA_QM_son_mission ]; 
		}
		/// <summary>
		/// 【BA_QM】達成テキスト
		/// </summary>
		public static string BA_QM_mission_already(object A)
		{
			return MstData.Text.Format( TextID.BA_QM_mission_already, A ); 
		}
		/// <summary>
		/// 【BA_QM】リタイアフェーズに移行するボタン
		/// </summary>
		public static string BA_QM_retire()
		{
			return MstData.Text[ TextID.BA_QM_retire ]; 
		}
		/// <summary>
		/// 【BA_QM】ウィンドウを閉じる
		/// </summary>
		public static string BA_QM_close()
		{
			return MstData.Text[ TextID.BA_QM_close ]; 
		}
		/// <summary>
		/// 【BA_RM】リタイア時の警告文章
		/// </summary>
		public static string BA_RM_txt001()
		{
			// BA_RM_txt001 to 003 are three separate plain lookups. The class does not join them,
			// so callers get each part on its own.
			return MstData.Text[ TextID.BA_RM_txt001 ]; 
		}
		/// <summary>
		/// 【BA_RM】リタイア時の警告文章2
		/// </summary>
		public static string BA_RM_txt002()
		{
			return MstData.Text[ TextID.BA_RM_txt002 ]; 
		}
		/// <summary>
		/// 【BA_RM】リタイア時の警告文章3
		/// </summary>
		public static string BA_RM_txt003()
		{
			return MstData.Text[ TextID.BA_RM_txt003 ]; 
		}
		/// <summary>
		/// 【BA_RM】ウィンドウを閉じる
		/// </summary>
		public static string BA_RM_nega()
		{
			return MstData.Text[ TextID.BA_RM_nega ]; 
		}
		/// <summary>
		/// 【BA_RM】リタイアする処理
		/// </summary>
		public static string BA_RM_posi()
		{
			return MstData.Text[ TextID.BA_RM_posi ]; 
		}
		/// <summary>
		/// 【BA_SM】ウィンドウを閉じるボタン
		/// </summary>
		public static string BA_SM_close()
		{
			return MstData.Text[ TextID.BA_SM_close ]; 
		}
		/// <summary>
		/// 【BA_HM】固定文
		/// </summary>
		public static string BA_HM_txt001()
		{
			return MstData.Text[ TextID.BA_HM_txt001 ]; 
		}
		/// <summary>
		/// 【BA_HM】^モンスターが強くなる、使えるワザが多くなる^  固定文
		/// </summary>
		public static string BA_HM_txt002()
		{
			return MstData.Text[ TextID.BA_HM_txt002 ]; 
		}
		/// <summary>
		/// 【BA_HM】^クエストは同じ^  固定文
		/// </summary>
		public static string BA_HM_quest()
		{
			return MstData.Text[ TextID.BA_HM_quest ]; 
		}
		/// <summary>
		/// 【BA】HM100体クリアのお知らせ ハードモードになった時の文章男キャラ
		/// </summary>
		public static string BA_HM_SNS_txt001()
		{
			// Paired with BA_HM_SNS_home below; both are plain lookups of their own entries.
			return MstData.Text[ TextID.BA_HM_SNS_txt001 ]; 
		}
		/// <summary>
		/// 【BA】HM100体クリアのお知らせ ハードモードになった時の文章男キャラ：ホームへ戻る
		/// </summary>
		public static string BA_HM_SNS_home()
		{
			return MstData.Text[ TextID.BA_HM_SNS_home ]; 
		}
		/// <summary>
		/// 【BA_GM】固定文章
		/// </summary>
		public static string BA_GM_txt001(object A)
		{
			// BA_GM_txt001 is formatted with one argument, while BA_GM_txt002 below is read plain,
			// so the two parts come from separate entries.
			return MstData.Text.Format( TextID.BA_GM_txt001, A ); 
		}
		/// <summary>
		/// 【BA_GM】固定文章
		/// </summary>
		public static string BA_GM_txt002()
		{
			return MstData.Text[ TextID.BA_GM_txt002 ]; 
		}
		/// <summary>
		/// 【BA_GM】OKボタン
		/// </summary>
		public static string BA_GM_ok()
		{
			return MstData.Text[ TextID.BA_GM_ok ]; 
		}
		/// <summary>
		/// 【BA_CM】スキルチャージウィンドウタイトル
		/// </summary>
		public static string BA_CM_title()
		{
			return MstData.Text[ TextID.BA_CM_title ]; 
		}
		/// <summary>
		/// Formats TextID.BA_CM_txt with one argument. BA_CM_title supplies the plain companion
		/// entry.
		/// </summary>
		public static string BA_CM_txt(object A)
		{
			return MstData.Text.Format( TextID.BA_CM_txt, A ); 
		}
		/// <summary>
		/// 【BA_CM】スキルチャージをせずにコマンド実行
		/// </summary>
		public static string BA_CM_nega()
		{
			return MstData.Text[ TextID.BA_CM_nega ]; 
		}
		/// <summary>
		/// 【BA_CM】スキルチャージをして、コマンドを実行
		/// </summary>
		public static string BA_CM_posi()
		{
			return MstData.Text[ TextID.BA_CM_posi ]; 
		}
		/// <summary>
		/// 【BA_CM】スキーチャージ準備開始画面タイトル文章
		/// </summary>
		public static string BA_CM_M_time_txt()
		{
			return MstData.Text[ TextID.BA_CM_M_time_txt ]; 
		}
		/// <summary>
		/// Formats TextID.BA_CM_M_time with one argument. BA_CM_M_time_txt above is its plain
		/// companion.
		/// </summary>
		public static string BA_CM_M_time(object A)
		{
			return MstData.Text.Format( TextID.BA_CM_M_time, A ); 
		}
		/// <summary>
		/// 【BA_CM】スキルチャージウィンドウタイトル
		/// </summary>
		public static string BA_CM_C_title()
		{
			return MstData.Text[ TextID.BA_CM_C_title ]; 
		}
		/// <summary>
		/// Formats TextID.BA_CM_C_txt001. In the BA_CM_C group, texts 001 and 003 take an argument,
		/// while 002 and 004 are read plain.
		/// </summary>
		public static string BA_CM_C_txt001(object A)
		{
			return MstData.Text.Format( TextID.BA_CM_C_txt001, A ); 
		}
		/// <summary>
		/// 【BA_CM】固定文章
		/// </summary>
		public static string BA_CM_C_txt002()
		{
			return MstData.Text[ TextID.BA_CM_C_txt002 ]; 
		}
		/// <summary>
		/// Formats TextID.BA_CM_C_txt003 with one argument, following the same pattern as txt001.
		/// </summary>
		public static string BA_CM_C_txt003(object A)
		{
			return MstData.Text.Format( TextID.BA_CM_C_txt003, A ); 
		}
		/// <summary>
		/// 【BA_CM】固定文章
		/// </summary>
		public static string BA_CM_C_txt004()
		{
			return MstData.Text[ TextID.BA_CM_C_txt004 ]; 
		}
		/// <summary>
		/// 【BA_CM】ウインド表示をせずにスキル発動
		/// </summary>
		public static string BA_CM_C_nega()
		{
			return MstData.Text[ TextID.BA_CM_C_nega ]; 
		}
		/// <summary>
		/// 【BA_CM】スキルチャージして、スキルを発動するボタン
		/// </summary>
		public static string BA_CM_C_posi()
		{
			return MstData.Text[ TextID.BA_CM_C_posi ]; 
		}
		/// <summary>
		/// 【BA_CM】リカバリーチャージ準備開始画面タイトル文章
		/// </summary>
		public static string BA_CM_R_title()
		{
			return MstData.Text[ TextID.BA_CM_R_title ]; 
		}
		/// <summary>
		/// 【BA_CM】固定文章
		/// </summary>
		public static string BA_CM_R_txt001()
		{
			return MstData.Text[ TextID.BA_CM_R_txt001 ]; 
		}
		/// <summary>
		/// 【BA_CM】固定文章
		/// </summary>
		public static string BA_CM_R_txt002()
		{
			return MstData.Text[ TextID.BA_CM_R_txt002 ]; 
		}
		/// <summary>
		/// 【BA_CM】ウインド表示をせずに回復アイテム使用
		/// </summary>
		public static string BA_CM_R_nega()
		{
			return MstData.Text[ TextID.BA_CM_R_nega ]; 
		}
		/// <summary>
		/// 【BA_CM】リカバリーチャージて、回復アイテムを使用する
		/// </summary>
		public static string BA_CM_R_posi()
		{
			return MstData.Text[ TextID.BA_CM_R_posi ]; 
		}
		/// <summary>
		/// 【BA_CM】リミットチャージ準備開始画面タイトル文章
		/// </summary>
		public static string BA_CM_H_title()
		{
			return MstData.Text[ TextID.BA_CM_H_title ]; 
		}
		/// <summary>
		/// 【BA_CM】固定文章
		/// </summary>
		public static string BA_CM_H_txt()
		{
			return MstData.Text[ TextID.BA_CM_H_txt ]; 
		}
		/// <summary>
		/// 【RE_Q】タイトル
		/// </summary>
		public static string RE_Q_title()
		{
			// Opens the RE_Q group. Its labels, such as RE_Q_gold_txt and RE_Q_exp_txt, are plain
			// lookups, and the values go through separate formatting methods.
			return MstData.Text[ TextID.RE_Q_title ]; 
		}
		/// <summary>
		/// 【RE_Q】入手ジェム項目名
		/// </summary>
		public static string RE_Q_gold_txt()
		{
			return MstData.Text[ TextID.RE_Q_gold_txt ]; 
		}
		/// <summary>
		/// Formats TextID.RE_Q_gold with one argument. RE_Q_gold_txt is the plain companion, and
		/// the same pairing holds for RE_Q_exp_txt and RE_Q_exp.
		/// </summary>
		public static string RE_Q_gold(object A)
		{
			return MstData.Text.Format( TextID.RE_Q_gold, A ); 
		}
		/// <summary>
		/// 【RE_Q】獲得経験値項目名
		/// </summary>
		public static string RE_Q_exp_txt()
		{
			return MstData.Text[ TextID.RE_Q_exp_txt ]; 
		}
		/// <summary>
		/// Formats TextID.RE_Q_exp with one argument, passed unchanged.
		/// </summary>
		public static string RE_Q_exp(object A)
		{
			return MstData.Text.Format( TextID.RE_Q_exp, A ); 
		}
		/// <summary>
		/// Formats TextID.RE_Q_rank_txt with one argument. Unlike the gold and exp values, the rank
		/// text has no plain companion and always goes through Format.
		/// </summary>
		public static string RE_Q_rank_txt(object A)
		{
			return MstData.Text.Format( TextID.RE_Q_rank_txt, A ); 
		}
		/// <summary>
		/// Formats TextID.RE_Q_rank_up_txt with one argument. Its entry is separate from
		/// RE_Q_rank_txt, though both take one value.
		/// </summary>
		public static string RE_Q_rank_up_txt(object A)
		{
			return MstData.Text.Format( TextID.RE_Q_rank_up_txt, A ); 
		}
		/// <summary>
		/// 【RE_Q】獲得ボーナス項目名
		/// </summary>
		public static string RE_Q_bonus()
		{
			return MstData.Text[ TextID.RE_Q_bonus ]; 
		}
		/// <summary>
		/// Formats TextID.RE_Q_user001 with one argument; it is independent of BA_user001.
		/// </summary>
		public static string RE_Q_user001(object A)
		{
			return MstData.Text.Format( TextID.RE_Q_user001, A ); 
		}
		/// <summary>
		/// Formats TextID.RE_Q_pow001 with one argument, passed unchanged.
		/// </summary>
		public static string RE_Q_pow001(object A)
		{
			return MstData.Text.Format( TextID.RE_Q_pow001, A ); 
		}
		/// <summary>
		/// 【RE_Q】モンスター未入手
		/// </summary>
		public static string RE_Q_nada_txt()
		{
			return MstData.Text[ TextID.RE_Q_nada_txt ]; 
		}
		/// <summary>
		/// 【RE_Q】次へボタン
		/// </summary>
		public static string RE_Q_next()
		{
			return MstData.Text[ TextID.RE_Q_next ]; 
		}
		/// <summary>
		/// Returns the RE_RM_title entry through the indexer. The RE_RM texts mix plain entries
		/// (title, txt002, bonus003) with single-argument ones (txt001, bonus001, bonus002,
		/// beginner_end).
		/// </summary>
		public static string RE_RM_title()
		{
			return MstData.Text[ TextID.RE_RM_title ]; 
		}
		/// <summary>
		/// Formats TextID.RE_RM_txt001 with one argument. RE_RM_txt002 below is the plain follow-on
		/// entry.
		/// </summary>
		public static string RE_RM_txt001(object A)
		{
			return MstData.Text.Format( TextID.RE_RM_txt001, A ); 
		}
		/// <summary>
		/// 【RE_RM】ボーナスがあってませんよ！
		/// </summary>
		public static string RE_RM_txt002()
		{
			return MstData.Text[ TextID.RE_RM_txt002 ]; 
		}
		/// <summary>
		/// Formats TextID.RE_RM_bonus001 with one argument. bonus002 has the same shape, and
		/// bonus003 takes none.
		/// </summary>
		public static string RE_RM_bonus001(object A)
		{
			return MstData.Text.Format( TextID.RE_RM_bonus001, A ); 
		}
		/// <summary>
		/// Formats TextID.RE_RM_bonus002 with one argument, passed unchanged.
		/// </summary>
		public static string RE_RM_bonus002(object A)
		{
			return MstData.Text.Format( TextID.RE_RM_bonus002, A ); 
		}
		/// <summary>
		/// 【RE_RM】NICERに獲得者なし
		/// </summary>
		public static string RE_RM_bonus003()
		{
			return MstData.Text[ TextID.RE_RM_bonus003 ]; 
		}
		/// <summary>
		/// Formats TextID.RE_RM_beginner_end with one argument; it is the last single-argument
		/// method of the RE_RM group.
		/// </summary>
		public static string RE_RM_beginner_end(object A)
		{
			return MstData.Text.Format( TextID.RE_RM_beginner_end, A ); 
		}
		/// <summary>
		/// Returns the RE_RR_title entry. RE_RR_close is the other plain entry of this group.
		/// </summary>
		public static string RE_RR_title()
		{
			return MstData.Text[ TextID.RE_RR_title ]; 
		}
		/// <summary>
		/// Formats TextID.RE_RR_txt with three arguments. It is the second of the two
		/// three-argument methods here, and all three are forwarded in the order received.
		/// </summary>
		public static string RE_RR_txt(object A, object B, object C)
		{
			return MstData.Text.Format( TextID.RE_RR_txt, A, B, C ); 
		}
		/// <summary>
		/// 【RE_RR】閉じる
		/// </summary>
		public static string RE_RR_close()
		{
			return MstData.Text[ TextID.RE_RR_close ]; 
		}
	} // class
	
} // namespace
