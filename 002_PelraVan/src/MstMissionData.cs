/*
 * Mission row that rewrites heart rewards into item ids and reads its text from
 * MstData.MissionTextCollection through questMissionTextId.
 */
using UnityEngine;
using PelraVan.Generate;

namespace PelraVan{
	[System.Serializable]

	public class MstMissionData:PelraVan.Generate.MstMissionData{

	public MstMissionData() { }
	public MstMissionData(SimpleJSON.JSONNode json) {LoadJson(json); }

	public override void Init(){
	}

	public int QuestMissionRewardDetail
    {
        get
        {
            // For heart rewards, the stored value goes through ItemUtility.heartTypeToItemId, so a
            // Heart reward can read back differently from the value that was set.
            if (QuestMissionRewardType == PresentType.Heart)
            {
                return ItemUtility.heartTypeToItemId(this.questMissionRewardDetail);
            }
            return this.questMissionRewardDetail;
        }
        set
        {
            // The setter stores the raw value without conversion, and the getter converts it on
            // each read.
            this.questMissionRewardDetail = value;
        }
    }

	public string QuestMissionText{
		get{
			// If questMissionTextId is unknown, the text collection returns its first row's text.
			return MstData.MissionTextCollection[this.questMissionTextId].QuestMissionText;
		}
	}
	
	public string QuestMissionRewordText{
		get{
			return MstData.MissionTextCollection[this.questMissionTextId].QuestMissionRewordText;
		}
	}
	
}

}
