/*
 * Wraps text-table lookups in named static methods for the screens grouped under the RE_, GA_, S_
 * and F_ prefixes. Each method without parameters indexes MstData.Text with the TextID member of
 * the same name. Each method with parameters calls MstData.Text.Format with that TextID, followed
 * by its arguments in the order they are declared. No method keeps state of its own: every call
 * reads MstData.Text again, so the string returned reflects whatever that table holds at the
 * moment of the call. Callers get a compile-checked method name in place of a raw TextID.
 */
using UnityEngine;

namespace PelraVan{
	public partial class TextData  {


/// <summary>
/// Method and TextID member share one identifier, so renaming the TextID member without updating
/// this call stops the class from compiling rather than silently reading another entry.
/// </summary>
public static string RE_J_gem_title(){ 
return MstData.Text[TextID.RE_J_gem_title];
}


/// <summary>
/// A call such as RE_J_gem_txt(5) hands the boxed int 5 to MstData.Text.Format as its only argument
/// after TextID.RE_J_gem_txt. No formatting is done here, so how the value turns into text is left
/// to Format and the entry.
/// </summary>
public static string RE_J_gem_txt(object A){ 
return MstData.Text.Format(TextID.RE_J_gem_txt, A);
}


/// <summary>
/// Same shape as RE_J_gem_txt but with a different TextID, so one value can be rendered through
/// either entry depending on which method the caller picks.
/// </summary>
public static string RE_J_gem(object A){ 
return MstData.Text.Format(TextID.RE_J_gem, A);
}


/// <summary>
/// RE_J_gem_nada_txt, RE_J_I_nada_txt and F_nada_txt each read their own TextID member, so editing
/// one of these entries leaves the others unchanged.
/// </summary>
public static string RE_J_gem_nada_txt(){ 
return MstData.Text[TextID.RE_J_gem_nada_txt];
}


/// <summary>
/// The RE_J_I_ accessors take no arguments, so their text comes straight from the indexer with
/// nothing substituted.
/// </summary>
public static string RE_J_I_title(){ 
return MstData.Text[TextID.RE_J_I_title];
}


public static string RE_J_I_new(){ 
return MstData.Text[TextID.RE_J_I_new];
}


public static string RE_J_I_nada_txt(){ 
return MstData.Text[TextID.RE_J_I_nada_txt];
}


/// <summary>
/// RE_J_next, RE_P_next, RE_FS_next and RE_FR_next each read their own TextID, so their entries can
/// differ even though the method names end alike.
/// </summary>
public static string RE_J_next(){ 
return MstData.Text[TextID.RE_J_next];
}


public static string RE_P_title(){ 
return MstData.Text[TextID.RE_P_title];
}


public static string RE_P_pow001(){ 
return MstData.Text[TextID.RE_P_pow001];
}


/// <summary>
/// A is typed object, so a value type passed here is boxed on every call before it reaches Format.
/// </summary>
public static string RE_P_up001(object A){ 
return MstData.Text.Format(TextID.RE_P_up001, A);
}


public static string RE_P_max001(){ 
return MstData.Text[TextID.RE_P_max001];
}


public static string RE_P_next(){ 
return MstData.Text[TextID.RE_P_next];
}


public static string RE_FS_title(){ 
return MstData.Text[TextID.RE_FS_title];
}


/// <summary>
/// This method and RE_FS_S_fin_txt001 read separate TextID members even though their names share
/// the fin_txt001 ending. Only this one takes an argument.
/// </summary>
public static string RE_FS_fin_txt001(object A){ 
return MstData.Text.Format(TextID.RE_FS_fin_txt001, A);
}


public static string RE_FS_skill_txt001(object A){ 
return MstData.Text.Format(TextID.RE_FS_skill_txt001, A);
}


public static string RE_FS_next(){ 
return MstData.Text[TextID.RE_FS_next];
}


public static string RE_FS_S_txt(){ 
return MstData.Text[TextID.RE_FS_S_txt];
}


/// <summary>
/// This entry is read through the indexer, so unlike RE_FS_fin_txt001 there is no parameter through
/// which a caller could supply a value.
/// </summary>
public static string RE_FS_S_fin_txt001(){ 
return MstData.Text[TextID.RE_FS_S_fin_txt001];
}


/// <summary>
/// The att_type, name, gage and flavor accessors come in 001 and 002 pairs that each take one
/// argument and differ only in the TextID passed. The caller chooses the entry by choosing the
/// method, not by any argument.
/// </summary>
public static string RE_FS_S_att_type001(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_att_type001, A);
}


public static string RE_FS_S_name001(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_name001, A);
}


public static string RE_FS_S_gage001(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_gage001, A);
}


public static string RE_FS_S_flavor001(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_flavor001, A);
}


public static string RE_FS_S_fin_txt002(){ 
return MstData.Text[TextID.RE_FS_S_fin_txt002];
}


public static string RE_FS_S_att_type002(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_att_type002, A);
}


public static string RE_FS_S_name002(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_name002, A);
}


public static string RE_FS_S_gage002(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_gage002, A);
}


public static string RE_FS_S_flavor002(object A){ 
return MstData.Text.Format(TextID.RE_FS_S_flavor002, A);
}


public static string RE_FS_S_ok(){ 
return MstData.Text[TextID.RE_FS_S_ok];
}


/// <summary>
/// RE_FS_SE_txt001 formats one argument while RE_FS_SE_txt002 uses the indexer, so the two are not
/// interchangeable despite names that differ only by number.
/// </summary>
public static string RE_FS_SE_txt001(object A){ 
return MstData.Text.Format(TextID.RE_FS_SE_txt001, A);
}


public static string RE_FS_SE_txt002(){ 
return MstData.Text[TextID.RE_FS_SE_txt002];
}


public static string RE_FS_SE_ok(){ 
return MstData.Text[TextID.RE_FS_SE_ok];
}


public static string RE_QM_title(){ 
return MstData.Text[TextID.RE_QM_title];
}


public static string RE_QM_clear_title(){ 
return MstData.Text[TextID.RE_QM_clear_title];
}


public static string RE_QM_clear_txt001(){ 
return MstData.Text[TextID.RE_QM_clear_txt001];
}


/// <summary>
/// A reaches Format before B. RE_QM_clear_txt002(3, 10) becomes Format(TextID.RE_QM_clear_txt002,
/// 3, 10), and swapping the arguments at the call site swaps them in that call.
/// </summary>
public static string RE_QM_clear_txt002(object A, object B){ 
return MstData.Text.Format(TextID.RE_QM_clear_txt002, A, B);
}


public static string RE_QM_close(){ 
return MstData.Text[TextID.RE_QM_close];
}


public static string RE_FR_title(){ 
return MstData.Text[TextID.RE_FR_title];
}


public static string RE_FR_sub_title001(){ 
return MstData.Text[TextID.RE_FR_sub_title001];
}


/// <summary>
/// RE_FR_level001, RE_FR_user001 and RE_FR_pow001 each forward their argument untouched, so any
/// conversion of a number to text is left to Format.
/// </summary>
public static string RE_FR_level001(object A){ 
return MstData.Text.Format(TextID.RE_FR_level001, A);
}


public static string RE_FR_user001(object A){ 
return MstData.Text.Format(TextID.RE_FR_user001, A);
}


public static string RE_FR_pow001(object A){ 
return MstData.Text.Format(TextID.RE_FR_pow001, A);
}


public static string RE_FR_request(){ 
return MstData.Text[TextID.RE_FR_request];
}


public static string RE_FR_sub_title002(){ 
return MstData.Text[TextID.RE_FR_sub_title002];
}


/// <summary>
/// The three arguments are forwarded in declared order. RE_FR_bonus_txt(x, y, z) becomes
/// Format(TextID.RE_FR_bonus_txt, x, y, z), so the caller's order must match the placeholders in
/// the entry.
/// </summary>
public static string RE_FR_bonus_txt(object A, object B, object C){ 
return MstData.Text.Format(TextID.RE_FR_bonus_txt, A, B, C);
}


public static string RE_FR_ok(){ 
return MstData.Text[TextID.RE_FR_ok];
}


public static string RE_FR_sub_title003(){ 
return MstData.Text[TextID.RE_FR_sub_title003];
}


/// <summary>
/// The identifier RE_FR_fiend is used as it stands on both the method and the TextID member, so
/// references must spell it exactly that way.
/// </summary>
public static string RE_FR_fiend(){ 
return MstData.Text[TextID.RE_FR_fiend];
}


/// <summary>
/// RE_FR_friend_point001 formats a value, while RE_FR_friend_point_max below reads a fixed entry.
/// The two are separate lookups with no shared logic here.
/// </summary>
public static string RE_FR_friend_point001(object A){ 
return MstData.Text.Format(TextID.RE_FR_friend_point001, A);
}


public static string RE_FR_friend_point_max(){ 
return MstData.Text[TextID.RE_FR_friend_point_max];
}


public static string RE_FR_next(){ 
return MstData.Text[TextID.RE_FR_next];
}


public static string RE_FM_title(){ 
return MstData.Text[TextID.RE_FM_title];
}


public static string RE_FM_user001(object A){ 
return MstData.Text.Format(TextID.RE_FM_user001, A);
}


public static string RE_FM_txt001(){ 
return MstData.Text[TextID.RE_FM_txt001];
}


/// <summary>
/// RE_FM_reword002_item and RE_FM_reword002_monster accept the same single argument but read
/// different entries, so which wording is produced depends only on the method called.
/// </summary>
public static string RE_FM_reword001(object A){ 
return MstData.Text.Format(TextID.RE_FM_reword001, A);
}


public static string RE_FM_reword002_item(object A){ 
return MstData.Text.Format(TextID.RE_FM_reword002_item, A);
}


public static string RE_FM_reword002_monster(object A){ 
return MstData.Text.Format(TextID.RE_FM_reword002_monster, A);
}


public static string RE_FM_ok(){ 
return MstData.Text[TextID.RE_FM_ok];
}


/// <summary>
/// RE_CG_body is the only accessor under the RE_CG_ prefix and takes no arguments.
/// </summary>
public static string RE_CG_body(){ 
return MstData.Text[TextID.RE_CG_body];
}


/// <summary>
/// The GA_ accessors follow the same two shapes as the RE_ ones. None of them checks its arguments,
/// so null or unexpected values are passed on to Format as they are.
/// </summary>
public static string GA_title(){ 
return MstData.Text[TextID.GA_title];
}


public static string GA_Fgacha(){ 
return MstData.Text[TextID.GA_Fgacha];
}


public static string GA_gacha_detail(){ 
return MstData.Text[TextID.GA_gacha_detail];
}


/// <summary>
/// GA_gacha_time, GA_gacha_time_left001 and GA_gacha_time_left002 each take one argument and do no
/// arithmetic on it, so the value is forwarded exactly as the caller computed it.
/// </summary>
public static string GA_gacha_time(object A){ 
return MstData.Text.Format(TextID.GA_gacha_time, A);
}


public static string GA_gacha_time_left001(object A){ 
return MstData.Text.Format(TextID.GA_gacha_time_left001, A);
}


public static string GA_gacha_time_left002(object A){ 
return MstData.Text.Format(TextID.GA_gacha_time_left002, A);
}


public static string GA_gacha_pickup(){ 
return MstData.Text[TextID.GA_gacha_pickup];
}


public static string GA_gacha_single(){ 
return MstData.Text[TextID.GA_gacha_single];
}


public static string GA_gacha_multi(){ 
return MstData.Text[TextID.GA_gacha_multi];
}


/// <summary>
/// GA_gacha_gem_single and GA_gacha_gem_multi are parameterless. Any number must go through
/// GA_gacha_gem_amaount, whose identifier is spelled as it stands in TextID.
/// </summary>
public static string GA_gacha_gem_single(){ 
return MstData.Text[TextID.GA_gacha_gem_single];
}


public static string GA_gacha_gem_multi(){ 
return MstData.Text[TextID.GA_gacha_gem_multi];
}


public static string GA_gacha_gem_amaount(object A){ 
return MstData.Text.Format(TextID.GA_gacha_gem_amaount, A);
}


public static string GA_gacha_special(object A){ 
return MstData.Text.Format(TextID.GA_gacha_special, A);
}


public static string GA_D_gacha_title(){ 
return MstData.Text[TextID.GA_D_gacha_title];
}


public static string GA_D_gacha_close(){ 
return MstData.Text[TextID.GA_D_gacha_close];
}


public static string GA_D_pu_txt_title(){ 
return MstData.Text[TextID.GA_D_pu_txt_title];
}


public static string GA_D_pu_evol_before001(){ 
return MstData.Text[TextID.GA_D_pu_evol_before001];
}


public static string GA_D_pu_evol_after001(){ 
return MstData.Text[TextID.GA_D_pu_evol_after001];
}


public static string GA_D_pu_close(){ 
return MstData.Text[TextID.GA_D_pu_close];
}


public static string GA_D_s_title(){ 
return MstData.Text[TextID.GA_D_s_title];
}


/// <summary>
/// Across the GA_D_s_, GA_D_m_, GA_D_s_g_ and GA_D_m_g_ groups, only the _g_ groups take two
/// arguments in txt001, and only GA_D_s_ has a txt003.
/// </summary>
public static string GA_D_s_txt001(object A){ 
return MstData.Text.Format(TextID.GA_D_s_txt001, A);
}


public static string GA_D_s_txt002(object A){ 
return MstData.Text.Format(TextID.GA_D_s_txt002, A);
}


public static string GA_D_s_txt003(){ 
return MstData.Text[TextID.GA_D_s_txt003];
}


public static string GA_D_s_gacha(){ 
return MstData.Text[TextID.GA_D_s_gacha];
}


public static string GA_D_s_buy(){ 
return MstData.Text[TextID.GA_D_s_buy];
}


public static string GA_D_m_title(){ 
return MstData.Text[TextID.GA_D_m_title];
}


public static string GA_D_m_txt001(object A){ 
return MstData.Text.Format(TextID.GA_D_m_txt001, A);
}


public static string GA_D_m_txt002(object A){ 
return MstData.Text.Format(TextID.GA_D_m_txt002, A);
}


public static string GA_D_m_gacha(){ 
return MstData.Text[TextID.GA_D_m_gacha];
}


public static string GA_D_m_buy(){ 
return MstData.Text[TextID.GA_D_m_buy];
}


public static string GA_D_s_g_title(){ 
return MstData.Text[TextID.GA_D_s_g_title];
}


/// <summary>
/// A is passed first and B second. GA_D_s_g_txt001(a, b) becomes Format(TextID.GA_D_s_g_txt001, a,
/// b), and GA_D_m_g_txt001 below works the same way.
/// </summary>
public static string GA_D_s_g_txt001(object A, object B){ 
return MstData.Text.Format(TextID.GA_D_s_g_txt001, A, B);
}


public static string GA_D_s_g_txt002(object A){ 
return MstData.Text.Format(TextID.GA_D_s_g_txt002, A);
}


public static string GA_D_s_g_gacha(){ 
return MstData.Text[TextID.GA_D_s_g_gacha];
}


public static string GA_D_s_g_buy(){ 
return MstData.Text[TextID.GA_D_s_g_buy];
}


public static string GA_D_m_g_title(){ 
return MstData.Text[TextID.GA_D_m_g_title];
}


public static string GA_D_m_g_txt001(object A, object B){ 
return MstData.Text.Format(TextID.GA_D_m_g_txt001, A, B);
}


public static string GA_D_m_g_txt002(object A){ 
return MstData.Text.Format(TextID.GA_D_m_g_txt002, A);
}


public static string GA_D_m_g_gacha(){ 
return MstData.Text[TextID.GA_D_m_g_gacha];
}


public static string GA_D_m_g_buy(){ 
return MstData.Text[TextID.GA_D_m_g_buy];
}


/// <summary>
/// GA_D_f_title is the only title accessor in the GA_D_ run that takes an argument, so its heading
/// goes through Format rather than the indexer.
/// </summary>
public static string GA_D_f_title(object A){ 
return MstData.Text.Format(TextID.GA_D_f_title, A);
}


public static string GA_D_f_txt001(object A, object B){ 
return MstData.Text.Format(TextID.GA_D_f_txt001, A, B);
}


public static string GA_D_f_txt002(object A){ 
return MstData.Text.Format(TextID.GA_D_f_txt002, A);
}


public static string GA_D_f_txt003(){ 
return MstData.Text[TextID.GA_D_f_txt003];
}


public static string GA_D_f_single(){ 
return MstData.Text[TextID.GA_D_f_single];
}


/// <summary>
/// GA_D_f_single is parameterless while GA_D_f_multi formats one argument, so the two labels differ
/// in call shape, not only in text.
/// </summary>
public static string GA_D_f_multi(object A){ 
return MstData.Text.Format(TextID.GA_D_f_multi, A);
}


public static string GA_DI_txt(){ 
return MstData.Text[TextID.GA_DI_txt];
}
					

public static string GA_DI_definitely_txt(){ 
return MstData.Text[TextID.GA_DI_definitely_txt];
}


public static string GA_R_title(){ 
return MstData.Text[TextID.GA_R_title];
}


public static string GA_R_ok(){ 
return MstData.Text[TextID.GA_R_ok];
}


/// <summary>
/// The three GA_DE_ accessors are plain indexer reads. GA_DE_nomal keeps that spelling in both the
/// method and the TextID member.
/// </summary>
public static string GA_DE_nomal(){ 
return MstData.Text[TextID.GA_DE_nomal];
}


public static string GA_DE_gatling(){ 
return MstData.Text[TextID.GA_DE_gatling];
}


public static string GA_DE_incidence(){ 
return MstData.Text[TextID.GA_DE_incidence];
}


public static string GA_DL_txt(){ 
return MstData.Text[TextID.GA_DL_txt];
}


public static string GA_DL_ok(){ 
return MstData.Text[TextID.GA_DL_ok];
}


/// <summary>
/// GA_Bonus_presentBox and GA_Bonus_directGet read separate fixed entries, so callers pick between
/// them by method rather than by argument.
/// </summary>
public static string GA_Bonus_presentBox(){ 
return MstData.Text[TextID.GA_Bonus_presentBox];
}


public static string GA_Bonus_directGet(){ 
return MstData.Text[TextID.GA_Bonus_directGet];
}


/// <summary>
/// Each screen group has its own back entry (S_back, S_B_back, S_C_back, S_P_back, F_back and
/// others), so changing one label leaves the rest as they were.
/// </summary>
public static string S_back(){ 
return MstData.Text[TextID.S_back];
}


public static string S_title(){ 
return MstData.Text[TextID.S_title];
}


public static string S_crysal(){ 
return MstData.Text[TextID.S_crysal];
}


public static string S_stamina(){ 
return MstData.Text[TextID.S_stamina];
}


public static string S_box(){ 
return MstData.Text[TextID.S_box];
}


public static string S_trade(){ 
return MstData.Text[TextID.S_trade];
}


/// <summary>
/// S_camp001 and S_camp002 each take one argument and differ only in the TextID they pass.
/// </summary>
public static string S_camp001(object A){ 
return MstData.Text.Format(TextID.S_camp001, A);
}


public static string S_camp002(object A){ 
return MstData.Text.Format(TextID.S_camp002, A);
}


public static string S_S_title(){ 
return MstData.Text[TextID.S_S_title];
}


public static string S_S_txt001(object A){ 
return MstData.Text.Format(TextID.S_S_txt001, A);
}


public static string S_S_txt002(){ 
return MstData.Text[TextID.S_S_txt002];
}


public static string S_S_txt003(){ 
return MstData.Text[TextID.S_S_txt003];
}


/// <summary>
/// S_S_crystal and S_S_use take one argument each. Among the S_S_txt entries, only S_S_txt001 takes
/// one; the rest are read through the indexer.
/// </summary>
public static string S_S_crystal(object A){ 
return MstData.Text.Format(TextID.S_S_crystal, A);
}


public static string S_S_txt004(){ 
return MstData.Text[TextID.S_S_txt004];
}


public static string S_S_use(object A){ 
return MstData.Text.Format(TextID.S_S_use, A);
}


public static string S_S_close(){ 
return MstData.Text[TextID.S_S_close];
}


public static string S_S_dec(){ 
return MstData.Text[TextID.S_S_dec];
}


public static string S_S_shop(){ 
return MstData.Text[TextID.S_S_shop];
}


public static string S_S_empty_txt(){ 
return MstData.Text[TextID.S_S_empty_txt];
}


public static string S_S_max_txt(){ 
return MstData.Text[TextID.S_S_max_txt];
}


public static string S_S_max_close(){ 
return MstData.Text[TextID.S_S_max_close];
}


/// <summary>
/// The S_B_ group repeats the crystal, use, dec, shop, empty_txt, max_txt and max_close entries of
/// S_S_ under its own TextID members, so the two sets can be edited independently. Note that
/// S_B_txt001 takes no argument, whereas S_S_txt001 takes one.
/// </summary>
public static string S_B_title(){ 
return MstData.Text[TextID.S_B_title];
}


public static string S_B_txt001(){ 
return MstData.Text[TextID.S_B_txt001];
}


public static string S_B_txt002(){ 
return MstData.Text[TextID.S_B_txt002];
}


/// <summary>
/// S_B_pos and S_B_Npos each format one argument through separate entries, so the caller selects
/// the wording by which method it calls.
/// </summary>
public static string S_B_pos(object A){ 
return MstData.Text.Format(TextID.S_B_pos, A);
}


public static string S_B_Npos(object A){ 
return MstData.Text.Format(TextID.S_B_Npos, A);
}


public static string S_B_txt003(object A){ 
return MstData.Text.Format(TextID.S_B_txt003, A);
}


public static string S_B_txt004(){ 
return MstData.Text[TextID.S_B_txt004];
}


public static string S_B_txt005(){ 
return MstData.Text[TextID.S_B_txt005];
}


public static string S_B_crystal(object A){ 
return MstData.Text.Format(TextID.S_B_crystal, A);
}


public static string S_B_txt006(){ 
return MstData.Text[TextID.S_B_txt006];
}


public static string S_B_use(object A){ 
return MstData.Text.Format(TextID.S_B_use, A);
}


public static string S_B_back(){ 
return MstData.Text[TextID.S_B_back];
}


public static string S_B_dec(){ 
return MstData.Text[TextID.S_B_dec];
}


public static string S_B_shop(){ 
return MstData.Text[TextID.S_B_shop];
}


public static string S_B_empty_txt(){ 
return MstData.Text[TextID.S_B_empty_txt];
}


public static string S_B_max_txt(){ 
return MstData.Text[TextID.S_B_max_txt];
}


public static string S_B_max_close(){ 
return MstData.Text[TextID.S_B_max_close];
}


public static string S_C_back(){ 
return MstData.Text[TextID.S_C_back];
}


public static string S_C_title(){ 
return MstData.Text[TextID.S_C_title];
}


public static string S_C_txt001(){ 
return MstData.Text[TextID.S_C_txt001];
}


/// <summary>
/// S_C_get_txt001, S_C_omake_num001, S_C_buy001 and S_C_money001 each forward a single argument
/// unchanged. Any number or currency value is passed in as the caller already holds it.
/// </summary>
public static string S_C_get_txt001(object A){ 
return MstData.Text.Format(TextID.S_C_get_txt001, A);
}


public static string S_C_omake_txt001(){ 
return MstData.Text[TextID.S_C_omake_txt001];
}


public static string S_C_omake_num001(object A){ 
return MstData.Text.Format(TextID.S_C_omake_num001, A);
}


public static string S_C_num_txt001(){ 
return MstData.Text[TextID.S_C_num_txt001];
}


public static string S_C_Acrys001(){ 
return MstData.Text[TextID.S_C_Acrys001];
}


public static string S_C_buy001(object A){ 
return MstData.Text.Format(TextID.S_C_buy001, A);
}


public static string S_C_money001(object A){ 
return MstData.Text.Format(TextID.S_C_money001, A);
}


public static string S_C_acctxt001(){ 
return MstData.Text[TextID.S_C_acctxt001];
}


/// <summary>
/// S_C_acc001 and S_C_acc002 format a value, while their neighbours S_C_acctxt001 and S_C_acctxt002
/// are fixed reads, so each pair mixes both shapes.
/// </summary>
public static string S_C_acc001(object A){ 
return MstData.Text.Format(TextID.S_C_acc001, A);
}


public static string S_C_acctxt002(){ 
return MstData.Text[TextID.S_C_acctxt002];
}


public static string S_C_acc002(object A){ 
return MstData.Text.Format(TextID.S_C_acc002, A);
}


public static string S_C_lawtxt001(){ 
return MstData.Text[TextID.S_C_lawtxt001];
}


public static string S_C_lawtxt002(){ 
return MstData.Text[TextID.S_C_lawtxt002];
}


/// <summary>
/// The S_C_ND_, S_C_MD_ and S_C_E_ accessors are all parameterless, so each reads a fixed entry.
/// </summary>
public static string S_C_ND_txt001(){ 
return MstData.Text[TextID.S_C_ND_txt001];
}


public static string S_C_ND_ok(){ 
return MstData.Text[TextID.S_C_ND_ok];
}


public static string S_C_MD_txt001(){ 
return MstData.Text[TextID.S_C_MD_txt001];
}


public static string S_C_MD_ok(){ 
return MstData.Text[TextID.S_C_MD_ok];
}


public static string S_C_E_txt(){ 
return MstData.Text[TextID.S_C_E_txt];
}


public static string S_C_E_home(){ 
return MstData.Text[TextID.S_C_E_home];
}


public static string S_C_E_close(){ 
return MstData.Text[TextID.S_C_E_close];
}


public static string S_P_back(){ 
return MstData.Text[TextID.S_P_back];
}


public static string S_P_title(){ 
return MstData.Text[TextID.S_P_title];
}


public static string S_P_Ipgem(){ 
return MstData.Text[TextID.S_P_Ipgem];
}


public static string S_P_pgem(object A){ 
return MstData.Text.Format(TextID.S_P_pgem, A);
}


/// <summary>
/// S_P_item001 forwards A then B. Calling S_P_item001(x, y) yields Format(TextID.S_P_item001, x,
/// y).
/// </summary>
public static string S_P_item001(object A, object B){ 
return MstData.Text.Format(TextID.S_P_item001, A, B);
}


public static string S_P_tradetxt001(){ 
return MstData.Text[TextID.S_P_tradetxt001];
}


public static string S_P_Upgem001(object A){ 
return MstData.Text.Format(TextID.S_P_Upgem001, A);
}


/// <summary>
/// Within S_P_CD_, txt001 takes two arguments, txt004 takes one and txt003 takes none, so a caller
/// must match each method's own arity.
/// </summary>
public static string S_P_CD_txt001(object A, object B){ 
return MstData.Text.Format(TextID.S_P_CD_txt001, A, B);
}


public static string S_P_CD_txt003(){ 
return MstData.Text[TextID.S_P_CD_txt003];
}


public static string S_P_CD_txt004(object A){ 
return MstData.Text.Format(TextID.S_P_CD_txt004, A);
}


/// <summary>
/// The nega and posi pairs in S_P_CD_, F_D_, F_I_C_D_ and F_I_FD_ each read their own TextID
/// members, so one dialog's button text can change without affecting another's.
/// </summary>
public static string S_P_CD_nega(){ 
return MstData.Text[TextID.S_P_CD_nega];
}


public static string S_P_CD_posi(){ 
return MstData.Text[TextID.S_P_CD_posi];
}


public static string S_P_ED_txt001(object A){ 
return MstData.Text.Format(TextID.S_P_ED_txt001, A);
}


public static string S_P_ED_ok(){ 
return MstData.Text[TextID.S_P_ED_ok];
}


/// <summary>
/// The S_P_E_ accessors, from ND through stopBuy, take no arguments and read fixed entries.
/// </summary>
public static string S_P_E_ND_txt001(){ 
return MstData.Text[TextID.S_P_E_ND_txt001];
}


public static string S_P_E_ND_ok(){ 
return MstData.Text[TextID.S_P_E_ND_ok];
}


public static string S_P_E_PD_txt001(){ 
return MstData.Text[TextID.S_P_E_PD_txt001];
}


public static string S_P_E_PD_ok(){ 
return MstData.Text[TextID.S_P_E_PD_ok];
}


public static string S_P_E_SD_txt(){ 
return MstData.Text[TextID.S_P_E_SD_txt];
}


public static string S_P_E_SD_ok(){ 
return MstData.Text[TextID.S_P_E_SD_ok];
}


public static string S_P_E_stopBuy_txt(){ 
return MstData.Text[TextID.S_P_E_stopBuy_txt];
}


/// <summary>
/// The F_ accessors repeat the same two lookup shapes, with no caching, so every call reads
/// MstData.Text afresh.
/// </summary>
public static string F_back(){ 
return MstData.Text[TextID.F_back];
}


public static string F_title(){ 
return MstData.Text[TextID.F_title];
}


public static string F_list(){ 
return MstData.Text[TextID.F_list];
}


public static string F_search(){ 
return MstData.Text[TextID.F_search];
}


public static string F_invite(){ 
return MstData.Text[TextID.F_invite];
}


public static string F_ask(){ 
return MstData.Text[TextID.F_ask];
}


/// <summary>
/// F_ask_count forwards its single argument, while F_ask above is a fixed read of a separate entry.
/// </summary>
public static string F_ask_count(object A){ 
return MstData.Text.Format(TextID.F_ask_count, A);
}


public static string F_invitation(){ 
return MstData.Text[TextID.F_invitation];
}


public static string F_L_title(){ 
return MstData.Text[TextID.F_L_title];
}


public static string F_L_back(){ 
return MstData.Text[TextID.F_L_back];
}


public static string F_nada_txt(){ 
return MstData.Text[TextID.F_nada_txt];
}


/// <summary>
/// Arguments go to Format in the order A, B. F_L_friend_num(12, 50) becomes
/// Format(TextID.F_L_friend_num, 12, 50), and F_A_list_num follows the same order.
/// </summary>
public static string F_L_friend_num(object A, object B){ 
return MstData.Text.Format(TextID.F_L_friend_num, A, B);
}


public static string F_L_sort(){ 
return MstData.Text[TextID.F_L_sort];
}


public static string F_L_sort_now(object A){ 
return MstData.Text.Format(TextID.F_L_sort_now, A);
}


public static string F_L_friendrank(object A){ 
return MstData.Text.Format(TextID.F_L_friendrank, A);
}


public static string F_L_friendname(object A){ 
return MstData.Text.Format(TextID.F_L_friendname, A);
}


public static string F_L_lesave(){ 
return MstData.Text[TextID.F_L_lesave];
}


/// <summary>
/// F_L_friendlogin001 to 003 take one argument and 004 takes none. F_S_D_login001 to 004 repeat
/// that pattern under their own TextID members.
/// </summary>
public static string F_L_friendlogin001(object A){ 
return MstData.Text.Format(TextID.F_L_friendlogin001, A);
}


public static string F_L_friendlogin002(object A){ 
return MstData.Text.Format(TextID.F_L_friendlogin002, A);
}


public static string F_L_friendlogin003(object A){ 
return MstData.Text.Format(TextID.F_L_friendlogin003, A);
}


public static string F_L_friendlogin004(){ 
return MstData.Text[TextID.F_L_friendlogin004];
}


public static string F_L_Ifriend(){ 
return MstData.Text[TextID.F_L_Ifriend];
}


public static string F_D_txt(){ 
return MstData.Text[TextID.F_D_txt];
}


public static string F_D_nega(){ 
return MstData.Text[TextID.F_D_nega];
}


public static string F_D_posi(){ 
return MstData.Text[TextID.F_D_posi];
}


public static string F_S_title(){ 
return MstData.Text[TextID.F_S_title];
}


public static string F_S_back(){ 
return MstData.Text[TextID.F_S_back];
}


public static string F_S_txt001(){ 
return MstData.Text[TextID.F_S_txt001];
}


public static string F_S_nonput(){ 
return MstData.Text[TextID.F_S_nonput];
}


/// <summary>
/// F_S_id and F_S_myid each format one argument, while F_S_idcopy is a fixed read.
/// </summary>
public static string F_S_id(object A){ 
return MstData.Text.Format(TextID.F_S_id, A);
}


public static string F_S_txt002(){ 
return MstData.Text[TextID.F_S_txt002];
}


public static string F_S_txt003(){ 
return MstData.Text[TextID.F_S_txt003];
}


public static string F_S_myid(object A){ 
return MstData.Text.Format(TextID.F_S_myid, A);
}


public static string F_S_idcopy(){ 
return MstData.Text[TextID.F_S_idcopy];
}


public static string F_S_D_txt(){ 
return MstData.Text[TextID.F_S_D_txt];
}


/// <summary>
/// F_S_D_rank, F_S_D_Fname, F_S_D_Tlevel and F_S_D_Ulevel each forward one argument through
/// separate entries, so their order of use on screen is up to the caller.
/// </summary>
public static string F_S_D_rank(object A){ 
return MstData.Text.Format(TextID.F_S_D_rank, A);
}


public static string F_S_D_Fname(object A){ 
return MstData.Text.Format(TextID.F_S_D_Fname, A);
}


public static string F_S_D_Tlevel(object A){ 
return MstData.Text.Format(TextID.F_S_D_Tlevel, A);
}


public static string F_S_D_Ulevel(object A){ 
return MstData.Text.Format(TextID.F_S_D_Ulevel, A);
}


public static string F_S_D_login001(object A){ 
return MstData.Text.Format(TextID.F_S_D_login001, A);
}


public static string F_S_D_login002(object A){ 
return MstData.Text.Format(TextID.F_S_D_login002, A);
}


public static string F_S_D_login003(object A){ 
return MstData.Text.Format(TextID.F_S_D_login003, A);
}


public static string F_S_D_login004(){ 
return MstData.Text[TextID.F_S_D_login004];
}


public static string F_S_D_request(){ 
return MstData.Text[TextID.F_S_D_request];
}


public static string F_S_D_close(){ 
return MstData.Text[TextID.F_S_D_close];
}


public static string F_S_D_txt002(object A){ 
return MstData.Text.Format(TextID.F_S_D_txt002, A);
}


public static string F_S_D_ok002(){ 
return MstData.Text[TextID.F_S_D_ok002];
}


/// <summary>
/// The F_S_D_E_ txt/ok pairs run from 001 to 007. Only txt002, txt003 and txt007 take an argument,
/// and every ok accessor is a fixed read.
/// </summary>
public static string F_S_D_E_txt001(){ 
return MstData.Text[TextID.F_S_D_E_txt001];
}


public static string F_S_D_E_ok001(){ 
return MstData.Text[TextID.F_S_D_E_ok001];
}


public static string F_S_D_E_txt002(object A){ 
return MstData.Text.Format(TextID.F_S_D_E_txt002, A);
}


public static string F_S_D_E_ok002(){ 
return MstData.Text[TextID.F_S_D_E_ok002];
}


public static string F_S_D_E_txt003(object A){ 
return MstData.Text.Format(TextID.F_S_D_E_txt003, A);
}


public static string F_S_D_E_ok003(){ 
return MstData.Text[TextID.F_S_D_E_ok003];
}


public static string F_S_D_E_txt004(){ 
return MstData.Text[TextID.F_S_D_E_txt004];
}


public static string F_S_D_E_ok004(){ 
return MstData.Text[TextID.F_S_D_E_ok004];
}


public static string F_S_D_E_txt005(){ 
return MstData.Text[TextID.F_S_D_E_txt005];
}


public static string F_S_D_E_ok005(){ 
return MstData.Text[TextID.F_S_D_E_ok005];
}


public static string F_S_D_E_txt006(){ 
return MstData.Text[TextID.F_S_D_E_txt006];
}


public static string F_S_D_E_ok006(){ 
return MstData.Text[TextID.F_S_D_E_ok006];
}


public static string F_S_D_E_txt007(object A){ 
return MstData.Text.Format(TextID.F_S_D_E_txt007, A);
}


public static string F_S_D_E_ok007(){ 
return MstData.Text[TextID.F_S_D_E_ok007];
}


public static string F_I_back(){ 
return MstData.Text[TextID.F_I_back];
}


public static string F_I_title(){ 
return MstData.Text[TextID.F_I_title];
}


/// <summary>
/// F_I_line, F_I_facebook and F_I_twitter each read one fixed entry, so adding another such label
/// takes both a new TextID member and a new method here.
/// </summary>
public static string F_I_line(){ 
return MstData.Text[TextID.F_I_line];
}


public static string F_I_facebook(){ 
return MstData.Text[TextID.F_I_facebook];
}


public static string F_I_twitter(){ 
return MstData.Text[TextID.F_I_twitter];
}


public static string F_I_C_D_txt001(){ 
return MstData.Text[TextID.F_I_C_D_txt001];
}


public static string F_I_C_D_txt002(){ 
return MstData.Text[TextID.F_I_C_D_txt002];
}


public static string F_I_C_D_nega(){ 
return MstData.Text[TextID.F_I_C_D_nega];
}


public static string F_I_C_D_posi(){ 
return MstData.Text[TextID.F_I_C_D_posi];
}


/// <summary>
/// F_I_FD_rank and F_I_FD_user format one argument each, while the rest of the F_I_FD_ group is
/// parameterless.
/// </summary>
public static string F_I_FD_rank(object A){ 
return MstData.Text.Format(TextID.F_I_FD_rank, A);
}


public static string F_I_FD_user(object A){ 
return MstData.Text.Format(TextID.F_I_FD_user, A);
}


public static string F_I_FD_txt(){ 
return MstData.Text[TextID.F_I_FD_txt];
}


public static string F_I_FD_nega(){ 
return MstData.Text[TextID.F_I_FD_nega];
}


public static string F_I_FD_posi(){ 
return MstData.Text[TextID.F_I_FD_posi];
}


public static string F_I_ED_txt(){ 
return MstData.Text[TextID.F_I_ED_txt];
}


public static string F_I_ED_ok(){ 
return MstData.Text[TextID.F_I_ED_ok];
}


public static string F_I_ND_txt(){ 
return MstData.Text[TextID.F_I_ND_txt];
}


public static string F_I_ND_ok(){ 
return MstData.Text[TextID.F_I_ND_ok];
}


public static string F_I_UD_txt(){ 
return MstData.Text[TextID.F_I_UD_txt];
}


public static string F_I_UD_ok(){ 
return MstData.Text[TextID.F_I_UD_ok];
}


/// <summary>
/// F_I_invite_txt forwards a single argument to Format, and the method adds nothing around it.
/// </summary>
public static string F_I_invite_txt(object A){ 
return MstData.Text.Format(TextID.F_I_invite_txt, A);
}


public static string F_A_back(){ 
return MstData.Text[TextID.F_A_back];
}


public static string F_A_title(){ 
return MstData.Text[TextID.F_A_title];
}


public static string F_A_list_num(object A, object B){ 
return MstData.Text.Format(TextID.F_A_list_num, A, B);
}


public static string F_A_rank(object A){ 
return MstData.Text.Format(TextID.F_A_rank, A);
}


public static string F_A_name(object A){ 
return MstData.Text.Format(TextID.F_A_name, A);
}


/// <summary>
/// F_A_reject is parameterless, unlike F_A_rank and F_A_name above, which each format one argument.
/// </summary>
public static string F_A_reject(){ 
return MstData.Text[TextID.F_A_reject];
}


	}//end public class TextData 
}//end namespace PelraVan
