/*
 * Gives each text key in TextID a static method on TextData that fetches the matching string from
 * MstData.Text at the moment it is called. Methods with no parameters read the entry through the
 * MstData.Text indexer. Methods with one to three object parameters pass the same key plus their
 * arguments, in declared order, to MstData.Text.Format. No field holds a result and no method
 * depends on another, so calls need no order beyond MstData.Text having its data when a method
 * runs. Callers get the string for a fixed key without naming the TextID member themselves.
 */
namespace PelraVan
{
	public partial class TextData
	{
		/// <summary>
		/// Shows the parameterless form used throughout: the method returns
		/// MstData.Text[TextID.F_A_ok] exactly as the indexer yields it. Nothing is stored in a
		/// field, so if the contents of MstData.Text change, the next call returns the new entry.
		/// </summary>
		public static string F_A_ok() { return MstData.Text[TextID.F_A_ok]; }
		/// <summary>
		/// Shows the formatting form: the caller's value A goes to Format together with the key,
		/// and the stored template decides where that value appears. Because A is typed object, a
		/// value type is boxed on the way in. For example, F_A_Tlevel(5) passes a boxed 5 with
		/// TextID.F_A_Tlevel.
		/// </summary>
		public static string F_A_Tlevel(object A) { return MstData.Text.Format(TextID.F_A_Tlevel, A); }
		public static string F_A_Ulevel(object A) { return MstData.Text.Format(TextID.F_A_Ulevel, A); }
		/// <summary>
		/// The login001 to login003 accessors each take one value, while login004 below takes none.
		/// The parameter list is the only place the code records how many values a key's template
		/// expects, so call sites must supply exactly that many.
		/// </summary>
		public static string F_A_login001(object A) { return MstData.Text.Format(TextID.F_A_login001, A); }
		public static string F_A_login002(object A) { return MstData.Text.Format(TextID.F_A_login002, A); }
		public static string F_A_login003(object A) { return MstData.Text.Format(TextID.F_A_login003, A); }
		public static string F_A_login004() { return MstData.Text[TextID.F_A_login004]; }
		/// <summary>
		/// Each accessor in this run reads its own TextID member with the same name. A search for a
		/// method name therefore also finds the key it reads, and changing one key leaves every
		/// other accessor unaffected.
		/// </summary>
		public static string F_A_Areject() { return MstData.Text[TextID.F_A_Areject]; }
		public static string F_A_Aok() { return MstData.Text[TextID.F_A_Aok]; }
		public static string F_A_non_txt() { return MstData.Text[TextID.F_A_non_txt]; }
		/// <summary>
		/// From D001 to D003, the keys come in _txt and _ok pairs. D004 instead has _nega and _dec
		/// in place of _ok. Every entry is a separate key, so a screen that shows one of a pair
		/// must call both methods itself.
		/// </summary>
		public static string F_A_D001_txt() { return MstData.Text[TextID.F_A_D001_txt]; }
		public static string F_A_D001_ok() { return MstData.Text[TextID.F_A_D001_ok]; }
		public static string F_A_D002_txt() { return MstData.Text[TextID.F_A_D002_txt]; }
		public static string F_A_D002_ok() { return MstData.Text[TextID.F_A_D002_ok]; }
		public static string F_A_D003_txt() { return MstData.Text[TextID.F_A_D003_txt]; }
		public static string F_A_D003_ok() { return MstData.Text[TextID.F_A_D003_ok]; }
		public static string F_A_D004_txt() { return MstData.Text[TextID.F_A_D004_txt]; }
		public static string F_A_D004_nega() { return MstData.Text[TextID.F_A_D004_nega]; }
		public static string F_A_D004_dec() { return MstData.Text[TextID.F_A_D004_dec]; }
		/// <summary>
		/// The D_A001 to D_A007 entries follow the same scheme, but D_A006 has _dec and _nega
		/// instead of _ok. Its accessors appear in the order _txt, _dec, _nega, which differs from
		/// D004 above, so look up members by name rather than by position.
		/// </summary>
		public static string F_A_D_A001_txt() { return MstData.Text[TextID.F_A_D_A001_txt]; }
		public static string F_A_D_A001_ok() { return MstData.Text[TextID.F_A_D_A001_ok]; }
		public static string F_A_D_A002_txt() { return MstData.Text[TextID.F_A_D_A002_txt]; }
		public static string F_A_D_A002_ok() { return MstData.Text[TextID.F_A_D_A002_ok]; }
		public static string F_A_D_A003_txt() { return MstData.Text[TextID.F_A_D_A003_txt]; }
		public static string F_A_D_A003_ok() { return MstData.Text[TextID.F_A_D_A003_ok]; }
		public static string F_A_D_A004_txt() { return MstData.Text[TextID.F_A_D_A004_txt]; }
		public static string F_A_D_A004_ok() { return MstData.Text[TextID.F_A_D_A004_ok]; }
		public static string F_A_D_A005_txt() { return MstData.Text[TextID.F_A_D_A005_txt]; }
		public static string F_A_D_A005_ok() { return MstData.Text[TextID.F_A_D_A005_ok]; }
		public static string F_A_D_A006_txt() { return MstData.Text[TextID.F_A_D_A006_txt]; }
		public static string F_A_D_A006_dec() { return MstData.Text[TextID.F_A_D_A006_dec]; }
		public static string F_A_D_A006_nega() { return MstData.Text[TextID.F_A_D_A006_nega]; }
		public static string F_A_D_A007_txt() { return MstData.Text[TextID.F_A_D_A007_txt]; }
		public static string F_A_D_A007_ok() { return MstData.Text[TextID.F_A_D_A007_ok]; }
		/// <summary>
		/// From here the key names begin with M_. The mapping is still one key per method, read
		/// through the indexer unless the method declares parameters.
		/// </summary>
		public static string M_back() { return MstData.Text[TextID.M_back]; }
		public static string M_title() { return MstData.Text[TextID.M_title]; }
		public static string M_profile() { return MstData.Text[TextID.M_profile]; }
		public static string M_friend() { return MstData.Text[TextID.M_friend]; }
		public static string M_option() { return MstData.Text[TextID.M_option]; }
		public static string M_backup() { return MstData.Text[TextID.M_backup]; }
		public static string M_crystal() { return MstData.Text[TextID.M_crystal]; }
		public static string M_twitter_cooperation() { return MstData.Text[TextID.M_twitter_cooperation]; }
		public static string M_black_list() { return MstData.Text[TextID.M_black_list]; }
		public static string M_inquiry() { return MstData.Text[TextID.M_inquiry]; }
		public static string M_help() { return MstData.Text[TextID.M_help]; }
		public static string M_result() { return MstData.Text[TextID.M_result]; }
		public static string M_user_policy() { return MstData.Text[TextID.M_user_policy]; }
		public static string M_copy() { return MstData.Text[TextID.M_copy]; }
		public static string M_credit() { return MstData.Text[TextID.M_credit]; }
		public static string M_app() { return MstData.Text[TextID.M_app]; }
		/// <summary>
		/// M_P_back and M_P_title duplicate the shape of M_back and M_title above, but each reads a
		/// different TextID member. Swapping one call for the other changes which stored entry is
		/// shown.
		/// </summary>
		public static string M_P_back() { return MstData.Text[TextID.M_P_back]; }
		public static string M_P_title() { return MstData.Text[TextID.M_P_title]; }
		/// <summary>
		/// Passes the caller's value through unchanged. For example, M_P_name("Ann") hands the
		/// string "Ann" to Format with TextID.M_P_name, and the stored template decides where it
		/// appears.
		/// </summary>
		public static string M_P_name(object A) { return MstData.Text.Format(TextID.M_P_name, A); }
		public static string M_P_ID(object A) { return MstData.Text.Format(TextID.M_P_ID, A); }
		public static string M_P_ID_copy() { return MstData.Text[TextID.M_P_ID_copy]; }
		public static string M_P_icon() { return MstData.Text[TextID.M_P_icon]; }
		public static string M_P_rank(object A) { return MstData.Text.Format(TextID.M_P_rank, A); }
		/// <summary>
		/// Labels and values come in pairs from here on: a _txt method with no parameter, then a
		/// sibling without _txt that takes one value. For example, M_P_rank_txt() reads a plain
		/// entry and M_P_rank(A) formats one. Only the names link a pair; no code connects them.
		/// </summary>
		public static string M_P_rank_txt() { return MstData.Text[TextID.M_P_rank_txt]; }
		/// <summary>
		/// M_P_rank_exp shares the rank prefix but is its own key with its own single argument.
		/// Calling M_P_rank(A) does not also produce this text.
		/// </summary>
		public static string M_P_rank_exp(object A) { return MstData.Text.Format(TextID.M_P_rank_exp, A); }
		public static string M_P_rank_detail() { return MstData.Text[TextID.M_P_rank_detail]; }
		public static string M_P_scoutlevel_txt() { return MstData.Text[TextID.M_P_scoutlevel_txt]; }
		public static string M_P_scoutlevel_exp() { return MstData.Text[TextID.M_P_scoutlevel_exp]; }
		public static string M_P_game_start_txt() { return MstData.Text[TextID.M_P_game_start_txt]; }
		public static string M_P_game_start(object A) { return MstData.Text.Format(TextID.M_P_game_start, A); }
		public static string M_P_Alogin_txt() { return MstData.Text[TextID.M_P_Alogin_txt]; }
		public static string M_P_Alogin(object A) { return MstData.Text.Format(TextID.M_P_Alogin, A); }
		public static string M_P_Clogin_txt() { return MstData.Text[TextID.M_P_Clogin_txt]; }
		public static string M_P_Clogin(object A) { return MstData.Text.Format(TextID.M_P_Clogin, A); }
		/// <summary>
		/// The label key M_P_O_conut_txt and the value key M_P_O_count are spelled differently.
		/// Each method name mirrors its own TextID member, so renaming either method alone still
		/// compiles as long as the TextID reference inside it is left as is. The same holds for
		/// M_P_E_conut_txt and M_P_E_count below.
		/// </summary>
		public static string M_P_O_conut_txt() { return MstData.Text[TextID.M_P_O_conut_txt]; }
		public static string M_P_O_count(object A) { return MstData.Text.Format(TextID.M_P_O_count, A); }
		public static string M_P_E_conut_txt() { return MstData.Text[TextID.M_P_E_conut_txt]; }
		public static string M_P_E_count(object A) { return MstData.Text.Format(TextID.M_P_E_count, A); }
		public static string M_P_cross_count_txt() { return MstData.Text[TextID.M_P_cross_count_txt]; }
		public static string M_P_cross_count(object A) { return MstData.Text.Format(TextID.M_P_cross_count, A); }
		public static string M_P_max_damage_txt() { return MstData.Text[TextID.M_P_max_damage_txt]; }
		public static string M_P_max_damage(object A) { return MstData.Text.Format(TextID.M_P_max_damage, A); }
		public static string M_P_max_combo_txt() { return MstData.Text[TextID.M_P_max_combo_txt]; }
		public static string M_P_max_combo(object A) { return MstData.Text.Format(TextID.M_P_max_combo, A); }
		public static string M_P_story_count_txt() { return MstData.Text[TextID.M_P_story_count_txt]; }
		public static string M_P_story_count(object A) { return MstData.Text.Format(TextID.M_P_story_count, A); }
		public static string M_P_scout_count_txt() { return MstData.Text[TextID.M_P_scout_count_txt]; }
		public static string M_P_scout_count(object A) { return MstData.Text.Format(TextID.M_P_scout_count, A); }
		public static string M_P_special_count_txt() { return MstData.Text[TextID.M_P_special_count_txt]; }
		public static string M_P_special_count(object A) { return MstData.Text.Format(TextID.M_P_special_count, A); }
		public static string M_P_ticket_count_txt() { return MstData.Text[TextID.M_P_ticket_count_txt]; }
		public static string M_P_ticket_count(object A) { return MstData.Text.Format(TextID.M_P_ticket_count, A); }
		public static string M_P_multi_host_txt() { return MstData.Text[TextID.M_P_multi_host_txt]; }
		public static string M_P_multi_host(object A) { return MstData.Text.Format(TextID.M_P_multi_host, A); }
		public static string M_P_multi_guest_txt() { return MstData.Text[TextID.M_P_multi_guest_txt]; }
		public static string M_P_multi_guest(object A) { return MstData.Text.Format(TextID.M_P_multi_guest, A); }
		/// <summary>
		/// The M_P_D_ keys start with _txt and _ok pairs for copy, 001, 002 and icon. All of them
		/// are parameterless, so they return the stored entry without any formatting step.
		/// </summary>
		public static string M_P_D_copy_txt() { return MstData.Text[TextID.M_P_D_copy_txt]; }
		public static string M_P_D_copy_ok() { return MstData.Text[TextID.M_P_D_copy_ok]; }
		public static string M_P_D_001_txt() { return MstData.Text[TextID.M_P_D_001_txt]; }
		public static string M_P_D_001_ok() { return MstData.Text[TextID.M_P_D_001_ok]; }
		public static string M_P_D_002_txt() { return MstData.Text[TextID.M_P_D_002_txt]; }
		public static string M_P_D_002_ok() { return MstData.Text[TextID.M_P_D_002_ok]; }
		public static string M_P_D_icon_txt() { return MstData.Text[TextID.M_P_D_icon_txt]; }
		public static string M_P_D_icon_ok() { return MstData.Text[TextID.M_P_D_icon_ok]; }
		public static string M_P_D_rank_title() { return MstData.Text[TextID.M_P_D_rank_title]; }
		/// <summary>
		/// Among the rank bonus keys, bonus001 and bonus002 take one value and bonus003 takes none.
		/// If a template gains or loses a placeholder, the method's signature and every call site
		/// have to change together.
		/// </summary>
		public static string M_P_D_rank_bonus001(object A) { return MstData.Text.Format(TextID.M_P_D_rank_bonus001, A); }
		public static string M_P_D_rank_bonus002(object A) { return MstData.Text.Format(TextID.M_P_D_rank_bonus002, A); }
		public static string M_P_D_rank_bonus003() { return MstData.Text[TextID.M_P_D_rank_bonus003]; }
		public static string M_P_D_rank_max() { return MstData.Text[TextID.M_P_D_rank_max]; }
		public static string M_P_D_rank_reward() { return MstData.Text[TextID.M_P_D_rank_reward]; }
		/// <summary>
		/// The three reward entries each take one value, while M_P_D_rank_reward just above is a
		/// plain entry. For example, M_P_D_rank_reward002(30) passes a boxed 30 with
		/// TextID.M_P_D_rank_reward002.
		/// </summary>
		public static string M_P_D_rank_reward001(object A) { return MstData.Text.Format(TextID.M_P_D_rank_reward001, A); }
		public static string M_P_D_rank_reward002(object A) { return MstData.Text.Format(TextID.M_P_D_rank_reward002, A); }
		public static string M_P_D_rank_reward003(object A) { return MstData.Text.Format(TextID.M_P_D_rank_reward003, A); }
		public static string M_P_D_rank_close() { return MstData.Text[TextID.M_P_D_rank_close]; }
		/// <summary>
		/// The M_O_ keys are all parameterless, down to M_O_lock_out. None of them formats, so any
		/// number shown next to them has to come from another accessor or from the caller.
		/// </summary>
		public static string M_O_back() { return MstData.Text[TextID.M_O_back]; }
		public static string M_O_title() { return MstData.Text[TextID.M_O_title]; }
		public static string M_O_sound_title() { return MstData.Text[TextID.M_O_sound_title]; }
		public static string M_O_sound_txt001() { return MstData.Text[TextID.M_O_sound_txt001]; }
		public static string M_O_sound_txt002() { return MstData.Text[TextID.M_O_sound_txt002]; }
		public static string M_O_sound_txt003() { return MstData.Text[TextID.M_O_sound_txt003]; }
		/// <summary>
		/// ON and OFF appear twice: once as the short entries and once with a _txt suffix. These
		/// are four distinct keys, and callers choose between them; no method here selects one from
		/// a flag.
		/// </summary>
		public static string M_O_sound_ON() { return MstData.Text[TextID.M_O_sound_ON]; }
		public static string M_O_sound_OFF() { return MstData.Text[TextID.M_O_sound_OFF]; }
		public static string M_O_sound_ON_txt() { return MstData.Text[TextID.M_O_sound_ON_txt]; }
		public static string M_O_sound_OFF_txt() { return MstData.Text[TextID.M_O_sound_OFF_txt]; }
		public static string M_O_push_title() { return MstData.Text[TextID.M_O_push_title]; }
		public static string M_O_push_ON() { return MstData.Text[TextID.M_O_push_ON]; }
		public static string M_O_push_OFF() { return MstData.Text[TextID.M_O_push_OFF]; }
		public static string M_O_chat_title() { return MstData.Text[TextID.M_O_chat_title]; }
		public static string M_O_chat_ON() { return MstData.Text[TextID.M_O_chat_ON]; }
		public static string M_O_chat_OFF() { return MstData.Text[TextID.M_O_chat_OFF]; }
		public static string M_O_chat_eco_title() { return MstData.Text[TextID.M_O_chat_eco_title]; }
		public static string M_O_chat_eco_OFF() { return MstData.Text[TextID.M_O_chat_eco_OFF]; }
		/// <summary>
		/// The S, M and L suffixes after M_O_chat_eco_OFF are three separate keys with no ordering
		/// logic in code. Any mapping from a setting value to one of them lives at the call site.
		/// </summary>
		public static string M_O_chat_eco_S() { return MstData.Text[TextID.M_O_chat_eco_S]; }
		public static string M_O_chat_eco_M() { return MstData.Text[TextID.M_O_chat_eco_M]; }
		public static string M_O_chat_eco_L() { return MstData.Text[TextID.M_O_chat_eco_L]; }
		public static string M_O_chat_eco_text() { return MstData.Text[TextID.M_O_chat_eco_text]; }
		public static string M_O_BS_title() { return MstData.Text[TextID.M_O_BS_title]; }
		public static string M_O_BS_nomal() { return MstData.Text[TextID.M_O_BS_nomal]; }
		public static string M_O_BS_high() { return MstData.Text[TextID.M_O_BS_high]; }
		/// <summary>
		/// Six M_O_lock keys are read here: double, now, 001 to 004, and out. Their numeric
		/// suffixes are part of the TextID member names, not an index, so no loop can generate
		/// these calls.
		/// </summary>
		public static string M_O_lock_double() { return MstData.Text[TextID.M_O_lock_double]; }
		public static string M_O_lock_now() { return MstData.Text[TextID.M_O_lock_now]; }
		public static string M_O_lock001() { return MstData.Text[TextID.M_O_lock001]; }
		public static string M_O_lock002() { return MstData.Text[TextID.M_O_lock002]; }
		public static string M_O_lock003() { return MstData.Text[TextID.M_O_lock003]; }
		public static string M_O_lock004() { return MstData.Text[TextID.M_O_lock004]; }
		public static string M_O_lock_out() { return MstData.Text[TextID.M_O_lock_out]; }
		public static string M_B_back() { return MstData.Text[TextID.M_B_back]; }
		public static string M_B_title() { return MstData.Text[TextID.M_B_title]; }
		public static string M_B_txt001() { return MstData.Text[TextID.M_B_txt001]; }
		public static string M_B_txt002() { return MstData.Text[TextID.M_B_txt002]; }
		public static string M_B_txt003() { return MstData.Text[TextID.M_B_txt003]; }
		public static string M_B_button() { return MstData.Text[TextID.M_B_button]; }
		/// <summary>
		/// M_B_camp is the only formatting accessor among the M_B_ keys. It takes a single value,
		/// which Format places according to the stored template.
		/// </summary>
		public static string M_B_camp(object A) { return MstData.Text.Format(TextID.M_B_camp, A); }
		public static string M_B_txt004() { return MstData.Text[TextID.M_B_txt004]; }
		public static string M_C_back() { return MstData.Text[TextID.M_C_back]; }
		public static string M_C_title() { return MstData.Text[TextID.M_C_title]; }
		/// <summary>
		/// The crystal entries come in three label and value pairs, with prefixes B, G and A. Each
		/// value method formats one argument. For example, M_C_G_crystal(120) sends a boxed 120
		/// with TextID.M_C_G_crystal.
		/// </summary>
		public static string M_C_B_crystal_txt() { return MstData.Text[TextID.M_C_B_crystal_txt]; }
		public static string M_C_B_crystal(object A) { return MstData.Text.Format(TextID.M_C_B_crystal, A); }
		public static string M_C_G_crystal_txt() { return MstData.Text[TextID.M_C_G_crystal_txt]; }
		public static string M_C_G_crystal(object A) { return MstData.Text.Format(TextID.M_C_G_crystal, A); }
		public static string M_C_A_crystal_txt() { return MstData.Text[TextID.M_C_A_crystal_txt]; }
		public static string M_C_A_crystal(object A) { return MstData.Text.Format(TextID.M_C_A_crystal, A); }
		public static string M_C_txt() { return MstData.Text[TextID.M_C_txt]; }
		/// <summary>
		/// Every M_TW_ key, including the comfirm title, text, yes and no entries, is read without
		/// arguments. Each method name keeps the exact spelling of its TextID member.
		/// </summary>
		public static string M_TW_title() { return MstData.Text[TextID.M_TW_title]; }
		public static string M_TW_not_description() { return MstData.Text[TextID.M_TW_not_description]; }
		public static string M_TW_not_state() { return MstData.Text[TextID.M_TW_not_state]; }
		public static string M_TW_not_button() { return MstData.Text[TextID.M_TW_not_button]; }
		public static string M_TW_comp_description() { return MstData.Text[TextID.M_TW_comp_description]; }
		public static string M_TW_comp_button() { return MstData.Text[TextID.M_TW_comp_button]; }
		public static string M_TW_comfirm_title() { return MstData.Text[TextID.M_TW_comfirm_title]; }
		public static string M_TW_comfirm_text() { return MstData.Text[TextID.M_TW_comfirm_text]; }
		public static string M_TW_comfirm_yes_button() { return MstData.Text[TextID.M_TW_comfirm_yes_button]; }
		public static string M_TW_comfirm_no_button() { return MstData.Text[TextID.M_TW_comfirm_no_button]; }
		public static string M_BL_title() { return MstData.Text[TextID.M_BL_title]; }
		public static string M_BL_remove_button() { return MstData.Text[TextID.M_BL_remove_button]; }
		public static string M_BL_deleted_account() { return MstData.Text[TextID.M_BL_deleted_account]; }
		public static string M_BL_add_button() { return MstData.Text[TextID.M_BL_add_button]; }
		/// <summary>
		/// The first accessor here that forwards two values. M_BL_number_text(3, 10) passes A as 3
		/// and B as 10 to Format in that order, so swapping the arguments at a call site swaps
		/// their places in the result.
		/// </summary>
		public static string M_BL_number_text(object A, object B) { return MstData.Text.Format(TextID.M_BL_number_text, A, B); }
		/// <summary>
		/// Q_SP_push_txt formats one value, while push_txt001 and push_txt002 are plain entries.
		/// These three are the only keys in the list that begin with those prefixes.
		/// </summary>
		public static string Q_SP_push_txt(object A) { return MstData.Text.Format(TextID.Q_SP_push_txt, A); }
		public static string push_txt001() { return MstData.Text[TextID.push_txt001]; }
		public static string push_txt002() { return MstData.Text[TextID.push_txt002]; }
		/// <summary>
		/// The SN_ keys are all parameterless. SN_auto_on and SN_auto_off are separate entries, so
		/// a toggle must pick which method to call.
		/// </summary>
		public static string SN_skip() { return MstData.Text[TextID.SN_skip]; }
		public static string SN_auto_on() { return MstData.Text[TextID.SN_auto_on]; }
		public static string SN_auto_off() { return MstData.Text[TextID.SN_auto_off]; }
		public static string SN_D_txt() { return MstData.Text[TextID.SN_D_txt]; }
		public static string SN_D_nega() { return MstData.Text[TextID.SN_D_nega]; }
		public static string SN_D_posi() { return MstData.Text[TextID.SN_D_posi]; }
		public static string OF_title() { return MstData.Text[TextID.OF_title]; }
		public static string OF_type001() { return MstData.Text[TextID.OF_type001]; }
		public static string OF_type002() { return MstData.Text[TextID.OF_type002]; }
		public static string OF_type003() { return MstData.Text[TextID.OF_type003]; }
		public static string OF_detail(object A) { return MstData.Text.Format(TextID.OF_detail, A); }
		public static string OF_reward() { return MstData.Text[TextID.OF_reward]; }
		public static string OF_num(object A) { return MstData.Text.Format(TextID.OF_num, A); }
		/// <summary>
		/// OF_count takes two values, forwarded as A then B. For example, OF_count(2, 5) sends 2
		/// and then 5, while OF_num takes only one value.
		/// </summary>
		public static string OF_count(object A, object B) { return MstData.Text.Format(TextID.OF_count, A, B); }
		public static string OF_get() { return MstData.Text[TextID.OF_get]; }
		public static string OF_clear() { return MstData.Text[TextID.OF_clear]; }
		public static string OF_new() { return MstData.Text[TextID.OF_new]; }
		public static string OF_D_txt001() { return MstData.Text[TextID.OF_D_txt001]; }
		/// <summary>
		/// In the OF_D_ set, txt001 is plain, txt002 formats two values and txt003 formats one. The
		/// arity changes from one key to the next, so read each signature rather than assuming it
		/// from the neighbours.
		/// </summary>
		public static string OF_D_txt002(object A, object B) { return MstData.Text.Format(TextID.OF_D_txt002, A, B); }
		public static string OF_D_txt003(object A) { return MstData.Text.Format(TextID.OF_D_txt003, A); }
		public static string OF_D_ok() { return MstData.Text[TextID.OF_D_ok]; }
		public static string OF_limit_D_txt001() { return MstData.Text[TextID.OF_limit_D_txt001]; }
		public static string OF_limit_D_ok() { return MstData.Text[TextID.OF_limit_D_ok]; }
		/// <summary>
		/// The GS_ keys are split into SL, IC, IF, TS and D groups by name. Apart from the shape of
		/// their key names, these groups share nothing in code.
		/// </summary>
		public static string GS_SL_ExpHeader() { return MstData.Text[TextID.GS_SL_ExpHeader]; }
		public static string GS_IC_Cartridge() { return MstData.Text[TextID.GS_IC_Cartridge]; }
		public static string GS_IC_Item() { return MstData.Text[TextID.GS_IC_Item]; }
		public static string GS_IC_Shop() { return MstData.Text[TextID.GS_IC_Shop]; }
		public static string GS_IC_SonarBook() { return MstData.Text[TextID.GS_IC_SonarBook]; }
		public static string GS_IC_ZoomIn() { return MstData.Text[TextID.GS_IC_ZoomIn]; }
		public static string GS_IC_ZoomOut() { return MstData.Text[TextID.GS_IC_ZoomOut]; }
		/// <summary>
		/// GS_IC_GP_infinity is a plain entry and GS_IC_GP_remining formats one value. A caller
		/// that needs either one decides between the two methods itself.
		/// </summary>
		public static string GS_IC_GP_infinity() { return MstData.Text[TextID.GS_IC_GP_infinity]; }
		public static string GS_IC_GP_remining(object A) { return MstData.Text.Format(TextID.GS_IC_GP_remining, A); }
		/// <summary>
		/// The widest accessor shape in the list forwards three values in order. For example,
		/// GS_IF_HeartGet("x", 2, 9) passes "x" as A, a boxed 2 as B and a boxed 9 as C;
		/// GS_IF_ItemGet below has the same shape.
		/// </summary>
		public static string GS_IF_HeartGet(object A, object B, object C) { return MstData.Text.Format(TextID.GS_IF_HeartGet, A, B, C); }
		public static string GS_IF_ItemGet(object A, object B, object C) { return MstData.Text.Format(TextID.GS_IF_ItemGet, A, B, C); }
		public static string GS_IF_Cartridge() { return MstData.Text[TextID.GS_IF_Cartridge]; }
		public static string GS_TS_HeartMax(object A) { return MstData.Text.Format(TextID.GS_TS_HeartMax, A); }
		public static string GS_TS_DragGoldPen() { return MstData.Text[TextID.GS_TS_DragGoldPen]; }
		public static string GS_TS_ZoomOut() { return MstData.Text[TextID.GS_TS_ZoomOut]; }
		public static string GS_D_001_txt() { return MstData.Text[TextID.GS_D_001_txt]; }
		public static string GS_D_001_ok() { return MstData.Text[TextID.GS_D_001_ok]; }
		public static string GS_D_002_title() { return MstData.Text[TextID.GS_D_002_title]; }
		/// <summary>
		/// In the numbered GS_D_ dialogs, a _txt key can take zero, one or two values: 002 takes
		/// two, 012 takes one and 007 takes none. Always check the declared parameters before
		/// calling.
		/// </summary>
		public static string GS_D_002_txt(object A, object B) { return MstData.Text.Format(TextID.GS_D_002_txt, A, B); }
		public static string GS_D_002_skill(object A) { return MstData.Text.Format(TextID.GS_D_002_skill, A); }
		public static string GS_D_002_ok() { return MstData.Text[TextID.GS_D_002_ok]; }
		public static string GS_D_003_ItemTab() { return MstData.Text[TextID.GS_D_003_ItemTab]; }
		public static string GS_D_003_ShopTab() { return MstData.Text[TextID.GS_D_003_ShopTab]; }
		public static string GS_D_003_close() { return MstData.Text[TextID.GS_D_003_close]; }
		public static string GS_D_003_end() { return MstData.Text[TextID.GS_D_003_end]; }
		public static string GS_D_003_G_Header() { return MstData.Text[TextID.GS_D_003_G_Header]; }
		public static string GS_D_003_C_Header() { return MstData.Text[TextID.GS_D_003_C_Header]; }
		public static string GS_D_003_H_Cartridge() { return MstData.Text[TextID.GS_D_003_H_Cartridge]; }
		public static string GS_D_003_H_Heart() { return MstData.Text[TextID.GS_D_003_H_Heart]; }
		public static string GS_D_003_H_GachaGem() { return MstData.Text[TextID.GS_D_003_H_GachaGem]; }
		public static string GS_D_003_H_FavoriteFoods() { return MstData.Text[TextID.GS_D_003_H_FavoriteFoods]; }
		public static string GS_D_004_ItemNumHeader() { return MstData.Text[TextID.GS_D_004_ItemNumHeader]; }
		public static string GS_D_004_ItemNumMark() { return MstData.Text[TextID.GS_D_004_ItemNumMark]; }
		public static string GS_D_004_NumDesc() { return MstData.Text[TextID.GS_D_004_NumDesc]; }
		public static string GS_D_004_BuyNumHeader() { return MstData.Text[TextID.GS_D_004_BuyNumHeader]; }
		public static string GS_D_004_RequiredMoneyHeader() { return MstData.Text[TextID.GS_D_004_RequiredMoneyHeader]; }
		/// <summary>
		/// Among the GS_D_004 keys, only NotEnoughMoney takes a value; the headers, the mark, the
		/// description and both buttons are plain entries.
		/// </summary>
		public static string GS_D_004_NotEnoughMoney(object A) { return MstData.Text.Format(TextID.GS_D_004_NotEnoughMoney, A); }
		public static string GS_D_004_buy() { return MstData.Text[TextID.GS_D_004_buy]; }
		public static string GS_D_004_cancel() { return MstData.Text[TextID.GS_D_004_cancel]; }
		/// <summary>
		/// In the GS_D_005 set, both the title and the not_enough text format one value each, so
		/// the title of this dialog is not static text.
		/// </summary>
		public static string GS_D_005_title(object A) { return MstData.Text.Format(TextID.GS_D_005_title, A); }
		public static string GS_D_005_not_enough_txt(object A) { return MstData.Text.Format(TextID.GS_D_005_not_enough_txt, A); }
		public static string GS_D_005_crystal_txt() { return MstData.Text[TextID.GS_D_005_crystal_txt]; }
		public static string GS_D_005_ok() { return MstData.Text[TextID.GS_D_005_ok]; }
		public static string GS_D_005_yes() { return MstData.Text[TextID.GS_D_005_yes]; }
		public static string GS_D_005_nega() { return MstData.Text[TextID.GS_D_005_nega]; }
		public static string GS_D_006_title() { return MstData.Text[TextID.GS_D_006_title]; }
		public static string GS_D_006_txt(object A, object B) { return MstData.Text.Format(TextID.GS_D_006_txt, A, B); }
		public static string GS_D_006_ok() { return MstData.Text[TextID.GS_D_006_ok]; }
		public static string GS_D_007_title() { return MstData.Text[TextID.GS_D_007_title]; }
		public static string GS_D_007_txt() { return MstData.Text[TextID.GS_D_007_txt]; }
		public static string GS_D_007_NumHeader() { return MstData.Text[TextID.GS_D_007_NumHeader]; }
		public static string GS_D_007_NumMark() { return MstData.Text[TextID.GS_D_007_NumMark]; }
		public static string GS_D_007_NotEnoughCrystal() { return MstData.Text[TextID.GS_D_007_NotEnoughCrystal]; }
		public static string GS_D_007_ok() { return MstData.Text[TextID.GS_D_007_ok]; }
		public static string GS_D_007_BuyCrystal() { return MstData.Text[TextID.GS_D_007_BuyCrystal]; }
		public static string GS_D_007_close() { return MstData.Text[TextID.GS_D_007_close]; }
		public static string GS_D_008_title() { return MstData.Text[TextID.GS_D_008_title]; }
		public static string GS_D_008_txt() { return MstData.Text[TextID.GS_D_008_txt]; }
		public static string GS_D_008_ok() { return MstData.Text[TextID.GS_D_008_ok]; }
		public static string GS_D_009_title() { return MstData.Text[TextID.GS_D_009_title]; }
		public static string GS_D_009_AddCartridge() { return MstData.Text[TextID.GS_D_009_AddCartridge]; }
		public static string GS_D_009_close() { return MstData.Text[TextID.GS_D_009_close]; }
		/// <summary>
		/// ReminingCountOn formats one value and ReminingCountOff takes none. The caller chooses
		/// the method, so the Off entry never shows a count.
		/// </summary>
		public static string GS_D_009_ReminingCountOn(object A) { return MstData.Text.Format(TextID.GS_D_009_ReminingCountOn, A); }
		public static string GS_D_009_ReminingCountOff() { return MstData.Text[TextID.GS_D_009_ReminingCountOff]; }
		/// <summary>
		/// GaugeNotMax_Current and GaugeNotMax_Max each format one value separately. Showing a
		/// current and a maximum together takes two calls, and the caller joins the results.
		/// </summary>
		public static string GS_D_009_GaugeNotMax_Current(object A) { return MstData.Text.Format(TextID.GS_D_009_GaugeNotMax_Current, A); }
		public static string GS_D_009_GaugeNotMax_Max(object A) { return MstData.Text.Format(TextID.GS_D_009_GaugeNotMax_Max, A); }
		public static string GS_D_010_title() { return MstData.Text[TextID.GS_D_010_title]; }
		public static string GS_D_010_txt() { return MstData.Text[TextID.GS_D_010_txt]; }
		public static string GS_D_010_ok() { return MstData.Text[TextID.GS_D_010_ok]; }
		public static string GS_D_011_title() { return MstData.Text[TextID.GS_D_011_title]; }
		public static string GS_D_011_txt() { return MstData.Text[TextID.GS_D_011_txt]; }
		public static string GS_D_011_ok() { return MstData.Text[TextID.GS_D_011_ok]; }
		public static string GS_D_012_title() { return MstData.Text[TextID.GS_D_012_title]; }
		public static string GS_D_012_txt(object A) { return MstData.Text.Format(TextID.GS_D_012_txt, A); }
		public static string GS_D_012_ok() { return MstData.Text[TextID.GS_D_012_ok]; }
		public static string GS_D_013_title() { return MstData.Text[TextID.GS_D_013_title]; }
		public static string GS_D_013_txt(object A, object B) { return MstData.Text.Format(TextID.GS_D_013_txt, A, B); }
		public static string GS_D_013_yes() { return MstData.Text[TextID.GS_D_013_yes]; }
		public static string GS_D_013_no() { return MstData.Text[TextID.GS_D_013_no]; }
		/// <summary>
		/// The heart and favfood variants of GS_D_014 are separate keys. The heart text takes one
		/// value, while the favfood text takes none.
		/// </summary>
		public static string GS_D_014_title_heart() { return MstData.Text[TextID.GS_D_014_title_heart]; }
		public static string GS_D_014_txt_heart(object A) { return MstData.Text.Format(TextID.GS_D_014_txt_heart, A); }
		public static string GS_D_014_title_favfood() { return MstData.Text[TextID.GS_D_014_title_favfood]; }
		public static string GS_D_014_txt_favfood() { return MstData.Text[TextID.GS_D_014_txt_favfood]; }
		public static string GS_D_014_go_shop() { return MstData.Text[TextID.GS_D_014_go_shop]; }
		public static string GS_D_014_go_scout() { return MstData.Text[TextID.GS_D_014_go_scout]; }
		public static string GS_D_014_close() { return MstData.Text[TextID.GS_D_014_close]; }
		public static string GS_D_015_title() { return MstData.Text[TextID.GS_D_015_title]; }
		/// <summary>
		/// GS_D_015_txt forwards two values in order. For example, GS_D_015_txt(1, 4) passes 1 as A
		/// and 4 as B.
		/// </summary>
		public static string GS_D_015_txt(object A, object B) { return MstData.Text.Format(TextID.GS_D_015_txt, A, B); }
		public static string GS_D_015_ok() { return MstData.Text[TextID.GS_D_015_ok]; }
		/// <summary>
		/// The last accessor uses the plain indexer form. A new key gets its own method with the
		/// same name as its TextID member: the indexer form when its template takes no values, and
		/// Format with matching parameters otherwise.
		/// </summary>
		public static string GS_D_016_title() { return MstData.Text[TextID.GS_D_016_title]; }
	}
}
