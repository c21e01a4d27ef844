/*
 * Gives the localized label shown for each box sort type, looked up in the master text table by
 * TextID.
 */
using UnityEngine;

namespace PelraVan
{
public class SortTypeString
{
	/// <summary>
	/// BOX ソート文字列
	/// </summary>
	public static string GetStr(SortTypeBit type)
	{
		// The empty string is what callers get for the secret-book sort types and for unknown
		// types.
		string msg = string.Empty;
		switch (type) {
			case SortTypeBit.LastPlay:
				msg = MstData.Text[TextID.sel_D_last_play];
				break;
			
			case SortTypeBit.Rank:
				msg = MstData.Text[TextID.sel_D_rank];
				break;
			
			case SortTypeBit.No:
				msg = MstData.Text[TextID.sel_D_No];
				break;
			
			case SortTypeBit.GetOrder:
				msg = MstData.Text[TextID.sel_D_get];
				break;
			
			case SortTypeBit.Level:
				msg = MstData.Text[TextID.sel_D_level];
				break;
			
			case SortTypeBit.Hp:
				msg = MstData.Text[TextID.sel_D_hp];
				break;
			
			case SortTypeBit.Attack:
				msg = MstData.Text[TextID.sel_D_attack];
				break;
			
			case SortTypeBit.Defense:
				msg = MstData.Text[TextID.sel_D_defence];
				break;
			
			case SortTypeBit.Speed:
				msg = MstData.Text[TextID.sel_D_speed];
				break;
			
			case SortTypeBit.Charisma:
				msg = MstData.Text[TextID.sel_D_pow];
				break;
			
			case SortTypeBit.TiesValue:
				msg = MstData.Text[TextID.sel_D_friend];
				break;
			
			case SortTypeBit.Pedigree:
				msg = MstData.Text[TextID.sel_D_blood];
				break;
			
			case SortTypeBit.Cost:
				msg = MstData.Text[TextID.sel_D_cost];
				break;
			
			case SortTypeBit.Rarity:
				msg = MstData.Text[TextID.sel_D_rarity];
				break;
			
			case SortTypeBit.Attribute:
				msg = MstData.Text[TextID.sel_D_element];
				break;
			
			case SortTypeBit.Temperament:
				msg = MstData.Text[TextID.sel_D_person];
				break;
			
			case SortTypeBit.Race:
				msg = MstData.Text[TextID.sel_D_race];
				break;
			
			case SortTypeBit.Size:
				msg = MstData.Text[TextID.sel_D_size];
				break;
			
			case SortTypeBit.GuruguruLevel:
				msg = MstData.Text[TextID.sel_D_guru];
				break;
			
			// These three sort types return the empty string without logging.
			case SortTypeBit.SecretBookName:
			case SortTypeBit.SecretBookExpiration:
			case SortTypeBit.SecretBookGuruMon:
				break;

			// Any other value logs a warning naming the type and still returns the empty string.
			default:
				Debug.LogWarningFormat("対応するテキストがありません Type: {0}", type);
				break;
		}

		return msg;
	}
}
}
